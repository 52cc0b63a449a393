/*
 * An Entity Framework context whose two DbSet properties expose Araba1 and Admin1 rows for queries
 * and saves.
 */
using Arabasite.Models.Model;
using System.Data.Entity;

namespace Arabasite.Models.Datacontext
{
    public class ArabalarContext : DbContext
    {
        public DbSet<Araba1> Araba1 { get; set; }
        public DbSet<Admin1> Admin1 { get; set; }
    }
}
