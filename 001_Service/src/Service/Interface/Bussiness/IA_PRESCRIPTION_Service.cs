/*
 * Declares the A_PRESCRIPTION service contract; unlike most contracts here it has no DataTable
 * query, only lookup, insert, update, two deletes and a queryable set.
 */
using Model;
using System.Linq;
namespace Service.Interface.Bussiness
{
    public interface IA_PRESCRIPTION_Service
    {
        A_PRESCRIPTION GetById(object id);
        int Insert(A_PRESCRIPTION entity);
        int Update(A_PRESCRIPTION entity);
        void Delete(A_PRESCRIPTION entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_PRESCRIPTION> Table(params string[] includeTable);
    }
}
