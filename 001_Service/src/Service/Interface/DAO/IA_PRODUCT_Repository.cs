/*
 * Gives IGenericRepository<A_PRODUCT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_PRODUCT_Repository : IGenericRepository<A_PRODUCT>
    {
    }
}
