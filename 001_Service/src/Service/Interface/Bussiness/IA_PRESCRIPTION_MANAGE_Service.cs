/*
 * Declares the A_PRESCRIPTION_MANAGE service contract: lookup, insert and update returning ints,
 * delete by entity or by int id, a queryable set, a DataTable query, and a lookup that takes two
 * table names as strings plus an int id.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_PRESCRIPTION_MANAGE_Service
    {
        A_PRESCRIPTION_MANAGE GetById(object id);
        int Insert(A_PRESCRIPTION_MANAGE entity);
        int Update(A_PRESCRIPTION_MANAGE entity);
        void Delete(A_PRESCRIPTION_MANAGE entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_PRESCRIPTION_MANAGE> Table(params string[] includeTable);
        DataTable QueryTable(A_PRESCRIPTION_MANAGE entity, int? conditionName = null);
        System.Data.DataTable GetForeignTable(string tableParent, string tableChid, int id);
    }
}
