// Stand-in for the central server's report service over the company's accounting data (not served):
// collService/GetAmalkardByMoienReport, read from the company database named in the config's
// DatabaseContext connection string.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace Hosts
{
    sealed class Ledger
    {
        readonly string _connection;

        public Ledger(string connection) { _connection = connection; }

        static decimal Dec(string s) => decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;

        /// <summary>
        /// Per detail account under the moien with vouchers of the fiscal year in the date range (an
        /// empty bound is open): its first and last voucher date and its balance (debit − credit).
        /// </summary>
        public List<Dictionary<string, object>> AmalkardByMoien(NameValueCollection q)
        {
            if (string.IsNullOrEmpty(_connection)) throw new InvalidOperationException("no DatabaseContext connection string in the config");
            DbCompat.MariaDbFix.Apply();
            var rows = new List<Dictionary<string, object>>();
            using (var con = new MySqlConnection(_connection))
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText =
                    "SELECT t.id_tbl_tafsil, t.name, m.id_tbl_moien, m.name, MIN(h.date_sanad), MAX(h.date_sanad), " +
                    "SUM(IFNULL(h.mab_bed, 0) - IFNULL(h.mab_bes, 0)) " +
                    "FROM tbl_tafsil t " +
                    "JOIN tbl_moien m ON m.id_tbl_moien = t.id_tbl_moien_fk AND m.id_tbl_sale_mali_FK = t.id_tbl_sale_mali_FK " +
                    "JOIN tbl_hesab h ON h.id_tbl_tafsili_FK = t.id_tbl_tafsil AND h.id_tbl_sale_mali_FK = t.id_tbl_sale_mali_FK " +
                    "WHERE t.id_tbl_sale_mali_FK = @sale AND t.id_tbl_moien_fk = @moien " +
                    "AND (@az = '' OR h.date_sanad >= @az) AND (@ta = '' OR h.date_sanad <= @ta) " +
                    "GROUP BY t.id_tbl_tafsil, t.name, m.id_tbl_moien, m.name ORDER BY t.id_tbl_tafsil";
                cmd.Parameters.AddWithValue("@sale", Dec(q["saleId"]));
                cmd.Parameters.AddWithValue("@moien", Dec(q["codMoien"]));
                cmd.Parameters.AddWithValue("@az", (q["azDate"] ?? "").Trim());
                cmd.Parameters.AddWithValue("@ta", (q["taDate"] ?? "").Trim());
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(new Dictionary<string, object>
                        {
                            ["cod_tafsil"] = r.GetDecimal(0),
                            ["name_tafsil"] = r.IsDBNull(1) ? "" : r.GetString(1),
                            ["cod_moien"] = r.GetDecimal(2),
                            ["name_moien"] = r.IsDBNull(3) ? "" : r.GetString(3),
                            ["avalin_tarikh"] = r.IsDBNull(4) ? "" : r.GetString(4),
                            ["Akharin_tarikh"] = r.IsDBNull(5) ? "" : r.GetString(5),
                            ["mandeh_hesab"] = r.IsDBNull(6) ? 0m : r.GetDecimal(6),
                        });
            }
            return rows;
        }
    }
}
