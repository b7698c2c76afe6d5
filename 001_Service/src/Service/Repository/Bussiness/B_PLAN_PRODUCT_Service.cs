/*
 * Forwards B_PLAN_PRODUCT operations to a B_PLAN_PRODUCT_Repository over an ApplicationConnect
 * unit of work that this service creates and shares with it. Deletion has two routes. Delete by
 * entity is followed by Save on the unit of work, while DeleteQuery deletes by id and passes the
 * caller's allowDeletSubTable value with an empty string list.
 */
using System.Linq;

using System.Collections.Generic;

using System.Data;

using Service.Interface.Bussiness;

using Service.Interface.DAO; 

using Service.Repository.DAO; 

using Model;


namespace Service.Repository.Bussiness 

{
    public class B_PLAN_PRODUCT_Service : IB_PLAN_PRODUCT_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_PLAN_PRODUCT_Repository _repository;
       
        #region - Constructor - 
        public B_PLAN_PRODUCT_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_PLAN_PRODUCT_Repository(_unitOfWork);
        }
        #endregion


        public B_PLAN_PRODUCT GetById(object id)
        {
            // Casts id to int before calling GetById, so only a boxed int is accepted; null throws
            // NullReferenceException.
            return this._repository.GetById((int)id);
        }

        public int Insert(B_PLAN_PRODUCT entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_PLAN_PRODUCT entity)
        {
            this._repository.UpdateQuery(entity);
            // Returns the entity's ID rather than a value from UpdateQuery.
            return entity.ID;
        }

        public void Delete(B_PLAN_PRODUCT entity)
        {
             
            this._repository.Delete(entity);
            // Must come after the repository Delete; the same unit of work object was handed to
            // the repository in the constructor.
            this._unitOfWork.Save();
        }

		public int DeleteQuery(int id,int ? allowDeletSubTable = null)
		{
		    return _repository.DeleteQuery(new B_PLAN_PRODUCT(), id, new List<string>() { }, allowDeletSubTable, null);
		}

        
        public IQueryable<B_PLAN_PRODUCT> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_PLAN_PRODUCT entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }




     
    }
}
