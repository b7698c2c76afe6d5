/*
 * Declares the A_UNIT service contract; its int-id lookup also takes an A_UNIT instance, and it
 * adds a two-table lookup beside the usual insert, update, delete-by-id and query members.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_UNIT_Service
    {
        A_UNIT GetByIDQuery(A_UNIT entity, int id);
        DataTable GetForeignTable(string tableParent, string tableChid, int id);
        A_UNIT GetById(object id);
        int Insert(A_UNIT entity);
        int Update(A_UNIT entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_UNIT> Table(params string[] includeTable);
        DataTable QueryTable(A_UNIT entity, int? conditionName = null);
    }
}
