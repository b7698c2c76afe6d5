/*
 * Passes A_PRESCRIPTION reads and writes through to an A_PRESCRIPTION_Repository built on the
 * service's own ApplicationConnect. Unlike its sibling services, it has no QueryTable method.
 */
using Model;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Service.Interface.DAO;
using Service.Interface.Bussiness;
using Service.Repository.DAO;


namespace Service.Repository.Bussiness
{
    public class A_PRESCRIPTION_Service : IA_PRESCRIPTION_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_PRESCRIPTION_Repository _repository;
        public A_PRESCRIPTION_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_PRESCRIPTION_Repository(_unitOfWork);
        }
        public A_PRESCRIPTION GetById(object id)
        {
            // (int)id unboxes the argument, so only a boxed int gets past this line.
            return _repository.GetByIdQuery(new A_PRESCRIPTION(), (int)id);
        }
        public int Insert(A_PRESCRIPTION entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_PRESCRIPTION entity)
        {
            _repository.UpdateQuery(entity);
            return entity.ID;
        }


        public void Delete(A_PRESCRIPTION entity)
        {
            _repository.Delete(entity);
         
            // Save acts on the same ApplicationConnect the repository holds, after Delete has been
            // called on it.
            _unitOfWork.Save();
        }

        public IQueryable<A_PRESCRIPTION> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Passes an empty name list together with the caller's flag.
            return _repository.DeleteQuery(new A_PRESCRIPTION(), id, new List<string>() { }, allowDeletSubTable);
        }
    }
}
