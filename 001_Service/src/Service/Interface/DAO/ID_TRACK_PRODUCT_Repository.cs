/*
 * Gives IGenericRepository<D_TRACK_PRODUCT> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ID_TRACK_PRODUCT_Repository : IGenericRepository<D_TRACK_PRODUCT>
    {
    }
}
