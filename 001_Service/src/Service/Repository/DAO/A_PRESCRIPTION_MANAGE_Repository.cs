/*
 * Repository for A_PRESCRIPTION_MANAGE records, adding no members and passing its unit of work to
 * the DbRepository base.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_PRESCRIPTION_MANAGE_Repository : DbRepository<A_PRESCRIPTION_MANAGE>, IA_PRESCRIPTION_MANAGE_Repository
    {
        public A_PRESCRIPTION_MANAGE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
