/*
 * Base for each repository shown here: it takes the unit of work as its Entity Framework context,
 * switches off proxies, automatic change detection and lazy loading, and binds the set for T.
 */
using Framework;
using Model;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Service.Repository.DAO
{
    public class DbRepository<T> : GenericRepository<T> where T : class
    {
        public DbRepository(IUnitOfWork unitOfWork)
        {
            // The as cast gives null for any IUnitOfWork that is not an ApplicationConnect, and
            // the next line then throws NullReferenceException.
            this.context = unitOfWork as ApplicationConnect;
            context.Configuration.ProxyCreationEnabled = false;
            context.Configuration.AutoDetectChangesEnabled = false;
            context.Configuration.LazyLoadingEnabled = false;
            this.dbSet = context.Set<T>();
        }
    }
}
