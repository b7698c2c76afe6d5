/*
 * Gives IGenericRepository<S_USER> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IS_USER_Repository : IGenericRepository<S_USER>
    {
    }
}
