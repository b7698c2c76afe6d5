/*
 * Gives callers read, insert, update and delete access to A_CATEGORY_PRODUCT rows by forwarding
 * each call to an A_CATEGORY_PRODUCT_Repository. The constructor builds one new ApplicationConnect
 * and hands that same object to the repository, so every call on one service instance goes through
 * one context.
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
    public class A_CATEGORY_PRODUCT_Service : IA_CATEGORY_PRODUCT_Service
    {
        private IUnitOfWork _unitOfWork;
        private IA_CATEGORY_PRODUCT_Repository _repository;
        public A_CATEGORY_PRODUCT_Service()
        {
            _unitOfWork = new ApplicationConnect();
            _repository = new A_CATEGORY_PRODUCT_Repository(_unitOfWork);
        }
        public A_CATEGORY_PRODUCT GetById(object id)
        {
            // The object id is unboxed with (int)id, so it must hold a boxed int; a null throws
            // NullReferenceException and a boxed long throws InvalidCastException before the
            // repository is reached.
            return _repository.GetByIdQuery(new A_CATEGORY_PRODUCT(), (int)id);
        }
        public int Insert(A_CATEGORY_PRODUCT entity)
        {
            return _repository.InsertQuery(entity);
        }
        public void Update(A_CATEGORY_PRODUCT entity)
        {
            _repository.UpdateQuery(entity);
        }

        public IQueryable<A_CATEGORY_PRODUCT> Table(params string[] includeTable)
        {
            return _repository.Table(includeTable);
        }

        public DataTable QueryTable(A_CATEGORY_PRODUCT entity, int? conditionName = null)
        {
            return _repository.QueryTable(entity, conditionName);
        }

        public int DeleteQuery(int id, int? allowDeletSubTable = null)
        {
            // Passes a blank entity of this type, the id, a list naming A_PRODUCT and the caller's
            // flag unchanged, and returns the repository's int result as is.
            return _repository.DeleteQuery(new A_CATEGORY_PRODUCT(), id, new List<string>() { "A_PRODUCT" }, allowDeletSubTable);
        }
    }
}
