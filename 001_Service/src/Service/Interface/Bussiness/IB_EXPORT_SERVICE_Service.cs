/*
 * Declares the B_EXPORT_SERVICE service contract, offering two delete paths, by entity or by int
 * id with an optional nullable flag, alongside lookup, int-returning insert and update, a
 * queryable set, stored procedures and DataTable queries.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_EXPORT_SERVICE_Service
    {
        B_EXPORT_SERVICE GetById(object id);
        int Insert(B_EXPORT_SERVICE entity);
        int Update(B_EXPORT_SERVICE entity);
        void Delete(B_EXPORT_SERVICE entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<B_EXPORT_SERVICE> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_EXPORT_SERVICE entity, int? conditionName = null);
    }
}
