/*
 * Gives IGenericRepository<B_DEBT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_DEBT_Repository : IGenericRepository<B_DEBT>
    {
    }
}
