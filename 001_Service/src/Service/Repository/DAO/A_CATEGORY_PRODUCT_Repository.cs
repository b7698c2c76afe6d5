/*
 * Repository for A_CATEGORY_PRODUCT that adds nothing to DbRepository; its constructor only passes
 * the unit of work on.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_CATEGORY_PRODUCT_Repository : DbRepository<A_CATEGORY_PRODUCT>, IA_CATEGORY_PRODUCT_Repository
    {
        public A_CATEGORY_PRODUCT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
