/*
 * Gives IGenericRepository<A_PRICE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_PRICE_Repository : IGenericRepository<A_PRICE>
    {
    }
}
