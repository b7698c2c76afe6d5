/*
 * Declares the same method set for Model.D_TRACK_PRODUCT; GetById accepts object, so the key's
 * type is left to the implementation and its callers.
 */
namespace Service.Interface.Bussiness
{
    public interface ID_TRACK_PRODUCT_Service
    {
        int DeleteQuery(int id, int? allowDeletSubTable = default);
        Model.D_TRACK_PRODUCT GetById(object id);
        int Insert(Model.D_TRACK_PRODUCT entity);
        System.Data.DataSet QueryString(string query, string conStr);
        System.Data.DataTable QueryTable(Model.D_TRACK_PRODUCT entity, int? conditionName = default);
        /// <summary>
        /// Because includeTable is a params array, Table may be called with no names at all.
        /// </summary>
        System.Linq.IQueryable<Model.D_TRACK_PRODUCT> Table(params string[] includeTable);
        void Update(Model.D_TRACK_PRODUCT entity);
    }

}
