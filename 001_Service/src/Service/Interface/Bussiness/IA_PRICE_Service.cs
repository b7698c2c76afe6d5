/*
 * Declares the A_PRICE service contract: two lookups, insert and update returning ints, delete by
 * int id returning an int, a queryable set, a two-table lookup and a DataTable query.
 */
using Model;
using System.Data;
using System.Linq;

namespace Service.Interface.Bussiness
{
    public interface IA_PRICE_Service
    {
        A_PRICE GetById(object id);
        A_PRICE GetByIDQuery(int id);
        int Insert(A_PRICE entity);
        int Update(A_PRICE entity);
        int Delete(int id);
        IQueryable<A_PRICE> Table(params string[] includeTable);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
        DataTable QueryTable(A_PRICE entity, int? conditionName = null);
    }
}
