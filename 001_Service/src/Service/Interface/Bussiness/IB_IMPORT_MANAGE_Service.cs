/*
 * Declares the B_IMPORT_MANAGE service contract: lookup by untyped id, insert and update returning
 * ints, delete by entity only, a DataTable query, a queryable set and stored-procedure calls given
 * a connection string.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IB_IMPORT_MANAGE_Service
    {
        B_IMPORT_MANAGE GetById(object id);
        int Insert(B_IMPORT_MANAGE entity);
        int Update(B_IMPORT_MANAGE entity);
        void Delete(B_IMPORT_MANAGE entity);

        DataTable QueryTable(B_IMPORT_MANAGE entity, int? conditionName = null);
        IQueryable<B_IMPORT_MANAGE> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
    }
}
