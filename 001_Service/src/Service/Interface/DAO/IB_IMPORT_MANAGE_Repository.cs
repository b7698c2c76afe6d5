/*
 * Gives IGenericRepository<B_IMPORT_MANAGE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IB_IMPORT_MANAGE_Repository : IGenericRepository<B_IMPORT_MANAGE>
    {
    }
}
