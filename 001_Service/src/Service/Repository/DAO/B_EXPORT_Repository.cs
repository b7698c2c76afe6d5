/*
 * Repository for B_EXPORT records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_EXPORT_Repository : DbRepository<B_EXPORT>, IB_EXPORT_Repository
    {
        public B_EXPORT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
