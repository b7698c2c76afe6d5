/*
 * Gives IGenericRepository<B_EXPORT_MANAGE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_EXPORT_MANAGE_Repository : IGenericRepository<B_EXPORT_MANAGE>
    {
    }
}
