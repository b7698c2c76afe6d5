/*
 * Gives IGenericRepository<MANAGEMENT_FINACIAL_CATEGORY> its own interface type and adds no
 * members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface IMANAGEMENT_FINACIAL_CATEGORY_Repository : IGenericRepository<MANAGEMENT_FINACIAL_CATEGORY>
    {
    }
}
