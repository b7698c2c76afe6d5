/*
 * Declares the broadest service contract in this group, for A_PRODUCT: besides lookup, insert,
 * update and two id-based deletes with the same parameter shape, it exposes stored-procedure calls
 * and a raw query member.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface IA_PRODUCT_Service
    {
        A_PRODUCT GetById(object id);
        A_PRODUCT GetByIDQuery(int id);
        int Insert(A_PRODUCT entity);
        int Update(A_PRODUCT entity);
        int Delete(int id, int? allowDeletSubTable = null);
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        IQueryable<A_PRODUCT> Table(params string[] includeTable);
        DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
        DataTable QueryTable(A_PRODUCT entity, int? conditionName = null);
        System.Data.DataTable GetForeignTable(string tableParent, string tableChid, int id);
        /// <summary>
        /// The caller supplies both the query text and the connection string; nothing in the
        /// signature ties it to A_PRODUCT.
        /// </summary>
        DataTable QueryString(string query, string conString);
    }
}
