/*
 * Serves S_USER records through a repository built over a per-object ApplicationConnect. Lookup,
 * insert, update and queries forward directly; Delete never calls a repository delete but flags
 * the row and writes it back through the update path.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Linq;

namespace Service.Repository.Bussiness
{
    public class S_USER_Service: IS_USER_Service
    {
        #region Members
        private IUnitOfWork _unitOfWork;
        private IS_USER_Repository _repository;

        #endregion
        #region Constructor

        public S_USER_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new S_USER_Repository(_unitOfWork);
        }

        #endregion
        public S_USER GetById(object id)
        {
            // The cast requires a boxed int id; other types throw here.
            return _repository.GetByIdQuery(new S_USER(), (int)id);
        }

        public int Insert(S_USER entity)
        {
            return _repository.InsertQuery(entity);
        }

        public void Update(S_USER entity)
        {
            _repository.UpdateQuery(entity);
        }

        public void Delete(S_USER entity)
        {
            // The caller's object is changed in place, so after this call its IS_DELETE reads 1
            // even if the update that follows fails.
            entity.IS_DELETE = 1;
            _repository.UpdateQuery(entity);
        }
        public IQueryable<S_USER> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }
        public System.Data.DataTable QueryTable(S_USER entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
