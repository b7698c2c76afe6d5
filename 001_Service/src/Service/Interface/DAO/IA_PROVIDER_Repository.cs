/*
 * Gives IGenericRepository<A_PROVIDER> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_PROVIDER_Repository : IGenericRepository<A_PROVIDER>
    {
    }
}
