/*
 * Repository for A_DOCTOR records; it only hands its unit of work to the DbRepository base.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_DOCTOR_Repository : DbRepository<A_DOCTOR>, IA_DOCTOR_Repository
    {
        public A_DOCTOR_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
