/*
 * Repository for MANAGEMENT_FINACIAL records, adding no members and passing its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class MANAGEMENT_FINACIAL_Repository : DbRepository<MANAGEMENT_FINACIAL>, IMANAGEMENT_FINACIAL_Repository
    {
        public MANAGEMENT_FINACIAL_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
