/*
 * Declares the A_POSITION service contract with two delete routes, by entity or by int id with an
 * optional flag, besides lookup, insert, a void update and two query forms.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_POSITION_Service
    {
        A_POSITION GetById(object id);
        int Insert(A_POSITION entity);
        void Update(A_POSITION entity);
        void Delete(A_POSITION entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_POSITION> Table(params string[] includeTable);
        DataTable QueryTable(A_POSITION entity, int? conditionName = null);
    }
}
