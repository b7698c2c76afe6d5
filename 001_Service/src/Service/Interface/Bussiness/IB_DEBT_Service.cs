/*
 * Declares the B_DEBT service contract: lookup by untyped id, insert and update returning ints,
 * delete by entity, a queryable set, stored-procedure calls given a connection string, and
 * DataTable queries.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_DEBT_Service
    {
        B_DEBT GetById(object id);
        int Insert(B_DEBT entity);
        int Update(B_DEBT entity);
        void Delete(B_DEBT entity);
        IQueryable<B_DEBT> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(B_DEBT entity, int? conditionName = null);
    }
}
