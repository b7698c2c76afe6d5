/*
 * Repository for D_TRACK_PERSCRIPTION records, adding no members and passing its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRACK_PERSCRIPTION_Repository : DbRepository<D_TRACK_PERSCRIPTION>, ID_TRACK_PERSCRIPTION_Repository
    {
        public D_TRACK_PERSCRIPTION_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
