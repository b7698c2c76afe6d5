/*
 * Gives IGenericRepository<A_CATEGORY_PRODUCT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_CATEGORY_PRODUCT_Repository : IGenericRepository<A_CATEGORY_PRODUCT>
    {
    }
}
