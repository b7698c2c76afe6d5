/*
 * Gives IGenericRepository<A_DOCTOR> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IA_DOCTOR_Repository : IGenericRepository<A_DOCTOR>
    {
    }
}
