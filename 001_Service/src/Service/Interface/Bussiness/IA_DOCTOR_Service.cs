/*
 * Declares the A_DOCTOR service contract: untyped and int-id lookups, insert and update returning
 * ints, delete by entity, a queryable set and a DataTable query.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_DOCTOR_Service
    {
        A_DOCTOR GetById(object id);
        A_DOCTOR GetByIDQuery(int id);
        int Insert(A_DOCTOR entity);
        int Update(A_DOCTOR entity);
        void Delete(A_DOCTOR entity);
        IQueryable<A_DOCTOR> Table(params string[] includeTable);
        DataTable QueryTable(A_DOCTOR entity, int? conditionName = null);
    }
}
