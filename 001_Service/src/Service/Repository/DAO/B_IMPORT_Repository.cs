/*
 * Repository for B_IMPORT records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class B_IMPORT_Repository : DbRepository<B_IMPORT>, IB_IMPORT_Repository
    {
        public B_IMPORT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
