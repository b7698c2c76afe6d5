/*
 * Declares the A_CATEGORY_PRODUCT service contract: lookup by an untyped id, insert returning an
 * int, update, delete by int id with an optional flag, a queryable set and a DataTable query.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_CATEGORY_PRODUCT_Service
    {
        A_CATEGORY_PRODUCT GetById(object id);
        int Insert(A_CATEGORY_PRODUCT entity);
        void Update(A_CATEGORY_PRODUCT entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_CATEGORY_PRODUCT> Table(params string[] includeTable);
        DataTable QueryTable(A_CATEGORY_PRODUCT entity, int? conditionName = null);
    }
}
