/*
 * Contract for one entity type's data access, mixing Entity Framework tracking methods with
 * methods that run SQL directly and return entities or DataTables.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Framework
{
    public interface IGenericRepository<T> where T : class
    {
        T GetByIdQuery(T entity, int id);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
        T ConvertDataRowToEntity(DataRow row, T entity);
        T GetById(object id, params string[] includeTables);
        int InsertQuery(T entity);
        void Insert(T entity);
        void UpdateQuery(T entity);
        void Update(T entity); 
        int DeleteQuery(T entity, int id, List<string> table, int? allowDeletSubTable = null, List<string> tableChild = null);

        void Delete(T entity);
        IQueryable<T> Table(params string[] includeTables);
        /// <summary>
        /// Unlike the class, this declaration gives conditionName no default, so callers through
        /// the interface must pass it; 1 means AND and 2 means OR.
        /// </summary>
        DataTable QueryTable(T entity, int? conditionName);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryString(string query, string conString);
    }
}
