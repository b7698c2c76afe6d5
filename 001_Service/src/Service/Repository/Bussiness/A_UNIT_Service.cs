/*
 * Passes A_UNIT reads and writes through to an A_UNIT_Repository that shares the constructor's
 * ApplicationConnect. The same three names, A_PRICE, B_EXPORT and B_IMPORT, appear both in the
 * GetById lookup and in the DeleteQuery list.
 */
using Model;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Service.Interface.DAO;
using Service.Interface.Bussiness;
using Service.Repository.DAO;
using Framework;


namespace Service.Repository.Bussiness
{
    public class A_UNIT_Service : IA_UNIT_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_UNIT_Repository _repository;
        public A_UNIT_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_UNIT_Repository(_unitOfWork);
        }
        public A_UNIT GetById(object id)
        {
            // Sends the id uncast together with three names.
            return _repository.GetById(id, new string[] { "A_PRICE", "B_EXPORT", "B_IMPORT" });
        }

        public int Insert(A_UNIT entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_UNIT entity)
        {
            _repository.UpdateQuery(entity);
            // The returned ID comes from the entity passed in.
            return entity.ID;
        }

        public IQueryable<A_UNIT> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_UNIT entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }

        public A_UNIT GetByIDQuery(A_UNIT entity, int id)
        {
            // Unlike the other services, this method takes the entity object from the caller
            // instead of creating a blank one.
            return _repository.GetByIdQuery(entity, id);
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Passes a list naming A_PRICE, B_EXPORT and B_IMPORT, the id and the caller's flag.
            return _repository.DeleteQuery(new A_UNIT(), id, new List<string>() { "A_PRICE", "B_EXPORT", "B_IMPORT" }, allowDeletSubTable);
        }
        public DataTable GetForeignTable(string tableParent, string tableChid, int id)
        {
            // Forwards parent name, child name and id unchanged.
            return _repository.GetForeignTable(tableParent, tableChid, id);
        }
    }
}
