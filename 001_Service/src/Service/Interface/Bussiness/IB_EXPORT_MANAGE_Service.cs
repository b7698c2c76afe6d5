/*
 * Declares the B_EXPORT_MANAGE service contract: lookup by untyped id, insert and update returning
 * ints, delete by entity only, a queryable set, a DataTable query, stored-procedure calls with a
 * caller-given connection string, and a two-table lookup by id.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_EXPORT_MANAGE_Service
    {
        B_EXPORT_MANAGE GetById(object id);
        int Insert(B_EXPORT_MANAGE entity);
        int Update(B_EXPORT_MANAGE entity);
        void Delete(B_EXPORT_MANAGE entity);
        IQueryable<B_EXPORT_MANAGE> Table(params string[] includeTable);
        DataTable QueryTable(B_EXPORT_MANAGE entity, int? conditionName = null);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
    }
}
