/*
 * Gives IGenericRepository<SETTING> its own interface type and adds no members.
 */
using Framework;
using Model;

namespace Service.Interface.DAO
{
    public interface ISETTING_Repository : IGenericRepository<SETTING>
    {
    }
}
