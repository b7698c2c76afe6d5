/*
 * Repository for D_TRACK_TEAMPERATURE_HUMDITY records; it adds no members and passes its unit of
 * work to the DbRepository base.
 */
using Framework;
using Model;
using Service.Interface.DAO;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class D_TRACK_TEAMPERATURE_HUMDITY_Repository : DbRepository<D_TRACK_TEAMPERATURE_HUMDITY>, ID_TRACK_TEAMPERATURE_HUMDITY_Repository
    {
        public D_TRACK_TEAMPERATURE_HUMDITY_Repository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
    }
}
