/*
 * Gives IGenericRepository<D_TRAINING> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ID_TRAINING_Repository : IGenericRepository<D_TRAINING>
    {
    }
}
