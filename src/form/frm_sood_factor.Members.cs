using System;
using System.Data;

namespace Classic.form
{
    public partial class frm_sood_factor
    {
        /// <summary>
        /// Profit of an invoice being edited: its lines (dt_sood, the invoice grid's table) are
        /// taken as code, amount, packs and loose units into dt_sood_sabt and priced by sood_sabt.
        /// </summary>
        public void sood_eslah()
        {
            dt_sood_sabt = new DataTable();
            foreach (string c in new[] { "dg_id_tbl_tafsili_Fk", "dg_mablagh", "dg_tedad", "dg_tedad_joz" })
                dt_sood_sabt.Columns.Add(c, typeof(decimal));
            if (dt_sood != null)
            {
                foreach (DataRow r in dt_sood.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    dt_sood_sabt.Rows.Add(cell(r, "id_tbl_tafsili_Fk"), cell(r, "mablagh"), cell(r, "tedad"), cell(r, "tedad_joz"));
                }
            }
            sood_sabt();
        }

        /// <summary>A number cell of the invoice table, by its name with or without the dg_ prefix; 0 when empty.</summary>
        private static decimal cell(DataRow r, string name)
        {
            string col = r.Table.Columns.Contains(name) ? name : "dg_" + name;
            if (!r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return 0;
            return Convert.ToDecimal(r[col]);
        }
    }
}
