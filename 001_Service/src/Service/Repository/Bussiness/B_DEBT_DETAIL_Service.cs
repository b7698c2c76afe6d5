/*
 * Forwards every B_DEBT_DETAIL read and write to a B_DEBT_DETAIL_Repository. That repository is
 * built over an ApplicationConnect unit of work which the service creates for itself. Only the
 * entity Delete calls Save on that unit of work; the other write paths rely on the repository's
 * query methods alone.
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
    public class B_DEBT_DETAIL_Service : IB_DEBT_DETAIL_Service 
    { 
      /// <summary>
      /// The same object the repository receives in the constructor, so Save in Delete acts on what
      /// the repository was given.
      /// </summary>
      IUnitOfWork _unitOfWork;
      IB_DEBT_DETAIL_Repository _repository;
       
        #region - Constructor - 
        public B_DEBT_DETAIL_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_DEBT_DETAIL_Repository(_unitOfWork);
        }
        #endregion


        public B_DEBT_DETAIL GetById(object id)
        {
            return this._repository.GetById(id);
        }

        public int Insert(B_DEBT_DETAIL entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_DEBT_DETAIL entity)
        {
            this._repository.UpdateQuery(entity);
            // Reports the ID already on the entity rather than anything UpdateQuery returns; an
            // entity with ID 0 yields 0.
            return entity.ID;
        }

        public void Delete(B_DEBT_DETAIL entity)
        {
             
            this._repository.Delete(entity);
            this._unitOfWork.Save();
        }

        public IQueryable<B_DEBT_DETAIL> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_DEBT_DETAIL entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }
		public int Delete(int id)
		{
		    // Deletes by id alone, passing a blank entity, an empty list and null for both
		    // trailing options, and returns the repository's int result.
		    return _repository.DeleteQuery(new B_DEBT_DETAIL(), id, new List<string>() { }, null,null);
		}


  
    }
}
