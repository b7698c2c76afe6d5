/*
 * Declares the B_IMPORT service contract: lookup, int-returning insert and update, deletion by
 * entity or by int id with an optional flag, a queryable set, stored-procedure calls and DataTable
 * queries.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_IMPORT_Service
    {
        B_IMPORT GetById(object id);
        int Insert(B_IMPORT entity);
        int Update(B_IMPORT entity);
        void Delete(B_IMPORT entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<B_IMPORT> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_IMPORT entity, int? conditionName = null);
    }
}
