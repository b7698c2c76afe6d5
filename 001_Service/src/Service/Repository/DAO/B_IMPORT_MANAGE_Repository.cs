/*
 * Repository for B_IMPORT_MANAGE records that adds nothing and passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_IMPORT_MANAGE_Repository : DbRepository<B_IMPORT_MANAGE>, IB_IMPORT_MANAGE_Repository
    {
        public B_IMPORT_MANAGE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
