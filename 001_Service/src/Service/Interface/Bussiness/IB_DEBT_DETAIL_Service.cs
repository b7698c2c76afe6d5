/*
 * Declares the B_DEBT_DETAIL service contract, where Delete is overloaded: one form takes the
 * entity and returns nothing, the other takes an int id and returns an int; stored-procedure and
 * DataTable queries follow.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface  IB_DEBT_DETAIL_Service
    {
        B_DEBT_DETAIL GetById(object id);
        int Insert(B_DEBT_DETAIL entity);
        int Update(B_DEBT_DETAIL entity);
        void Delete(B_DEBT_DETAIL entity);
        int Delete(int id);
        IQueryable<B_DEBT_DETAIL> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_DEBT_DETAIL entity, int? conditionName = null);
    }
}
