// Stand-in for SQL Server (MariaDB here): migration SQL for MariaDB. MariaDB refuses AUTO_INCREMENT on DECIMAL,
// so a decimal identity key (and every foreign key column pointing at one) is made BIGINT.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;
using MySql.Data.Entity;

namespace DbCompat
{
    public class MariaDbMigrationSqlGenerator : MySqlMigrationSqlGenerator
    {
        readonly HashSet<ColumnModel> asBigint = new HashSet<ColumnModel>();

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var ops = migrationOperations.ToList();
            var columns = new Dictionary<string, ColumnModel>(StringComparer.OrdinalIgnoreCase);
            var ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            void Add(string table, ColumnModel c)
            {
                var k = Table(table) + "." + c.Name;
                columns[k] = c;
                if (c.IsIdentity && c.Type == PrimitiveTypeKind.Decimal) ids.Add(k);
            }
            foreach (var op in ops)
            {
                if (op is CreateTableOperation ct) foreach (var c in ct.Columns) Add(ct.Name, c);
                else if (op is AddColumnOperation ac) Add(ac.Table, ac.Column);
                else if (op is AlterColumnOperation al) Add(al.Table, al.Column);
            }
            var fks = ops.OfType<AddForeignKeyOperation>().ToList();
            for (bool grew = true; grew;)
            {
                grew = false;
                foreach (var fk in fks)
                    for (int i = 0; i < fk.PrincipalColumns.Count && i < fk.DependentColumns.Count; i++)
                        if (ids.Contains(Table(fk.PrincipalTable) + "." + fk.PrincipalColumns[i]))
                            grew |= ids.Add(Table(fk.DependentTable) + "." + fk.DependentColumns[i]);
            }
            asBigint.Clear();
            foreach (var k in ids)
                if (columns.TryGetValue(k, out var c) && c.Type == PrimitiveTypeKind.Decimal) asBigint.Add(c);
            return base.Generate(ops, providerManifestToken);
        }

        static string Table(string name)
        {
            int dot = name.LastIndexOf('.');
            return dot < 0 ? name : name.Substring(dot + 1);
        }

        protected override string Generate(ColumnModel op)
        {
            if (!asBigint.Contains(op) && !(op.IsIdentity && op.Type == PrimitiveTypeKind.Decimal))
                return base.Generate(op);
            // Unlike SQL Server, where a DECIMAL identity may hold up to 38 digits, the column is
            // stored as BIGINT here, so a key above 9223372036854775807 cannot be stored.
            return base.Generate(new ColumnModel(PrimitiveTypeKind.Int64)
            {
                Name = op.Name,
                IsNullable = op.IsNullable,
                IsIdentity = op.IsIdentity,
                DefaultValue = op.DefaultValue,
                DefaultValueSql = op.DefaultValueSql,
            });
        }
    }
}
