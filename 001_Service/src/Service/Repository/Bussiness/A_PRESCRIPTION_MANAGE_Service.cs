/*
 * Forwards A_PRESCRIPTION_MANAGE operations to an A_PRESCRIPTION_MANAGE_Repository over one
 * ApplicationConnect per service instance. Besides entity lookup, insert, update and two delete
 * paths, it exposes GetForeignTable and QueryTable, which return DataTable results straight from
 * the repository.
 */
using Model;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Service.Interface.DAO;
using Service.Interface.Bussiness;
using Service.Repository.DAO;


namespace Service.Repository.Bussiness
{
    public class A_PRESCRIPTION_MANAGE_Service : IA_PRESCRIPTION_MANAGE_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_PRESCRIPTION_MANAGE_Repository _repository;
        public A_PRESCRIPTION_MANAGE_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_PRESCRIPTION_MANAGE_Repository(_unitOfWork);
        }
        public A_PRESCRIPTION_MANAGE GetById(object id)
        {
            // The id must be a boxed int, because (int)id throws on null or on any other boxed
            // type.
            return _repository.GetByIdQuery(new A_PRESCRIPTION_MANAGE(), (int)id);
        }
        public DataTable GetForeignTable(string tableParent, string tableChid, int id)
        {
            // Passes the parent name, child name and id through unchanged and returns the
            // repository's DataTable.
            return _repository.GetForeignTable(tableParent, tableChid, id);
        }
         
        public int Insert(A_PRESCRIPTION_MANAGE entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_PRESCRIPTION_MANAGE entity)
        {
            _repository.UpdateQuery(entity);
            // Returns the entity's own ID after UpdateQuery rather than a count or a fresh read.
            return entity.ID;
        }


        public void Delete(A_PRESCRIPTION_MANAGE entity)
        {
            _repository.Delete(entity);
            // Save runs on the unit of work shared with the repository, after the Delete call on
            // it.
            _unitOfWork.Save();
        }

        public IQueryable<A_PRESCRIPTION_MANAGE> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_PRESCRIPTION_MANAGE entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }

        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Sends a list naming A_PRESCRIPTION, the id and the caller's flag to the repository's
            // DeleteQuery.
            return _repository.DeleteQuery(new A_PRESCRIPTION_MANAGE(), id, new List<string>() { "A_PRESCRIPTION" }, allowDeletSubTable);
        }
    }
}
