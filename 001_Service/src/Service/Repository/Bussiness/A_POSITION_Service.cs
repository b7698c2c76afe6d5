/*
 * Passes A_POSITION reads and writes through to an A_POSITION_Repository that uses the same
 * ApplicationConnect the constructor creates. It offers two delete paths: DeleteQuery by id, and
 * Delete by entity followed by an explicit Save on the unit of work.
 */
using Framework;
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Service.Repository.Bussiness
{
    public class A_POSITION_Service : IA_POSITION_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_POSITION_Repository _repository;
        public A_POSITION_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_POSITION_Repository(_unitOfWork);
        }
        public A_POSITION GetById(object id)
        {
            // Unboxes id with (int)id; any boxed value other than an int, or null, throws here.
            return _repository.GetByIdQuery(new A_POSITION(), (int)id);
        }
        public int Insert(A_POSITION entity)
        {
            return _repository.InsertQuery(entity);
        }
        public void Update(A_POSITION entity)
        {
            _repository.UpdateQuery(entity);
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Sends a list naming A_PRODUCT along with the id and the caller's flag, returning the
            // repository's int.
            return _repository.DeleteQuery(new A_POSITION(), id, new List<string>() { "A_PRODUCT" }, allowDeletSubTable);
        }

        public void Delete(A_POSITION entity)
        {
            _repository.Delete(entity);
            // Save is called on the unit of work after Delete; the repository's context is that
            // same object.
            _unitOfWork.Save();
        }

        public IQueryable<A_POSITION> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_POSITION entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
