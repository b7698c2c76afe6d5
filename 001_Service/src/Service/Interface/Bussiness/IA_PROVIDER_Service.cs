/*
 * Declares the A_PROVIDER service contract: int-id lookup only, insert and update returning ints,
 * delete by entity, a queryable set and a DataTable query.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_PROVIDER_Service
    {
        A_PROVIDER GetByIDQuery(int id);
        int Insert(A_PROVIDER entity);
        int Update(A_PROVIDER entity);
        void Delete(A_PROVIDER entity);
        IQueryable<A_PROVIDER> Table(params string[] includeTable);
        DataTable QueryTable(A_PROVIDER entity, int? conditionName = null);
    }
}
