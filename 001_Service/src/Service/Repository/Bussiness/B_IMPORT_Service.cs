/*
 * Forwards B_IMPORT operations to a B_IMPORT_Repository built over an ApplicationConnect unit of
 * work that the service creates and shares with it. Its DeleteQuery differs from the export
 * services' by naming "B_EXPORT" in the string list handed to the repository, alongside the
 * caller's allowDeletSubTable value.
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
    public class B_IMPORT_Service : IB_IMPORT_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_IMPORT_Repository _repository;
       
        #region - Constructor - 
        public B_IMPORT_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_IMPORT_Repository(_unitOfWork);
        }
        #endregion


        public B_IMPORT GetById(object id)
        {
            // A blank B_IMPORT goes in with the unboxed id; id must be a boxed int or the cast
            // throws.
            return this._repository.GetByIdQuery(new B_IMPORT(),(int)id);
        }

        public int Insert(B_IMPORT entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_IMPORT entity)
        {
            this._repository.UpdateQuery(entity);
            return entity.ID;
        }

        public void Delete(B_IMPORT entity)
        {
             
            this._repository.Delete(entity);
            // Save runs only after the repository Delete returns; if Delete throws, Save is
            // skipped.
            this._unitOfWork.Save();
        }




        
        public IQueryable<B_IMPORT> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_IMPORT entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // The list here carries "B_EXPORT"; allowDeletSubTable defaults to null, and the last
            // argument is always null.
            return _repository.DeleteQuery(new B_IMPORT(), id, new List<string>() { "B_EXPORT" }, allowDeletSubTable, null);
        }


     
    }
}
