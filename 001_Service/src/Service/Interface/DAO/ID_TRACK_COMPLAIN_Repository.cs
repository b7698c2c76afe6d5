/*
 * Gives IGenericRepository<D_TRACK_COMPLAIN> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ID_TRACK_COMPLAIN_Repository : IGenericRepository<D_TRACK_COMPLAIN>
    {
    }
}
