/*
 * Declares get, update, insert, delete and filter-query operations for Model.SETTING.
 */
namespace Service.Interface.Bussiness
{
    public interface ISETTING_Service
    {
        Model.SETTING GetById(object id);
        void Update(Model.SETTING entity);
        int Insert(Model.SETTING entity);
        /// <summary>
        /// Here DeleteQuery returns nothing and has no allowDeletSubTable parameter.
        /// </summary>
        void DeleteQuery(int id);
        System.Data.DataTable QueryTable(Model.SETTING entity, int? conditionName = default);
    }
}
