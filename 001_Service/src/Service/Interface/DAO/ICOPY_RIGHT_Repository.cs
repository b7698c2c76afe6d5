/*
 * Binds IGenericRepository to the COPY_RIGHT_REALSE entity and declares no members of its own.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ICOPY_RIGHT_Repository : IGenericRepository<COPY_RIGHT_REALSE>
    {
    }
}
