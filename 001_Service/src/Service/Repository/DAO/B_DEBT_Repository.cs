/*
 * Repository for B_DEBT records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_DEBT_Repository : DbRepository<B_DEBT>, IB_DEBT_Repository
    {
        public B_DEBT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
