/*
 * Wraps an A_CUSTOMER_Repository built over the service's own new ApplicationConnect, with each
 * method passing straight through. There are two lookups: GetById sends the id with the name
 * B_EXPORT_MANAGE, while GetByIDQuery sends only a blank entity and an int id.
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
    public class A_CUSTOMER_Service : IA_CUSTOMER_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_CUSTOMER_Repository _repository;
        public A_CUSTOMER_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_CUSTOMER_Repository(_unitOfWork);
        }
        public A_CUSTOMER GetById(object id)
        {
            return _repository.GetById(id, new string[] { "B_EXPORT_MANAGE" });
        }
        
        public A_CUSTOMER GetByIDQuery(int id)
        {
            return _repository.GetByIdQuery(new A_CUSTOMER(), id);
        }
        public int Insert(A_CUSTOMER entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_CUSTOMER entity)
        {
            _repository.UpdateQuery(entity);
            // Returns the ID read from the same entity object after UpdateQuery, so the caller
            // gets back the key it sent in unless the repository changed it.
            return entity.ID;
        }


        public void Delete(A_CUSTOMER entity)
        {
            _repository.Delete(entity);
            // Save runs on the same ApplicationConnect the repository was built with, so it acts
            // on the context that received the Delete call.
            _unitOfWork.Save();
        }

        public IQueryable<A_CUSTOMER> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_CUSTOMER entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
