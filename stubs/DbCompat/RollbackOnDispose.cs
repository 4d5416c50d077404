// Stand-in for SQL Server (MariaDB here): a transaction disposed while still pending is rolled back, as
// SqlTransaction does. MySql.Data 6.9's MySqlTransaction does not, and its connection goes back to the pool
// with the transaction open, so the next BEGIN on it commits the work.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace DbCompat
{
    public sealed class RollbackOnDispose : IDbTransactionInterceptor
    {
        static readonly FieldInfo Open = typeof(MySqlTransaction).GetField("open", BindingFlags.NonPublic | BindingFlags.Instance);

        public void Disposing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext)
        {
            if (transaction is MySqlTransaction t && t.Connection?.State == ConnectionState.Open && (bool)Open.GetValue(t))
                t.Rollback();
        }

        public void ConnectionGetting(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void ConnectionGot(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void IsolationLevelGetting(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void IsolationLevelGot(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void Committing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void Committed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void Disposed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void RollingBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void RolledBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
    }
}
