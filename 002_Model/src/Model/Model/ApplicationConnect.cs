/*
 * Entity Framework context for the whole schema, used database-first. It exposes one DbSet per
 * mapped entity type, refuses Code First model building, and commits tracked changes through the
 * IUnitOfWork Save method. Callers query or change entities through the sets, then call Save to
 * write every pending insert, update and delete in one SaveChanges call. It calls
 * FrameworkDbContext's parameterless constructor and passes no connection details of its own.
 */
using Framework;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Model
{
    public class ApplicationConnect : FrameworkDbContext, IUnitOfWork
    {
        /// <summary>
        /// Passes no connection string or model, so the base class decides which database and
        /// mapping are used.
        /// </summary>
        public ApplicationConnect() : base() { }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here is Entity Framework's guard for database-first contexts. The model
            // must come from the mapping named by the connection, and if the context ever tries to
            // build a model by convention, this exception stops it instead of letting it use a
            // mismatched schema.
            throw new UnintentionalCodeFirstException();
        }
        /// <summary>
        /// Commits everything the context is tracking. When nothing is pending, SaveChanges writes
        /// nothing and returns normally.
        /// </summary>
        public void Save()
        {
            SaveChanges();
        }

        /// <summary>
        /// There are 46 sets, one per mapped entity type. Each has a public setter, which lets the
        /// base DbContext fill in the set when the context is constructed, and each is virtual,
        /// which lets derived classes override it.
        /// </summary>
        public virtual DbSet<A_CATEGORY_PRODUCT> A_CATEGORY_PRODUCT { get; set; }
        public virtual DbSet<A_CUSTOMER> A_CUSTOMER { get; set; }
        public virtual DbSet<A_DIAGNOSTIC> A_DIAGNOSTIC { get; set; }
        public virtual DbSet<A_DISEASE> A_DISEASE { get; set; }
        public virtual DbSet<A_DOCTOR> A_DOCTOR { get; set; }
        public virtual DbSet<A_INSTRUCTION> A_INSTRUCTION { get; set; }
        public virtual DbSet<A_POINT> A_POINT { get; set; }
        public virtual DbSet<A_POSITION> A_POSITION { get; set; }
        public virtual DbSet<A_PRESCRIPTION> A_PRESCRIPTION { get; set; }
        public virtual DbSet<A_PRESCRIPTION_MANAGE> A_PRESCRIPTION_MANAGE { get; set; }
        public virtual DbSet<A_PRICE> A_PRICE { get; set; }
        public virtual DbSet<A_PRODUCT> A_PRODUCT { get; set; }
        public virtual DbSet<A_PROVIDER> A_PROVIDER { get; set; }
        public virtual DbSet<A_UNIT> A_UNIT { get; set; }
        public virtual DbSet<B_CLOSE_OUT> B_CLOSE_OUT { get; set; }
        public virtual DbSet<B_DEBT> B_DEBT { get; set; }
        public virtual DbSet<B_DEBT_DETAIL> B_DEBT_DETAIL { get; set; }
        public virtual DbSet<B_DEBT_MANAGER> B_DEBT_MANAGER { get; set; }
        public virtual DbSet<B_EXPORT> B_EXPORT { get; set; }
        public virtual DbSet<B_EXPORT_MANAGE> B_EXPORT_MANAGE { get; set; }
        public virtual DbSet<B_EXPORT_SERVICE> B_EXPORT_SERVICE { get; set; }
        public virtual DbSet<B_HEAL> B_HEAL { get; set; }
        public virtual DbSet<B_HEAL_MANAGE> B_HEAL_MANAGE { get; set; }
        public virtual DbSet<B_IMPORT> B_IMPORT { get; set; }
        public virtual DbSet<B_IMPORT_MANAGE> B_IMPORT_MANAGE { get; set; }
        public virtual DbSet<B_INVENTORY> B_INVENTORY { get; set; }
        public virtual DbSet<B_INVENTORY_MANAGE> B_INVENTORY_MANAGE { get; set; }
        public virtual DbSet<B_MANAGE_PLAN_PRODUCT> B_MANAGE_PLAN_PRODUCT { get; set; }
        public virtual DbSet<B_MANAGE_POINT> B_MANAGE_POINT { get; set; }
        public virtual DbSet<B_PLAN_PRODUCT> B_PLAN_PRODUCT { get; set; }
        public virtual DbSet<C_PRODUCT_INVENTORY> C_PRODUCT_INVENTORY { get; set; }
        public virtual DbSet<COPY_RIGHT_REALSE> COPY_RIGHT_REALSE { get; set; }
        public virtual DbSet<D_TRACK_CLEAN_TOILET> D_TRACK_CLEAN_TOILET { get; set; }
        public virtual DbSet<D_TRACK_COMPLAIN> D_TRACK_COMPLAIN { get; set; }
        public virtual DbSet<D_TRACK_PERSCRIPTION> D_TRACK_PERSCRIPTION { get; set; }
        public virtual DbSet<D_TRACK_PRODUCT> D_TRACK_PRODUCT { get; set; }
        public virtual DbSet<D_TRACK_PRODUCT_BREAK> D_TRACK_PRODUCT_BREAK { get; set; }
        public virtual DbSet<D_TRACK_PRODUCT_RECOVER> D_TRACK_PRODUCT_RECOVER { get; set; }
        public virtual DbSet<D_TRACK_TEAMPERATURE_HUMDITY> D_TRACK_TEAMPERATURE_HUMDITY { get; set; }
        public virtual DbSet<D_TRAINING> D_TRAINING { get; set; }
        public virtual DbSet<MANAGEMENT_FINACIAL> MANAGEMENT_FINACIAL { get; set; }
        public virtual DbSet<MANAGEMENT_FINACIAL_CATEGORY> MANAGEMENT_FINACIAL_CATEGORY { get; set; }
        public virtual DbSet<S_ROLE> S_ROLE { get; set; }
        public virtual DbSet<S_USER> S_USER { get; set; }
        public virtual DbSet<S_USER_ROLE> S_USER_ROLE { get; set; }
        public virtual DbSet<SETTING> SETTINGs { get; set; }


    }
}
