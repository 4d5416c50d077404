// Stand-in for SQL Server (MariaDB here): the EF6 configuration App.config names
// (<entityFramework codeConfigurationType="DbCompat.MariaDbConfiguration, DbCompat">).
using System.Data.Entity;
using MySql.Data.MySqlClient;

namespace DbCompat
{
    public class MariaDbConfiguration : DbConfiguration
    {
        public const string Provider = "MySql.Data.MySqlClient";

        public MariaDbConfiguration()
        {
            MariaDbFix.Apply();
            SetProviderFactory(Provider, MySqlClientFactory.Instance);
            SetProviderServices(Provider, MySqlDecimalIdentityServices.Instance);
            SetMigrationSqlGenerator(Provider, () => new MariaDbMigrationSqlGenerator());
            AddInterceptor(new TSqlCompatInterceptor());
            AddInterceptor(new RollbackOnDispose());
        }
    }
}
