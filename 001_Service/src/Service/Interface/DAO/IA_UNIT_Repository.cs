/*
 * Gives IGenericRepository<A_UNIT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_UNIT_Repository : IGenericRepository<A_UNIT>
    {
    }
}
