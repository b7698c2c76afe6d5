/*
 * Repository for A_PRICE records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_PRICE_Repository : DbRepository<A_PRICE>, IA_PRICE_Repository
    {
        public A_PRICE_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
