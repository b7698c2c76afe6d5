/*
 * Repository whose entity type is COPY_RIGHT_REALSE; it only passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class COPY_RIGHT_Repository : DbRepository<COPY_RIGHT_REALSE>, ICOPY_RIGHT_Repository
    {
        public COPY_RIGHT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
