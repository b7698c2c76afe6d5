/*
 * Gives IGenericRepository<A_PRESCRIPTION_MANAGE> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_PRESCRIPTION_MANAGE_Repository : IGenericRepository<A_PRESCRIPTION_MANAGE>
    {
    }
}
