/*
 * Forwards B_IMPORT_MANAGE operations to a B_IMPORT_MANAGE_Repository that shares this service's
 * own ApplicationConnect unit of work. GetById goes through GetByIdQuery with a blank entity, and
 * writes use the repository's query methods. The entity Delete is the one path followed by Save on
 * the unit of work.
 */
using System.Linq;


using System.Data;

using Service.Interface.Bussiness;

using Service.Interface.DAO; 

using Service.Repository.DAO; 

using Model;


namespace Service.Repository.Bussiness 

{
    public class B_IMPORT_MANAGE_Service : IB_IMPORT_MANAGE_Service 
    { 
      IUnitOfWork _unitOfWork;
      IB_IMPORT_MANAGE_Repository _repository;
       
        #region - Constructor - 
        public B_IMPORT_MANAGE_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new B_IMPORT_MANAGE_Repository(_unitOfWork);
        }
        #endregion


        public B_IMPORT_MANAGE GetById(object id)
        {
            // Unboxing requires a boxed int; a null id throws NullReferenceException and other
            // types throw InvalidCastException.
            return this._repository.GetByIdQuery(new B_IMPORT_MANAGE(),(int)id);
        }

        public int Insert(B_IMPORT_MANAGE entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(B_IMPORT_MANAGE entity)
        {
            this._repository.UpdateQuery(entity);
            // Returns the entity's existing ID, so a caller's ID of 7 comes back as 7 whatever
            // UpdateQuery did.
            return entity.ID;
        }

        public void Delete(B_IMPORT_MANAGE entity)
        {
             
            this._repository.Delete(entity);
            // Called on the unit of work the repository was built with, after the repository
            // Delete.
            this._unitOfWork.Save();
        }




        
        public IQueryable<B_IMPORT_MANAGE> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }
        
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters, string connectionString)
        {
        
            return this._repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(B_IMPORT_MANAGE entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }




     
    }
}
