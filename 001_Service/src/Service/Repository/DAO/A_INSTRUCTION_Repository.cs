/*
 * Repository for A_INSTRUCTION records, relying entirely on DbRepository, to which its constructor
 * passes the unit of work.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class A_INSTRUCTION_Repository : DbRepository<A_INSTRUCTION>, IA_INSTRUCTION_Repository
    {
        public A_INSTRUCTION_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
