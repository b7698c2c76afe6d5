/*
 * Repository for D_TRACK_CLEAN_TOILET records, adding no members and passing its unit of work to
 * DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRACK_CLEAN_TOILET_Repository : DbRepository<D_TRACK_CLEAN_TOILET>, ID_TRACK_CLEAN_TOILET_Repository
    {
        public D_TRACK_CLEAN_TOILET_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
