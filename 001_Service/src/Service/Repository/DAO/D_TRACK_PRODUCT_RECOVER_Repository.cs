/*
 * Repository for D_TRACK_PRODUCT_RECOVER records; it adds no members and passes its unit of work
 * to the DbRepository base.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRACK_PRODUCT_RECOVER_Repository : DbRepository<D_TRACK_PRODUCT_RECOVER>, ID_TRACK_PRODUCT_RECOVER_Repository
    {
        public D_TRACK_PRODUCT_RECOVER_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
