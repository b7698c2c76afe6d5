/*
 * Gives data access for one entity type in two ways: through an Entity Framework context and set,
 * whose changes take effect only when SaveChanges is called on that context, and through
 * hand-built SQL that opens its own SqlConnection. The SQL methods use the runtime type name as
 * the table name and each property name as a column, skip properties whose type name contains
 * "Model", and treat a property named ID as the integer primary key. Strings travel as @p0, @p1
 * parameters while integers, dates and other numbers are written into the SQL text. Rows read back
 * are copied onto an entity by ConvertDataRowToEntity, and DeleteQuery removes dependent rows by
 * the TypeName_ID column convention inside one transaction.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Framework
{
    public class GenericRepository<T> : IGenericRepository<T> where T : class
    {
        /// <summary>
        /// GetById, Insert, Update, Delete and Table dereference these two fields; this class never
        /// assigns them, so they must be set before any of those methods runs.
        /// </summary>
        protected System.Data.Entity.DbContext context;
        protected System.Data.Entity.DbSet<T> dbSet;

        public T GetById(object id, params string[] includeTables)
        {
            foreach(var includeTable in includeTables)
            {
                // Loading each include path pulls the related rows into the context, so the entity
                // that Find returns gets its navigation properties filled by the context's
                // relationship fix-up.
                dbSet.Include(includeTable).Load();
            }
            // Find checks the context before the database; the key is forced to int, so a
            // non-numeric string id throws FormatException.
            return dbSet.Find(Convert.ToInt32(id));
        }

        public int InsertQuery(T entity)
        {
            string queryString = "INSERT INTO " + entity.GetType().Name + "(";
            string valuesString = "VALUES(";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Excluding types whose full name contains "Model" keeps navigation properties out of
            // the column list; ID is left out so the database assigns it.
            var properties = entity.GetType().GetProperties().Where(c => !c.PropertyType.FullName.Contains("Model"));
            properties = properties.Where(c => c.Name != "ID");
            foreach (System.Reflection.PropertyInfo t in properties)
            {
                if (t.PropertyType.FullName == "System.String")
                {
                    queryString += t.Name;
                    // Naming by the current list count keeps the names unique and in step with the
                    // list, giving @p0, @p1 and so on.
                    string parameterName = "@p" + parameters.Count.ToString();
                    valuesString += parameterName;
                    parameters.Add(new SqlParameter(parameterName, (t.GetValue(entity, null) ?? "").ToString()));
                }
                else if (t.PropertyType.FullName == "System.DateTime")
                {
                    queryString += t.Name;
                    // A missing or default (MinValue) date is replaced by the current local time
                    // before it is written.
                    DateTime dt = Convert.ToDateTime((t.GetValue(entity, null) == null || (DateTime)t.GetValue(entity, null) == DateTime.MinValue) ? DateTime.Now : (DateTime)t.GetValue(entity, null));
                    string date_string = dt.ToString("yyyyMMdd HH:mm:ss");
                    // Unlike strings, dates go into the SQL text as a quoted literal rather than
                    // as a parameter.
                    valuesString += "'" + date_string + "'";
                }
                else if (t.PropertyType.FullName == "System.Int32")
                {
                    queryString += t.Name;
                    valuesString += Convert.ToInt32(t.GetValue(entity, null)).ToString();
                }
                else
                {
                    queryString += t.Name;
                    valuesString += Convert.ToDouble(t.GetValue(entity, null)).ToString("0.000000000000000", CultureInfo.CreateSpecificCulture("en-EN"));
                }
                // On the last property both lists are closed and the identity query is appended;
                // before that, each column and value is followed by a comma.
                if (t != properties.Last())
                {
                    queryString += ",";
                    valuesString += ",";
                }
                else
                {
                    queryString += ")";
                    // scope_identity() yields the identity created by this INSERT in the same
                    // scope, which ExecuteScalar returns and the cast turns into int.
                    valuesString += ");SELECT CAST(scope_identity() AS int)";
                }
            }
            string query = queryString + valuesString;
            int returnValue;
            // The SQL methods read the connection string from the appSettings key
            // ConnectionString, not the ApplicationConnect entry the EF context uses, so both must
            // be configured.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
            {
                // A newly created connection is always Closed, so Open always runs here.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = query;
                    cmd.Parameters.AddRange(parameters.ToArray());
                    returnValue = (int)cmd.ExecuteScalar();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Only marks the entity as Added in the context; no SQL runs until SaveChanges is called
        /// on it.
        /// </summary>
        public void Insert(T entity)
        {
            try
            {
                if (entity == null)
                {
                    throw new ArgumentNullException("Entity is null in method add");
                }
                context.Entry(entity).State = System.Data.Entity.EntityState.Added;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbex)
            {
                // Flattens every validation error into one "Property: … Error: …" line and
                // rethrows it as a plain Exception wrapping the original.
                string errors = string.Empty;
                foreach(var eve in dbex.EntityValidationErrors)
                {
                    foreach (var vale in eve.ValidationErrors)
                    {
                        errors += string.Format("Property: {0} Error: {1}", vale.PropertyName, vale.ErrorMessage) + Environment.NewLine;
                    }
                }
                throw new Exception(errors, dbex);
            }
        }

        /// <summary>
        /// Reads the entity's key property names from the ObjectContext metadata, in the order the
        /// model declares them.
        /// </summary>
        private string[] GetKeyNames(DbContext _context)
        {
            return ((IObjectContextAdapter)_context).ObjectContext
                .CreateObjectSet<T>()
                .EntitySet.ElementType.KeyMembers
                .Select(k => k.Name)
                .ToArray();
        }      

        /// <summary>
        /// Returns null when obj is null or has no public property of that name, instead of
        /// throwing.
        /// </summary>
        public static object GetItemOfEntity(object obj, string propertyName)
        {
            if (obj == null)
                return null;
            var pi = obj.GetType().GetProperty(propertyName);
            if (pi != null)
                return pi.GetValue(obj, null);
            return null;
        }

        public void UpdateQuery(T entity)
        {
            string query = "UPDATE " + entity.GetType().Name + " SET ";
            List<SqlParameter> parameters = new List<SqlParameter>();
            var properties = entity.GetType().GetProperties().Where(c => !c.PropertyType.FullName.Contains("Model"));
            properties = properties.Where(c => c.Name != "ID");
            foreach (System.Reflection.PropertyInfo t in properties)
            {
                if (t.PropertyType.FullName == "System.String")
                {
                    string parameterName = "@p" + parameters.Count.ToString();
                    query += t.Name + "=" + parameterName;
                    parameters.Add(new SqlParameter(parameterName, (t.GetValue(entity, null) ?? "").ToString()));
                }
                else if (t.PropertyType.FullName == "System.DateTime")
                {
                    // The date round-trips through its string form; unlike InsertQuery, MinValue
                    // is kept as is, and a null value throws NullReferenceException.
                    DateTime dt = Convert.ToDateTime(t.GetValue(entity, null).ToString());
                    string date_string = dt.ToString("yyyyMMdd HH:mm:ss");
                    query += t.Name + "='" + date_string + "'";
                }
                else if (t.PropertyType.FullName == "System.Int32")
                {
                    query += t.Name + "=" + Convert.ToInt32(t.GetValue(entity, null)).ToString();
                }
                else
                {
                    query += t.Name + "=" + Convert.ToDouble(t.GetValue(entity, null)).ToString("0.000000000000000", CultureInfo.CreateSpecificCulture("en-EN"));
                }
                if (t != properties.Last())
                {
                    query += ",";
                }
            }
            // The entity must have a property named ID whose value converts to int; it becomes the
            // only WHERE condition.
            int primaryKey = Convert.ToInt32(entity.GetType().GetProperty("ID").GetValue(entity, null));
            string sqlQuery = query + " WHERE ID = " + primaryKey.ToString();
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sqlQuery;
                    cmd.Parameters.AddRange(parameters.ToArray());
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Update(T entity)
        {
            try
            {
                if (entity == null)
                {
                    throw new ArgumentNullException("Entity is null in method update");
                }

                var keyNames = GetKeyNames(context);
                // Only the first key name is used, so for a composite key the lookup gets just the
                // first part.
                var key = GetItemOfEntity(entity, keyNames[0]);

                // Find returns the instance already tracked under that key, loading it from the
                // database if needed; if no row exists it returns null and the following Entry
                // call throws.
                var existing = dbSet.Find(key);

                // Detaching the tracked copy first prevents two instances with the same key being
                // tracked, which would make marking the incoming entity as Modified fail.
                context.Entry(existing).State = System.Data.Entity.EntityState.Detached;
                context.Entry(entity).State = System.Data.Entity.EntityState.Modified;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbex)
            {
                string errors = string.Empty;
                foreach(var eve in dbex.EntityValidationErrors)
                {
                    foreach (var vale in eve.ValidationErrors)
                    {
                        errors += System.Environment.NewLine + string.Format("Property: {0} Error: {1}", vale.PropertyName, vale.ErrorMessage);
                    }
                }
                throw new Exception(errors, dbex);
            }
        }

        /// <summary>
        /// Marks the entity Deleted in the context; the row is removed only when SaveChanges is
        /// called.
        /// </summary>
        public void Delete(T entity)
        {
            try
            {
                if (entity == null)
                {
                    throw new ArgumentNullException("Entity is null in method delete");
                }

                // Remove needs a tracked entity, so a detached one is attached first.
                if (context.Entry(entity).State == System.Data.Entity.EntityState.Detached)
                {
                    dbSet.Attach(entity);
                }

                dbSet.Remove(entity);
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbex)
            {
                string errors = string.Empty;
                foreach (var eve in dbex.EntityValidationErrors)
                {
                    foreach (var vale in eve.ValidationErrors)
                    {
                        errors += System.Environment.NewLine + string.Format("Property: {0} Error: {1}", vale.PropertyName, vale.ErrorMessage);
                    }
                }
                throw new Exception(errors, dbex);
            }
        }

        /// <summary>
        /// The returned query itself carries no Include; each path is loaded into the context up
        /// front, so tracked results get their related data through fix-up.
        /// </summary>
        public IQueryable<T> Table(params string[] includeTable)
        {
            IQueryable<T> query = dbSet;
            foreach (var item in includeTable)
            {
                query.Include(item).Load();
            }
            return query;
        }

        /// <summary>
        /// Runs a stored procedure on the given connection and returns all its result sets.
        /// </summary>
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
            try
            {
                // When the registry value holds a number it is taken as seconds and the thread
                // sleeps that long first (1.5 gives 1500 ms); a missing key yields null, turned
                // into "", and any error in this step is ignored.
                string time_out = ((Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\Intel\\ASB_TIME", "ASB_TIME", "") ?? "").ToString());
                double time_out_number = 0;
                if (time_out != null && time_out != "" && double.TryParse(time_out, out time_out_number))
                    Thread.Sleep(Convert.ToInt32(time_out_number * 1000));
            }
            catch (Exception)
            {
            }

            DataSet dataSet = new DataSet();
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = storeProcedureName;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        foreach (var param in parmeters)
                        {
                            // SqlParameterCollection.Add(object) only accepts SqlParameter
                            // instances, so every element must be one; a null array throws in the
                            // loop.
                            cmd.Parameters.Add(param);
                        }
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            // When the TIME_OUT setting is missing, Convert.ToInt32(null) gives 0,
                            // which ADO.NET treats as no time limit.
                            adapter.SelectCommand.CommandTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["TIME_OUT"]);
                            // Each result set returned by the procedure becomes one table in the
                            // DataSet.
                            adapter.Fill(dataSet);
                        }
                    }
                    conn.Close();
                }
                return dataSet;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable QueryTable(T entity, int? conditionName = null)
        {
            string queryString = "SELECT * FROM " + entity.GetType().Name;
            List<string> conditions = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // A positive ID only switches filtering on; ID itself is never one of the conditions.
            if (Convert.ToInt32(entity.GetType().GetProperty("ID").GetValue(entity, null)) > 0)
            {
                var properties = entity.GetType().GetProperties().Where(c => !c.PropertyType.FullName.Contains("Model")).Where(c => c.Name != "ID");
                foreach (System.Reflection.PropertyInfo t in properties)
                {
                    string condition = "";
                    // Non-null strings become substring LIKE matches and positive integers become
                    // equality tests; every other property is ignored.
                    if (t.PropertyType.FullName == "System.String" && t.GetValue(entity, null) != null)
                    {
                        string parameterName = "@p" + parameters.Count.ToString();
                        condition = "(" + t.Name + " LIKE " + parameterName + " )";
                        parameters.Add(new SqlParameter(parameterName, "%" + t.GetValue(entity, null).ToString() + "%"));
                        conditions.Add(condition);
                    }
                    else if (t.PropertyType.FullName == "System.Int32" && Convert.ToInt32(t.GetValue(entity, null)) > 0)
                    {
                        condition = "(" + t.Name + "=" + Convert.ToInt32(t.GetValue(entity, null)).ToString() + ")";
                        conditions.Add(condition);
                    }

                }
                // 1 joins the conditions with AND and 2 with OR; any other value, null included,
                // leaves out the WHERE and returns the whole table.
                if (conditions.Count > 0 && (conditionName == 1 || conditionName == 2))
                {
                    queryString += " WHERE ";
                    foreach (string item in conditions)
                    {
                        if (conditionName != null && conditionName == 1)
                        {
                            queryString += " " + item + (item != conditions.Last() ? " AND " : "");
                        }
                        else if (conditionName != null && conditionName == 2)
                        {                            
                            queryString += " " + item + (item != conditions.Last() ? " OR " : "");
                        }
                    }
                }
            }

            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = queryString;
                        // Parameters are attached only when a WHERE clause was written, since
                        // otherwise the SQL has no placeholders for them.
                        if (queryString.Contains(" WHERE "))
                        {
                            cmd.Parameters.AddRange(parameters.ToArray());
                        }
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.Fill(dataTable);
                        }
                    }
                    conn.Close();
                }
                return dataTable;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The entity supplies the table name and is also the object that gets filled; the same
        /// instance is returned.
        /// </summary>
        public T GetByIdQuery(T entity, int id)
        {
            string queryString = "SELECT * FROM " + entity.GetType().Name + " WHERE ID=" + id.ToString();
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = queryString;
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.Fill(dataTable);
                        }
                    }
                    conn.Close();
                }
                // Only the first row is mapped, and null is returned when no row has that ID.
                return dataTable.Rows.Count > 0 ? ConvertDataRowToEntity(dataTable.Rows[0], entity) : null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies matching columns onto the entity's properties, ID included; a property whose
        /// column is missing or DBNull keeps its current value.
        /// </summary>
        public T ConvertDataRowToEntity(DataRow row, T entity)
        {
            var properties = entity.GetType().GetProperties().Where(c => !c.PropertyType.FullName.Contains("Model"));
            foreach (System.Reflection.PropertyInfo t in properties)
            {
                if (row.Table.Columns.Contains(t.Name) && !(row[t.Name] is DBNull))
                {
                    if (t.PropertyType.FullName == "System.String")
                    {
                        t.SetValue(entity, row[t.Name].ToString(), null);
                    }
                    else if (t.PropertyType.FullName == "System.DateTime")
                    {
                        t.SetValue(entity, Convert.ToDateTime(row[t.Name].ToString()), null);
                    }
                    else if (t.PropertyType.FullName == "System.Int32")
                    {
                        t.SetValue(entity, Convert.ToInt32(row[t.Name]), null);
                    }
                    else
                    {
                        // Other types are converted to the underlying type of a nullable property,
                        // so an int? column value is stored as int.
                        t.SetValue(entity, Convert.ChangeType(row[t.Name], Nullable.GetUnderlyingType(t.PropertyType) ?? t.PropertyType), null);
                    }
                }
            }
            return entity;
        }

        /// <summary>
        /// Deletes the row with this ID and returns 1, or returns 0 when a dependency check stops
        /// it. With allowDeletSubTable null, any row in a listed table stops the delete; with 1,
        /// rows in listed tables are deleted first; other values skip the list. Rows in tableChild
        /// are always deleted before the parent. Example: DELETE Person WHERE ID=5.
        /// </summary>
        public int DeleteQuery(T entity, int id, List<string> table, int? allowDeletSubTable = null, List<string> tableChild = null)//1 la cho phep xoa. Neu khong cho phep, ung dung se thong bao bang noi xoa. Uu tien xoa ban khong phai la bang chinh
        {
            string query = "DELETE " + entity.GetType().Name + " WHERE ID=" + id.ToString();
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // All deletes share one transaction; if anything throws before Commit, disposing
                // the uncommitted transaction rolls the earlier deletes back.
                using (SqlTransaction transaction = conn.BeginTransaction())
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.Transaction = transaction;
                    foreach (var item in table)
                    {
                        if (allowDeletSubTable == null)
                        {
                            // Dependent rows are matched by a column named after the entity type
                            // plus _ID, such as Person_ID.
                            cmd.CommandText = "SELECT COUNT(*) FROM " + item + " WHERE " + entity.GetType().Name + "_ID = " + id.ToString();
                            if ((int)cmd.ExecuteScalar() > 0)
                            {
                                // Nothing has been deleted yet in this mode, so returning here
                                // leaves the database unchanged.
                                conn.Close();
                                return 0;
                            }
                            else continue;
                        }
                        else if (allowDeletSubTable == 1)
                        {
                            cmd.CommandText = "DELETE " + item + " WHERE " + entity.GetType().Name + "_ID = " + id.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    if(tableChild != null && tableChild.Count > 0)
                    {
                        foreach (var item_child in tableChild)
                        {
                            cmd.CommandText = "DELETE " + item_child + " WHERE " + entity.GetType().Name + "_ID = " + id.ToString();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    transaction.Commit();
                }
                conn.Close();
            }
            // 1 is returned even when no parent row had that ID.
            return 1;
        }

        /// <summary>
        /// Returns the child table's rows whose ParentName_ID column equals id, for example SELECT
        /// * FROM Order WHERE Person_ID=5.
        /// </summary>
        public DataTable GetForeignTable(string tableParent, string tableChid, int id)
        {
            string queryString = "SELECT * FROM " + tableChid + " WHERE " + tableParent + "_ID=" + id.ToString();
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"].ToString()))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = queryString;
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.Fill(dataTable);
                        }
                    }
                    conn.Close();
                }
                return dataTable;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs any SQL text on the given connection string; the first result set fills the
        /// returned table.
        /// </summary>
        public DataTable QueryString(string query, string conString)
        {
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(conString))
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = query;
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.Fill(dataTable);
                        }
                    }
                    conn.Close();
                }
                return dataTable;
            }
            catch
            {
                throw;
            }
        }
    }
}
