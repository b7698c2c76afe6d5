/*
 * Gives IGenericRepository<B_EXPORT_SERVICE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_EXPORT_SERVICE_Repository : IGenericRepository<B_EXPORT_SERVICE>
    {
    }
}
