/*
 * Repository for A_CUSTOMER records; all behaviour comes from DbRepository, which receives the
 * unit of work.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_CUSTOMER_Repository : DbRepository<A_CUSTOMER>, IA_CUSTOMER_Repository
    {
        public A_CUSTOMER_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
