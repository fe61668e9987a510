// Stand-in for SQL Server, which these machines don't have: an EF6 DbConfiguration that answers the
// server's version with a fixed manifest token ("2012") and sets no database initializer, so that the
// model, the schema script and validation run with no server. Saving still needs a real SQL Server.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Belvanor.Data
{
    /// <summary>
    /// EF6 configuration standing in for a SQL Server 2012 that is never asked anything.
    /// </summary>
    public class SqlServerStandIn : DbConfiguration, IManifestTokenResolver
    {
        /// <summary>
        /// Answers the manifest token itself and leaves the database alone.
        /// </summary>
        public SqlServerStandIn()
        {
            SetManifestTokenResolver(this);
            SetDatabaseInitializer<BelvanorObjectContext>(null);
        }

        /// <summary>
        /// The token of SQL Server 2012, without opening the connection.
        /// </summary>
        public string ResolveManifestToken(DbConnection connection)
        {
            return "2012";
        }
    }
}
