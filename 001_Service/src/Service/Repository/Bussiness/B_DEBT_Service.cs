/*
 * Forwards B_DEBT reads, writes, stored procedure calls and table queries to a B_DEBT_Repository.
 * That repository is built over an ApplicationConnect unit of work owned by this service. Delete
 * by entity is the only method that calls Save on that unit of work afterwards.
 */
using System.Linq;


using System.Data;

using Service.Interface.Bussiness;

using Service.Interface.DAO; 

using Service.Repository.DAO; 

using Model;


namespace Service.Repository.Bussiness 

{
    public class B_DEBT_Service : IB_DEBT_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_DEBT_Repository _repository;
       
        #region - Constructor - 
        public B_DEBT_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_DEBT_Repository(_unitOfWork);
        }
        #endregion


        public B_DEBT GetById(object id)
        {
            return this._repository.GetById(id);
        }

        public int Insert(B_DEBT entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_DEBT entity)
        {
            this._repository.UpdateQuery(entity);
            // Returns the caller's entity ID, not a value from UpdateQuery.
            return entity.ID;
        }

        public void Delete(B_DEBT entity)
        {
             
            this._repository.Delete(entity);
            // Must follow the repository Delete, since it is called on the unit of work the
            // repository was built with.
            this._unitOfWork.Save();
        }

        public IQueryable<B_DEBT> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        /// <summary>
        /// The connection string is supplied per call and passed through unchanged with the
        /// procedure name and parameter array.
        /// </summary>
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_DEBT entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }


  
    }
}
