/*
 * Declares get, insert, update, delete and filter-query operations for
 * Model.MANAGEMENT_FINACIAL_CATEGORY, with no raw-string or IQueryable access.
 */
namespace Service.Interface.Bussiness
{
    public interface IMANAGEMENT_FINACIAL_CATEGORY_Service
    {
        /// <summary>
        /// Unlike most interfaces here, GetById takes an int rather than object.
        /// </summary>
        Model.MANAGEMENT_FINACIAL_CATEGORY GetById(int id);
        int Insert(Model.MANAGEMENT_FINACIAL_CATEGORY entity);
        void Update(Model.MANAGEMENT_FINACIAL_CATEGORY entity);
        int DeleteQuery(int id, int? allowDeletSubTable = default);
        System.Data.DataTable QueryTable(Model.MANAGEMENT_FINACIAL_CATEGORY entity, int? conditionName = default);
    }
}
