/*
 * Gives IGenericRepository<S_ROLE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IS_ROLE_Repository : IGenericRepository<S_ROLE>
    {
    }
}
