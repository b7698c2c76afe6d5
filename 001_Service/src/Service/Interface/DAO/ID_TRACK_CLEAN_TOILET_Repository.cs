/*
 * Gives IGenericRepository<D_TRACK_CLEAN_TOILET> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ID_TRACK_CLEAN_TOILET_Repository : IGenericRepository<D_TRACK_CLEAN_TOILET>
    {
    }
}
