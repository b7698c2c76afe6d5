/*
 * Repository for A_PRODUCT records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_PRODUCT_Repository : DbRepository<A_PRODUCT>, IA_PRODUCT_Repository
    {
        public A_PRODUCT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
