/*
 * Forwards B_EXPORT operations to a B_EXPORT_Repository sharing an ApplicationConnect unit of work
 * created per service instance. Reads, writes and queries are one-line pass-throughs. The lookup
 * adds a fixed extra argument, Delete by entity calls Save afterwards, and DeleteQuery deletes by
 * id with an empty string list.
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
    public class B_EXPORT_Service : IB_EXPORT_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_EXPORT_Repository _repository;
       
        #region - Constructor - 
        public B_EXPORT_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_EXPORT_Repository(_unitOfWork);
        }
        #endregion


        public B_EXPORT GetById(object id)
        {
            // id must be a boxed int; the second argument is fixed to "B_IMPORT" for every lookup.
            return this._repository.GetById((int)id,"B_IMPORT");
        }

        public int Insert(B_EXPORT entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_EXPORT entity)
        {
            this._repository.UpdateQuery(entity);
            // Returns the ID the caller supplied on the entity.
            return entity.ID;
        }

        public void Delete(B_EXPORT entity)
        {
             
            this._repository.Delete(entity);
            this._unitOfWork.Save();
        }

		public int DeleteQuery(int id,int ? allowDeletSubTable = null)
		{
		    // The string list stays empty, so nothing is named in it; allowDeletSubTable is
		    // forwarded as given, null by default.
		    return _repository.DeleteQuery(new B_EXPORT(), id, new List<string>() { }, allowDeletSubTable, null);
		}

        
        public IQueryable<B_EXPORT> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_EXPORT entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }




     
    }
}
