/*
 * Gives IGenericRepository<B_DEBT_DETAIL> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_DEBT_DETAIL_Repository : IGenericRepository<B_DEBT_DETAIL>
    {
    }
}
