/*
 * Gives IGenericRepository<D_TRACK_TEAMPERATURE_HUMDITY> its own interface type and adds no
 * members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ID_TRACK_TEAMPERATURE_HUMDITY_Repository : IGenericRepository<D_TRACK_TEAMPERATURE_HUMDITY>
    {
    }
}
