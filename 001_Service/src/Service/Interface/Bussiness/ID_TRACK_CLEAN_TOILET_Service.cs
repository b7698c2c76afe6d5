/*
 * Declares the D_TRACK_CLEAN_TOILET service contract; QueryString takes raw query text plus a
 * connection string and returns a whole DataSet, and Update returns nothing, the shape
 * D_TRACK_PRODUCT_Service below follows.
 */
using Model;
using System.Linq;
using System.Data;
namespace Service.Interface.Bussiness
{
    public interface ID_TRACK_CLEAN_TOILET_Service
    {
        int DeleteQuery(int id, int? allowDeletSubTable = null);
        D_TRACK_CLEAN_TOILET GetById(object id);
        int Insert(D_TRACK_CLEAN_TOILET entity);
        DataSet QueryString(string query, string conStr);
        DataTable QueryTable(D_TRACK_CLEAN_TOILET entity, int? conditionName = null);
        IQueryable<D_TRACK_CLEAN_TOILET> Table(params string[] includeTable);
        void Update(D_TRACK_CLEAN_TOILET entity);
    }
}
