/*
 * Declares the data operations for Model.D_TRAINING entities.
 */
namespace Service.Interface.Bussiness
{
    public interface ID_TRAINING_Service
    {
        int DeleteQuery(int id, int? allowDeletSubTable = default);
        Model.D_TRAINING GetById(object id);
        int Insert(Model.D_TRAINING entity);
        /// <summary>
        /// Takes the query text and a connection string from the caller, and returns a DataSet,
        /// which can hold several tables.
        /// </summary>
        System.Data.DataSet QueryString(string query, string conStr);
        System.Data.DataTable QueryTable(Model.D_TRAINING entity, int? conditionName = default);
        System.Linq.IQueryable<Model.D_TRAINING> Table(params string[] includeTable);
        void Update(Model.D_TRAINING entity);
    }
}
