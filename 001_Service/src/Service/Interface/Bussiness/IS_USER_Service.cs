/*
 * Declares the operations for Model.S_USER.
 */
namespace Service.Interface.Bussiness
{
    public interface IS_USER_Service
    {
        Model.S_USER GetById(object id);
        /// <summary>
        /// Unlike IS_ROLE_Service, Insert here returns an int, while Delete still takes the entity.
        /// </summary>
        int Insert(Model.S_USER entity);
        void Update(Model.S_USER entity);
        void Delete(Model.S_USER entity);
        System.Linq.IQueryable<Model.S_USER> Table(params string[] includeTable);
        System.Data.DataTable QueryTable(Model.S_USER entity, int? conditionName = default);
    }

}
