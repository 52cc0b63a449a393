// Stand-in for SQL Server: EF6 keeps the data in SQLite.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace Arabasite.Models.Datacontext
{
    public class SQLiteYapilandirma : DbConfiguration, IDbProviderFactoryResolver
    {
        public SQLiteYapilandirma()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(this);
        }

        public DbProviderFactory ResolveProviderFactory(DbConnection connection)
        {
            return DbProviderFactories.GetFactory(connection) ?? SQLiteFactory.Instance;
        }
    }
}
