/*
 * Repository for SETTING records; the constructor hands the unit of work to DbRepository.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class SETTING_Repository : DbRepository<SETTING>, ISETTING_Repository
    {
        public SETTING_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
