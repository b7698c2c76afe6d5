/*
 * Declares the operations for Model.S_USER_ROLE, including two Delete overloads and a
 * stored-procedure call.
 */
namespace Service.Interface.Bussiness
{
    public interface IS_USER_ROLE_Service
    {
        Model.S_USER_ROLE GetById(object id);
        void Insert(Model.S_USER_ROLE entity);
        void Update(Model.S_USER_ROLE entity);
        /// <summary>
        /// This Delete overload takes an entity and returns void; the next takes an int id plus an
        /// optional allowDeletSubTable and returns an int.
        /// </summary>
        void Delete(Model.S_USER_ROLE entity);
        int Delete(int id, int? allowDeletSubTable = default);
        System.Linq.IQueryable<Model.S_USER_ROLE> Table(params string[] includeTable);
        System.Data.DataTable QueryTable(Model.S_USER_ROLE entity, int? conditionName = default);
        System.Data.DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString);
    }
}
