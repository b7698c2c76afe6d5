/*
 * Repository for A_PROVIDER records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_PROVIDER_Repository : DbRepository<A_PROVIDER>, IA_PROVIDER_Repository
    {
        public A_PROVIDER_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
