/*
 * Declares the B_DEBT_MANAGER service contract: untyped and int-id lookups, insert, update and
 * delete-by-id all returning ints, a queryable set, a two-table lookup and a DataTable query.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_DEBT_MANAGER_Service
    {
        B_DEBT_MANAGER GetById(object id);
        B_DEBT_MANAGER GetByIDQuery(int id);
        int Insert(B_DEBT_MANAGER entity);
        int Update(B_DEBT_MANAGER entity);
        int Delete(int id);
        IQueryable<B_DEBT_MANAGER> Table(params string[] includeTable);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
        DataTable QueryTable(B_DEBT_MANAGER entity, int? conditionName = null);
    }
}
