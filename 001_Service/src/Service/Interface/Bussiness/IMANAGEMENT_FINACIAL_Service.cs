/*
 * Declares get, insert, update, delete and filter-query operations for Model.MANAGEMENT_FINACIAL,
 * plus a stored-procedure call.
 */
namespace Service.Interface.Bussiness
{
    public interface IMANAGEMENT_FINACIAL_Service
    {
        Model.MANAGEMENT_FINACIAL GetById(object id);
        int Insert(Model.MANAGEMENT_FINACIAL entity);
        void Update(Model.MANAGEMENT_FINACIAL entity);
        int DeleteQuery(int id, int? allowDeletSubTable = default);
        System.Data.DataTable QueryTable(Model.MANAGEMENT_FINACIAL entity, int? conditionName = default);
        /// <summary>
        /// Parameters are an untyped object array passed with a connection string, and results come
        /// back as a DataSet.
        /// </summary>
        System.Data.DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
    }
}
