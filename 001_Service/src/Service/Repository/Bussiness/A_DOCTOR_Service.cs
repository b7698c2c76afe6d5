/*
 * Wraps an A_DOCTOR_Repository over a new ApplicationConnect per service instance, passing each
 * call through. GetById sends the id together with the name B_EXPORT_MANAGE; GetByIDQuery takes an
 * int and sends a blank A_DOCTOR with it.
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
    public class A_DOCTOR_Service : IA_DOCTOR_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_DOCTOR_Repository _repository;
        public A_DOCTOR_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_DOCTOR_Repository(_unitOfWork);
        }
        public A_DOCTOR GetById(object id)
        {
            return _repository.GetById(id, new string[] { "B_EXPORT_MANAGE" });
        }
        
        public A_DOCTOR GetByIDQuery(int id)
        {
            return _repository.GetByIdQuery(new A_DOCTOR(), id);
        }
        public int Insert(A_DOCTOR entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_DOCTOR entity)
        {
            _repository.UpdateQuery(entity);
            // The returned ID is read back from the caller's own entity after UpdateQuery runs,
            // not from a query result.
            return entity.ID;
        }


        public void Delete(A_DOCTOR entity)
        {
            _repository.Delete(entity);
            // Delete is followed by Save on the shared unit of work; both act on one context
            // object.
            _unitOfWork.Save();
        }

        public IQueryable<A_DOCTOR> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_DOCTOR entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
