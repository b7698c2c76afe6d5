/*
 * Serves S_USER_ROLE records through a repository built in the constructor over a new
 * ApplicationConnect. Most members forward straight through. Delete is overloaded: the entity form
 * calls the repository's Delete followed by Save on the shared unit of work, while the int form
 * calls DeleteQuery with an empty parent list and returns its int.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Service.Repository.Bussiness
{
    public class S_USER_ROLE_Service: IS_USER_ROLE_Service
    {
        #region Members
        private IUnitOfWork _unitOfWork;
        private IS_USER_ROLE_Repository _repository;

        #endregion
        #region Constructor

        public S_USER_ROLE_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new S_USER_ROLE_Repository(_unitOfWork);
        }

        #endregion
        public S_USER_ROLE GetById(object id)
        {
            // Unboxing means id must be a boxed int, not a long, string or null.
            return _repository.GetByIdQuery(new S_USER_ROLE(), (int)id);
        }

        public void Insert(S_USER_ROLE entity)
        {
            // The result of InsertQuery is discarded because this method returns void.
            _repository.InsertQuery(entity);
        }

        public void Update(S_USER_ROLE entity)
        {
            _repository.UpdateQuery(entity);
        }

        public void Delete(S_USER_ROLE entity)
        {
             // The same _unitOfWork instance the repository was built with is saved, after the
             // repository call.
             _repository.Delete(entity); 
             _unitOfWork.Save(); 
        }
        public IQueryable<S_USER_ROLE> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }
        public DataTable QueryTable(S_USER_ROLE entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
        public int Delete(int id, int? allowDeletSubTable = null)
        {
            // Unlike the entity overload, this path calls no Save and passes no parent table
            // names.
            return _repository.DeleteQuery(new S_USER_ROLE(), id,
                new List<string>() {
                },
                allowDeletSubTable);
        }
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
            return _repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }
    }
}
