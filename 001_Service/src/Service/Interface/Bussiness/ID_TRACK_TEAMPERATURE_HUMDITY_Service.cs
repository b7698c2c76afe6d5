/*
 * Declares lookup, insert, update, delete and query operations for
 * Model.D_TRACK_TEAMPERATURE_HUMDITY, with the same method set as the other tracking service
 * interfaces.
 */
namespace Service.Interface.Bussiness
{
    public interface ID_TRACK_TEAMPERATURE_HUMDITY_Service
    {
        /// <summary>
        /// Callers that omit allowDeletSubTable pass null, since its default is the nullable int's
        /// default.
        /// </summary>
        int DeleteQuery(int id, int? allowDeletSubTable = default);
        Model.D_TRACK_TEAMPERATURE_HUMDITY GetById(object id);
        int Insert(Model.D_TRACK_TEAMPERATURE_HUMDITY entity);
        System.Data.DataSet QueryString(string query, string conStr);
        System.Data.DataTable QueryTable(Model.D_TRACK_TEAMPERATURE_HUMDITY entity, int? conditionName = default);
        System.Linq.IQueryable<Model.D_TRACK_TEAMPERATURE_HUMDITY> Table(params string[] includeTable);
        void Update(Model.D_TRACK_TEAMPERATURE_HUMDITY entity);
    }
}
