/*
 * Serves SETTING records through a repository built over a per-object ApplicationConnect,
 * forwarding lookup, update, DataTable query, insert and delete. The only shaping is the unboxing
 * cast in lookup and the empty parent list in delete.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Collections.Generic;

namespace Service.Repository.Bussiness
{
    public class SETTING_Service: ISETTING_Service
    {
        #region Members
        private IUnitOfWork _unitOfWork;
        private ISETTING_Repository _repository;

        #endregion
        #region Constructor

        public SETTING_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new SETTING_Repository(_unitOfWork);
        }

        #endregion
        public SETTING GetById(object id)
        {
            // id must be a boxed int for this cast to succeed.
            return _repository.GetByIdQuery(new SETTING(), (int)id);
        }

        public  void Update(SETTING entity)
        {
              _repository.UpdateQuery(entity);
        }

        public System.Data.DataTable QueryTable(SETTING entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
        public int Insert(SETTING entity)
        {
            return _repository.InsertQuery(entity);
        }
        /// <summary>
        /// Returns nothing and passes no flag argument, so whatever the repository's DeleteQuery
        /// returns is dropped.
        /// </summary>
        public void DeleteQuery(int id)
        {
             _repository.DeleteQuery(new SETTING(), id,
                new List<string>() {
                });
        }
    }
}
