/*
 * Repository for D_TRACK_COMPLAIN records that adds nothing and passes its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRACK_COMPLAIN_Repository : DbRepository<D_TRACK_COMPLAIN>, ID_TRACK_COMPLAIN_Repository
    {
        public D_TRACK_COMPLAIN_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
