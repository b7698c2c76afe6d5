/*
 * Forwards B_DEBT_MANAGER lookups, writes, deletes and table queries to a
 * B_DEBT_MANAGER_Repository that shares the service's own ApplicationConnect unit of work. There
 * are two lookups: GetById hands the repository any id object, while GetByIDQuery takes an int and
 * goes through GetByIdQuery with a blank entity.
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
    public class B_DEBT_MANAGER_Service : IB_DEBT_MANAGER_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_DEBT_MANAGER_Repository _repository;
       
        #region - Constructor - 
        public B_DEBT_MANAGER_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_DEBT_MANAGER_Repository(_unitOfWork);
        }
        #endregion


        public B_DEBT_MANAGER GetById(object id)
        {
            return this._repository.GetById(id);
        }
         public B_DEBT_MANAGER GetByIDQuery(int id)
         {
             return this._repository.GetByIdQuery(new B_DEBT_MANAGER(), id);
         }
        public int Insert(B_DEBT_MANAGER entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_DEBT_MANAGER entity)
        {
            this._repository.UpdateQuery(entity); 
            // Returns the entity's own ID whatever UpdateQuery does, so callers get back the key
            // they sent.
            return entity.ID;
        }
        public int Delete(int id)
        {
            // Removal is by id only: no Save is called on the unit of work, and the empty list and
            // two nulls are passed through unchanged.
            return _repository.DeleteQuery(new B_DEBT_MANAGER(), id, new List<string>() { }, null, null);
        }

        public IQueryable<B_DEBT_MANAGER> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
         
        /// <summary>
        /// Parent and child table names and the id go straight to the repository; nothing is
        /// checked here.
        /// </summary>
        public DataTable GetForeignTable(string tableParent, string tableChid, int id)
        {
        
           return this._repository.GetForeignTable(tableParent, tableChid, id);
        }
        public DataTable QueryTable(B_DEBT_MANAGER entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }


  
    }
}
