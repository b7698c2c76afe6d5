/*
 * Wraps a D_TRACK_CLEAN_TOILET_Repository for lookups, inserts, updates, deletes by id and table
 * queries. All of these share one ApplicationConnect unit of work made per service instance.
 * QueryString works apart from both: it opens its own SqlConnection from a caller-given connection
 * string, runs the caller's SQL text and returns every result set in a DataSet.
 */
using System.Linq; 
using System.Data;
using Service.Interface.Bussiness;
using Service.Interface.DAO; 
using Service.Repository.DAO; 
using Model; 
using System.Collections.Generic;
using System.Data.SqlClient;
namespace Service.Repository.Bussiness 
{
    public class D_TRACK_CLEAN_TOILET_Service : ID_TRACK_CLEAN_TOILET_Service
    {
        ID_TRACK_CLEAN_TOILET_Repository _repository;
        /// <summary>
        /// Initialized before the constructor body runs, so it is ready when the repository is
        /// built from it.
        /// </summary>
        IUnitOfWork _unitOfWork = new ApplicationConnect();

        #region - Constructors -
        public D_TRACK_CLEAN_TOILET_Service()
        {
            _repository = new D_TRACK_CLEAN_TOILET_Repository(_unitOfWork);
        }
        #endregion

        #region - Implement IService - 
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            var list = new List<string>();
            // Passes an empty string list and a null last argument; allowDeletSubTable is
            // forwarded, null when omitted.
            return _repository.DeleteQuery(new D_TRACK_CLEAN_TOILET(), id, list, allowDeletSubTable, null);
        }

        public D_TRACK_CLEAN_TOILET GetById(object id)
        {
            return _repository.GetByIdQuery(new D_TRACK_CLEAN_TOILET(), (int)id);

        }

        public int Insert(D_TRACK_CLEAN_TOILET entity)
        {
            return _repository.InsertQuery(entity);
        }


        public DataSet QueryString(string query, string conStr)
        {
            DataSet ds = new DataSet(); 
            try
            {
                using (SqlConnection connection = new SqlConnection(conStr))
                {
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();

                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandText = query;
                        using (SqlDataAdapter apapter = new SqlDataAdapter(command))
                        {
                            // Fill adds one DataTable per result set; a statement that returns no
                            // result set leaves the DataSet without tables.
                            apapter.Fill(ds);
                        }
                    }
                    connection.Close();
                }
                return ds;
            }
            catch
            {
                // Rethrows unchanged, so connection or SQL errors reach the caller with their
                // original stack trace.
                throw;
            }
        }

        public DataTable QueryTable(D_TRACK_CLEAN_TOILET entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }

        public IQueryable<D_TRACK_CLEAN_TOILET> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public void Update(D_TRACK_CLEAN_TOILET entity)
        {
            _repository.UpdateQuery(entity);
        }
        #endregion
    }
}
