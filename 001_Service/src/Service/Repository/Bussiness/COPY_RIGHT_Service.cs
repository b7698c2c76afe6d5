/*
 * Forwards COPY_RIGHT_REALSE reads and writes to a COPY_RIGHT_Repository built over an
 * ApplicationConnect unit of work that this service creates. It offers table and query access,
 * lookup by int id, insert and update, and has no delete method.
 */
using System.Linq;


using System.Data;

using Service.Interface.Bussiness;

using Service.Interface.DAO; 

using Service.Repository.DAO; 

using Model;


namespace  Service.Repository.Bussiness  

{
    public class COPY_RIGHT_Service : ICOPY_RIGHT_Service 
    { 
      IUnitOfWork _unitOfWork;
      ICOPY_RIGHT_Repository _repository;
       
        #region - Constructor - 
        public COPY_RIGHT_Service()
        { 
            this._unitOfWork = new ApplicationConnect();
            this._repository = new COPY_RIGHT_Repository(_unitOfWork);
        }
        #endregion

        #region - IService - 
        public IQueryable<COPY_RIGHT_REALSE> Table(params string[] includeTable)
        {       
             
            return this._repository.Table(includeTable);
        }

  
        public DataTable QueryTable(COPY_RIGHT_REALSE entity, int? conditionName = null)
        {
            return this._repository.QueryTable(entity, conditionName); 
        }
        #endregion

        public COPY_RIGHT_REALSE GetById(object id)
        {
            // id must be a boxed int; anything else, including null, throws before the repository
            // runs.
            return this._repository.GetByIdQuery(new COPY_RIGHT_REALSE(), (int) id);
        }

        public int Insert(COPY_RIGHT_REALSE entity)
        {
            return this._repository.InsertQuery(entity);
        }

        public int Update(COPY_RIGHT_REALSE entity)
        {
            this._repository.UpdateQuery(entity);
            // Returns the entity's own ID, not a result from UpdateQuery.
            return entity.ID;
        }
     

		




    }
}
