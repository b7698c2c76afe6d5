/*
 * Repository for B_MANAGE_PLAN_PRODUCT records, adding no members and passing its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_MANAGE_PLAN_PRODUCT_Repository : DbRepository<B_MANAGE_PLAN_PRODUCT>, IB_MANAGE_PLAN_PRODUCT_Repository
    {
        public B_MANAGE_PLAN_PRODUCT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
