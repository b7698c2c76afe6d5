/*
 * Repository for A_UNIT records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_UNIT_Repository : DbRepository<A_UNIT>, IA_UNIT_Repository
    {
        public A_UNIT_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
