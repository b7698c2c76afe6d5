/*
 * Gives IGenericRepository<A_INSTRUCTION> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_INSTRUCTION_Repository : IGenericRepository<A_INSTRUCTION>
    {
    }
}
