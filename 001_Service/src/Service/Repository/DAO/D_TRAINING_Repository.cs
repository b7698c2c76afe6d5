/*
 * Repository for D_TRAINING records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRAINING_Repository : DbRepository<D_TRAINING>, ID_TRAINING_Repository
    {
        public D_TRAINING_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
