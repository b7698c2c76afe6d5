/*
 * Declares the operations for Model.S_ROLE.
 */
namespace Service.Interface.Bussiness
{
    public interface IS_ROLE_Service
    {
        Model.S_ROLE GetById(object id);
        /// <summary>
        /// Insert returns void here, and Delete below takes the whole entity rather than an id.
        /// </summary>
        void Insert(Model.S_ROLE entity);
        void Update(Model.S_ROLE entity);
        void Delete(Model.S_ROLE entity);
        System.Linq.IQueryable<Model.S_ROLE> Table(params string[] includeTable);
        System.Data.DataTable QueryTable(Model.S_ROLE entity, int? conditionName = default);
    }

}
