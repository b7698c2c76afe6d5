/*
 * Serves MANAGEMENT_FINACIAL records via a repository built in the constructor over a fresh
 * ApplicationConnect. Every member forwards directly to that repository, including
 * stored-procedure calls that carry the caller's connection string. No member here adds logic
 * beyond argument shaping: a cast for the lookup and an empty parent list for delete.
 */
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using Service.Repository.DAO;
using System.Collections.Generic;

namespace Service.Repository.Bussiness
{
    public class MANAGEMENT_FINACIAL_Service: IMANAGEMENT_FINACIAL_Service
    {
        #region Members
        private IUnitOfWork _unitOfWork;
        private IMANAGEMENT_FINACIAL_Repository _repository;

        #endregion
        #region Constructor

        public MANAGEMENT_FINACIAL_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new MANAGEMENT_FINACIAL_Repository(_unitOfWork);
        }

        #endregion
        public MANAGEMENT_FINACIAL GetById(object id)
        {
            // The untyped id is unboxed to int, so it must be a boxed int or the call throws
            // before any query.
            return _repository.GetByIdQuery(new MANAGEMENT_FINACIAL(), (int)id);
        }

        public int Insert(MANAGEMENT_FINACIAL entity)
        {
            return _repository.InsertQuery(entity);
        }

        public void Update(MANAGEMENT_FINACIAL entity)
        {
            _repository.UpdateQuery(entity);
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // No parent table names are passed, unlike the category service, which lists
            // MANAGEMENT_FINACIAL.
            return _repository.DeleteQuery(new MANAGEMENT_FINACIAL(), id,
                new List<string>() {
                },
                allowDeletSubTable);
        }
        public System.Data.DataTable QueryTable(MANAGEMENT_FINACIAL entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
        public System.Data.DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
            // Procedure name, parameter array and connection string all come from the caller and
            // pass through untouched.
            return _repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }
    }
}
