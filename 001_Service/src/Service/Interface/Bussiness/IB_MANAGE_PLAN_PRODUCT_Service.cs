/*
 * Declares the B_MANAGE_PLAN_PRODUCT service contract: lookup by untyped id, insert and update
 * returning ints, delete by entity only, a queryable set, a DataTable query, stored-procedure
 * calls with a caller-given connection string and a two-table lookup by int id.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_MANAGE_PLAN_PRODUCT_Service
    {
        B_MANAGE_PLAN_PRODUCT GetById(object id);
        int Insert(B_MANAGE_PLAN_PRODUCT entity);
        int Update(B_MANAGE_PLAN_PRODUCT entity);
        void Delete(B_MANAGE_PLAN_PRODUCT entity);
        IQueryable<B_MANAGE_PLAN_PRODUCT> Table(params string[] includeTable);
        DataTable QueryTable(B_MANAGE_PLAN_PRODUCT entity, int? conditionName = null);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
    }
}
