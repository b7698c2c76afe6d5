/*
 * Repository for S_USER records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class S_USER_Repository : DbRepository<S_USER>, IS_USER_Repository
    {
        public S_USER_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
