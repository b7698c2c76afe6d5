/*
 * Declares the A_INSTRUCTION service contract: lookup takes only an int id, deletion goes by id
 * with an optional nullable flag, and results come as a queryable set or a DataTable.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_INSTRUCTION_Service
    {
        A_INSTRUCTION GetByIDQuery(int id);
        int Insert(A_INSTRUCTION entity);
        int Update(A_INSTRUCTION entity);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_INSTRUCTION> Table(params string[] includeTable);
        DataTable QueryTable(A_INSTRUCTION entity, int? conditionName = null);
    }
}
