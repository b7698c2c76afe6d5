/*
 * Repository for S_USER_ROLE records that adds nothing and passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class S_USER_ROLE_Repository : DbRepository<S_USER_ROLE>, IS_USER_ROLE_Repository
    {
        public S_USER_ROLE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
