/*
 * Declares the B_PLAN_PRODUCT service contract: lookup by untyped id, int-returning insert and
 * update, two deletes (by entity, or by int id with an optional nullable flag), a queryable set,
 * stored procedures and DataTable queries.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_PLAN_PRODUCT_Service
    {
        B_PLAN_PRODUCT GetById(object id);
        int Insert(B_PLAN_PRODUCT entity);
        int Update(B_PLAN_PRODUCT entity);
        void Delete(B_PLAN_PRODUCT entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<B_PLAN_PRODUCT> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_PLAN_PRODUCT entity, int? conditionName = null);
    }
}
