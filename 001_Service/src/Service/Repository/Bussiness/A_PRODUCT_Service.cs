/*
 * Passes A_PRODUCT operations through to an A_PRODUCT_Repository that uses the ApplicationConnect
 * built in the constructor. Beyond the usual lookup, insert, update and query calls it has two
 * id-based deletes that send different name lists, a stored procedure call and a raw query call.
 * Those last two take their own connection string from the caller.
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
    public class A_PRODUCT_Service : IA_PRODUCT_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_PRODUCT_Repository _repository;
        public A_PRODUCT_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_PRODUCT_Repository(_unitOfWork);
        }
        public A_PRODUCT GetById(object id)
        {
            // Sends five names with the id, among them the dotted path A_PRICE.A_UNIT next to
            // A_PRICE itself.
            return _repository.GetById(id, new string[] { "B_EXPORT", "B_IMPORT", "A_PRICE","A_PRICE.A_UNIT", "A_CATEGORY_PRODUCT" });
        }
        
        public A_PRODUCT GetByIDQuery(int id)
        {
            return _repository.GetByIdQuery(new A_PRODUCT(), id);
        }
        public int Insert(A_PRODUCT entity)
        {
            return _repository.InsertQuery(entity);
        }
        public int Update(A_PRODUCT entity)
        {
                _repository.UpdateQuery(entity);
            
            // Returns the entity's own ID after the update call.
            return entity.ID;
        }
        public int Delete(int id, int? allowDeletSubTable=null)
        {
            // Delete sends a single list naming A_PRICE, while DeleteQuery below sends two lists
            // with other names, so the two can behave differently for the same id.
            return _repository.DeleteQuery(new A_PRODUCT(), id, new List<string>() { "A_PRICE" },allowDeletSubTable);
        }

        public IQueryable<A_PRODUCT> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }
        public DataSet CallStoreProcedure(string storeProcedureName, object[] parmeters,
                                              string connectionString)
        {
            // The procedure name, parameter array and connection string are all forwarded
            // unchanged; the result comes back as a DataSet.
            return _repository.CallStoreProcedure(storeProcedureName, parmeters, connectionString);
        }

        public DataTable QueryTable(A_PRODUCT entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }
        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Passes a first list naming B_EXPORT and B_IMPORT, the caller's flag, and then a
            // second list naming A_PRICE and A_PRESCRIPTION.
            return _repository.DeleteQuery(new A_PRODUCT(), id, new List<string>() { "B_EXPORT", "B_IMPORT" }, allowDeletSubTable, new List<string>() { "A_PRICE", "A_PRESCRIPTION" });
        }
        public DataTable GetForeignTable(string tableParent, string tableChid, int id)
        {
            // Forwards parent name, child name and id, returning the repository's DataTable.
            return _repository.GetForeignTable(tableParent, tableChid, id);
        }
        public DataTable QueryString(string query,string conString)
        {
            // Hands the query text and the caller's connection string to the repository unchanged.
            return _repository.QueryString(query, conString);
        }
    }
}
