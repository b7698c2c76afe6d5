/*
 * Serves MANAGEMENT_FINACIAL_CATEGORY records through a repository that the constructor builds
 * over a new ApplicationConnect, so each service object has its own. Lookup, insert, update and
 * DataTable queries forward unchanged. Delete is the one call that adds information of its own: it
 * names MANAGEMENT_FINACIAL in the parent-table list it hands the repository.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Collections.Generic;

namespace Service.Repository.Bussiness
{
    public class MANAGEMENT_FINACIAL_CATEGORY_Service : IMANAGEMENT_FINACIAL_CATEGORY_Service
    {
        #region Members

        private IMANAGEMENT_FINACIAL_CATEGORY_Repository _repository;
        private IUnitOfWork _unitOfWork;

        #endregion
        #region Constructor

        public MANAGEMENT_FINACIAL_CATEGORY_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new MANAGEMENT_FINACIAL_CATEGORY_Repository(_unitOfWork);
        }

        #endregion
        /// <summary>
        /// Takes an int directly, so unlike the sibling services no unboxing cast can fail here.
        /// </summary>
        public MANAGEMENT_FINACIAL_CATEGORY GetById(int id)
        {
            return _repository.GetByIdQuery(new MANAGEMENT_FINACIAL_CATEGORY(), id);
        }

        public int Insert(MANAGEMENT_FINACIAL_CATEGORY entity)
        {
            return _repository.InsertQuery(entity);
        }

        public void Update(MANAGEMENT_FINACIAL_CATEGORY entity)
        {
            _repository.UpdateQuery(entity);
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // MANAGEMENT_FINACIAL is passed in the list position that the D_TRACK services fill
            // with an empty list; the caller's nullable flag follows.
            return _repository.DeleteQuery(new MANAGEMENT_FINACIAL_CATEGORY(), id,
                new List<string>() {
                    "MANAGEMENT_FINACIAL"
                },
                allowDeletSubTable);
        }
        public System.Data.DataTable QueryTable(MANAGEMENT_FINACIAL_CATEGORY entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
