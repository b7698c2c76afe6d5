/*
 * Declares the A_CUSTOMER service contract: two lookups (untyped id or int id), insert and update
 * returning ints, delete by entity, a queryable set and a DataTable query.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_CUSTOMER_Service
    {
        A_CUSTOMER GetById(object id);
        A_CUSTOMER GetByIDQuery(int id);
        int Insert(A_CUSTOMER entity);
        int Update(A_CUSTOMER entity);
        void Delete(A_CUSTOMER entity);
        IQueryable<A_CUSTOMER> Table(params string[] includeTable);
        DataTable QueryTable(A_CUSTOMER entity, int? conditionName = null);
    }
}
