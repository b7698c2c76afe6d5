/*
 * Repository for A_PRESCRIPTION records; everything it does comes from DbRepository, which gets
 * the unit of work through this constructor.
 */
using Framework;
using Model;
using Service.Interface.Bussiness;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_PRESCRIPTION_Repository : DbRepository<A_PRESCRIPTION>, IA_PRESCRIPTION_Repository
    {
        public A_PRESCRIPTION_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
