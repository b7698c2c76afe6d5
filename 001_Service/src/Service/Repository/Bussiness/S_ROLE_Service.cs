/*
 * Serves S_ROLE records through a repository built over this object's own ApplicationConnect.
 * Lookup, insert, update and queries use the repository's Query methods, while Delete goes through
 * the repository's plain Delete and then calls Save on the same unit of work.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Linq;

namespace Service.Repository.Bussiness
{
    public class S_ROLE_Service:IS_ROLE_Service
    {
         #region Members
        private IUnitOfWork _unitOfWork;
        private IS_ROLE_Repository _repository;

        #endregion
        #region Constructor

        public S_ROLE_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new S_ROLE_Repository(_unitOfWork);
        }

        #endregion
        public S_ROLE GetById(object id)
        {
            return _repository.GetByIdQuery(new S_ROLE(), (int)id);
        }

        /// <summary>
        /// Returns void, so any value InsertQuery yields is discarded here.
        /// </summary>
        public void Insert(S_ROLE entity)
        {
            _repository.InsertQuery(entity);
        }

        public void Update(S_ROLE entity)
        {
            _repository.UpdateQuery(entity);
        }

        public void Delete(S_ROLE entity)
        {
             // Save is called second, after the entity has been handed to the repository; it is
             // the only member of this class that calls Save.
             _repository.Delete(entity); 
             _unitOfWork.Save(); 
        }
        public IQueryable<S_ROLE> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }
        public System.Data.DataTable QueryTable(S_ROLE entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
