/*
 * Declares the B_EXPORT service contract, with the same member set as the B_EXPORT_SERVICE one:
 * lookup, int-returning insert and update, entity and id deletes, a queryable set, stored
 * procedures and DataTable queries.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_EXPORT_Service
    {
        B_EXPORT GetById(object id);
        int Insert(B_EXPORT entity);
        int Update(B_EXPORT entity);
        void Delete(B_EXPORT entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<B_EXPORT> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_EXPORT entity, int? conditionName = null);
    }
}
