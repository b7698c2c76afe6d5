/*
 * Wraps an A_PROVIDER_Repository built on one new ApplicationConnect per service instance, with
 * each method passing straight through. GetById sends the name B_IMPORT_MANAGE with the id, while
 * GetByIDQuery sends a blank entity and an int id.
 */
using Model;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Service.Interface.DAO;
using Service.Interface.Bussiness;
using Service.Repository.DAO;


namespace Service.Repository.Bussiness
{
    public class A_PROVIDER_Service : IA_PROVIDER_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_PROVIDER_Repository _repository;
        public A_PROVIDER_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_PROVIDER_Repository(_unitOfWork);
        }
        public A_PROVIDER GetById(object id)
        {
            // The id goes through uncast, paired with a one-item array naming B_IMPORT_MANAGE.
            return _repository.GetById(id, new string[] { "B_IMPORT_MANAGE" });
        }
        
        public A_PROVIDER GetByIDQuery(int id)
        {
            return _repository.GetByIdQuery(new A_PROVIDER(), id);
        }
        public int Insert(A_PROVIDER entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_PROVIDER entity)
        {
            _repository.UpdateQuery(entity);
            // Returns the ID held by the caller's entity after UpdateQuery.
            return entity.ID;
        }


        public void Delete(A_PROVIDER entity)
        {
            _repository.Delete(entity);
            // Save acts on the same context object the repository received, after the Delete call
            // on it.
            _unitOfWork.Save();
        }

        public IQueryable<A_PROVIDER> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_PROVIDER entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
