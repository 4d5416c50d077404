// Stand-in for SQL Server (MariaDB here): EF provider services for MySql.Data.Entity 6.9.5 that can insert into
// tables whose decimal identity key is a BIGINT AUTO_INCREMENT column and read the new key back.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Spatial;
using System.Linq;
using MySql.Data.MySqlClient;

namespace DbCompat
{
    public sealed class MySqlDecimalIdentityServices : DbProviderServices
    {
        public static readonly MySqlDecimalIdentityServices Instance = new MySqlDecimalIdentityServices();
        readonly DbProviderServices inner = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // The stock provider reads back last_insert_id() only for integer keys (it fails on a decimal one),
            // so the INSERT is made without RETURNING and the SELECT of the generated row is added here.
            if (commandTree is DbInsertCommandTree insert && insert.Returning is DbNewInstanceExpression returning
                && insert.Target.Expression is DbScanExpression scan)
            {
                var set = new HashSet<string>(insert.SetClauses.OfType<DbSetClause>()
                    .Select(c => (c.Property as DbPropertyExpression)?.Property.Name).Where(n => n != null));
                var key = scan.Target.ElementType.KeyMembers.OfType<EdmProperty>().FirstOrDefault(k =>
                    !set.Contains(k.Name) && k.IsPrimitiveType && k.PrimitiveType.PrimitiveTypeKind == PrimitiveTypeKind.Decimal);
                if (key != null)
                {
                    var plain = new DbInsertCommandTree(insert.MetadataWorkspace, insert.DataSpace, insert.Target,
                        new ReadOnlyCollection<DbModificationClause>(insert.SetClauses), null);
                    var cmd = inner.CreateCommandDefinition(providerManifest, plain).CreateCommand();
                    var names = ((RowType)returning.ResultType.EdmType).Properties;
                    var cols = returning.Arguments.Select((a, i) => $"`{((DbPropertyExpression)a).Property.Name}` AS `{names[i].Name}`");
                    // The appended SELECT follows the form Entity Framework's SQL Server provider
                    // uses to read back an identity key, "WHERE @@ROWCOUNT > 0 AND key =
                    // scope_identity()", with MySQL's row_count() and last_insert_id() in place of
                    // @@ROWCOUNT and scope_identity(); when the INSERT affects no row the SELECT
                    // returns nothing, as it does there.
                    cmd.CommandText += $";\nSELECT {string.Join(", ", cols)} FROM `{scan.Target.Table ?? scan.Target.Name}`" +
                        $" WHERE row_count() > 0 AND `{key.Name}` = last_insert_id()";
                    return CreateCommandDefinition(cmd);
                }
            }
            if (commandTree is DbQueryCommandTree query) commandTree = ApplyRewriter.Rewrite(query);
            return inner.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            MariaDbFix.Apply();
            return inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => inner.GetProviderManifest(manifestToken);

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
            => inner.CreateDatabase(connection, commandTimeout, storeItemCollection);

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
            => inner.DatabaseExists(connection, commandTimeout, storeItemCollection);

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
            => inner.DeleteDatabase(connection, commandTimeout, storeItemCollection);

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
            => inner.CreateDatabaseScript(providerManifestToken, storeItemCollection);

        protected override DbSpatialDataReader GetDbSpatialDataReader(DbDataReader fromReader, string manifestToken)
            => inner.GetSpatialDataReader(fromReader, manifestToken);

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
            => inner.SetParameterValue(parameter, parameterType, value);

        public override object GetService(Type type, object key) => inner.GetService(type, key);

        public override IEnumerable<object> GetServices(Type type, object key) => inner.GetServices(type, key);
    }
}
