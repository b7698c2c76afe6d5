/*
 * Gives IGenericRepository<A_CUSTOMER> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_CUSTOMER_Repository : IGenericRepository<A_CUSTOMER>
    {
    }
}
