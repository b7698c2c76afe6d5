/*
 * Wraps an A_PRICE_Repository built over a new ApplicationConnect, passing each call straight
 * through. GetById sends the name A_UNIT along with the id, GetByIDQuery sends a blank entity and
 * an int, and Delete here takes an int id and returns the repository's int result.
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
    public class A_PRICE_Service : IA_PRICE_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_PRICE_Repository _repository;
        public A_PRICE_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_PRICE_Repository(_unitOfWork);
        }
        public A_PRICE GetById(object id)
        {
            // Sends the id as given, without a cast, together with a one-item array naming A_UNIT.
            return _repository.GetById(id, new string[] { "A_UNIT" });
        }

        public A_PRICE GetByIDQuery(int id)
        {
            return _repository.GetByIdQuery(new A_PRICE(), id);
        }
        public int Insert(A_PRICE entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_PRICE entity)
        {
            _repository.UpdateQuery(entity);
            // The ID returned comes from the entity passed in, read after UpdateQuery.
            return entity.ID;
        }
        public int Delete(int id)
        {
            // Uses DeleteQuery with an empty name list; no flag is passed along from the caller.
            return _repository.DeleteQuery(new A_PRICE(), id, new List<string>() { });
        }

        public IQueryable<A_PRICE> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }
        public DataTable GetForeignTable(string tableParent,
                                          string tableChid,
                                          int id)
        {
            // Forwards the parent name, child name and id and returns the repository's DataTable.
            return _repository.GetForeignTable(tableParent,
                                               tableChid,id);
        }

        public DataTable QueryTable(A_PRICE entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
        
    }
}
