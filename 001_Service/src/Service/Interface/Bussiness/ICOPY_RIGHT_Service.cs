/*
 * Declares a service contract over COPY_RIGHT_REALSE rows with lookup, insert, update and two
 * query forms, but no delete member.
 */
using Model;
using System.Data;
using System.Linq;

namespace Service.Interface.Bussiness
{
    public interface ICOPY_RIGHT_Service
    {
        COPY_RIGHT_REALSE GetById(object id);
        int Insert(COPY_RIGHT_REALSE entity);
        int Update(COPY_RIGHT_REALSE entity);
        IQueryable<COPY_RIGHT_REALSE> Table(params string[] includeTable);
        DataTable QueryTable(COPY_RIGHT_REALSE entity, int? conditionName = null);
    }
}
