/*
 * Forwards A_INSTRUCTION lookups, inserts, updates, deletes and queries to an
 * A_INSTRUCTION_Repository that shares this service's new ApplicationConnect. There is no
 * object-keyed GetById here; lookup goes only through GetByIDQuery with an int.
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
    public class A_INSTRUCTION_Service : IA_INSTRUCTION_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_INSTRUCTION_Repository _repository;
        public A_INSTRUCTION_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_INSTRUCTION_Repository(_unitOfWork);
        }

        public A_INSTRUCTION GetByIDQuery(int id)
        {
            // Takes the id already typed as int, so no unboxing cast can fail here.
            return _repository.GetByIdQuery(new A_INSTRUCTION(), id);
        }
        public int Insert(A_INSTRUCTION entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_INSTRUCTION entity)
        {
            _repository.UpdateQuery(entity);
            // Gives back the ID held by the passed entity after the update call.
            return entity.ID;
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Sends a blank entity, the id and an empty list of names to the repository.
            return _repository.DeleteQuery(new A_INSTRUCTION(), id, new List<string>() { });
        }

        public IQueryable<A_INSTRUCTION> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_INSTRUCTION entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
    }
}
