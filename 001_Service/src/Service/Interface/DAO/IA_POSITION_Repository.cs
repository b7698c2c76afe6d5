/*
 * Gives IGenericRepository<A_POSITION> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_POSITION_Repository : IGenericRepository<A_POSITION>
    {
    }
}
