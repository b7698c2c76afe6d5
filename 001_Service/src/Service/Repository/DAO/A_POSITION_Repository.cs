/*
 * Repository for A_POSITION records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_POSITION_Repository : DbRepository<A_POSITION>, IA_POSITION_Repository
    {
        public A_POSITION_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
