/*
 * Gets the next numeric id for a named table by running the GetNextId stored procedure on the
 * context's own connection, inside a serializable transaction. The wrapper methods fix the table
 * name for tbl_factor_item, tbl_factor and tbl_hesab.
 */
using Classic.Models;
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;

namespace Classic._Utils
{
	public static class IdGeneratorService
    {
        public static decimal GetNextId(string tableName, DatabaseContext db)
        {
            decimal nextId;

            DbConnection conn = db.Database.Connection;
            // The connection is opened only when it is not already open, and this method leaves it
            // open afterward.
            if (conn.State != ConnectionState.Open)
                conn.Open();

            // If ExecuteNonQuery or the conversion throws, disposing the uncommitted transaction
            // rolls it back, so no id change is kept.
            using (var tran = conn.BeginTransaction(IsolationLevel.Serializable))
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.CommandText = "GetNextId";
                cmd.CommandType = CommandType.StoredProcedure;

                var p1 = cmd.CreateParameter();
                p1.ParameterName = "@TableName";
                p1.Value = tableName;
                cmd.Parameters.Add(p1);

                var outP = cmd.CreateParameter();
                outP.ParameterName = "@NextId";
                outP.DbType = DbType.Decimal;
                outP.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(outP);

                cmd.ExecuteNonQuery();
                // A DBNull output value makes Convert.ToDecimal throw InvalidCastException.
                nextId = Convert.ToDecimal(outP.Value);

                tran.Commit();
            }

            return nextId;
        }

        public static decimal GetNextFactorItemId(DatabaseContext db)
		{
			return GetNextId("tbl_factor_item", db);
		}

		public static decimal GetNextFactorId(DatabaseContext db)
		{
			return GetNextId("tbl_factor", db);
		}

		public static decimal GetNextHesabId(DatabaseContext db)
		{
			return GetNextId("tbl_hesab", db);
		}
	}
}
