/*
 * Gives IGenericRepository<B_MANAGE_PLAN_PRODUCT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_MANAGE_PLAN_PRODUCT_Repository : IGenericRepository<B_MANAGE_PLAN_PRODUCT>
    {
    }
}
