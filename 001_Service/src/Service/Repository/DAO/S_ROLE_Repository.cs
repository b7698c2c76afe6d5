/*
 * Repository for S_ROLE records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class S_ROLE_Repository : DbRepository<S_ROLE>, IS_ROLE_Repository
    {
        public S_ROLE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
