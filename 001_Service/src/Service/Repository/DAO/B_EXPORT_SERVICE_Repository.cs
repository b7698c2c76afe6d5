/*
 * Repository for B_EXPORT_SERVICE records that adds nothing and passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_EXPORT_SERVICE_Repository : DbRepository<B_EXPORT_SERVICE>, IB_EXPORT_SERVICE_Repository
    {
        public B_EXPORT_SERVICE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
