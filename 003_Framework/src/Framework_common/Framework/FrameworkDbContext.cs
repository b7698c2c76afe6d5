/*
 * Entity Framework context built from the connection string named ApplicationConnect.
 */
using System.Data.Entity;

namespace Framework
{
    public class FrameworkDbContext : DbContext
    {
        public FrameworkDbContext() : base("name=ApplicationConnect")
        {
        }

    }
}
