/*
 * Repository for B_PLAN_PRODUCT records that adds nothing and passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_PLAN_PRODUCT_Repository : DbRepository<B_PLAN_PRODUCT>, IB_PLAN_PRODUCT_Repository
    {
        public B_PLAN_PRODUCT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
