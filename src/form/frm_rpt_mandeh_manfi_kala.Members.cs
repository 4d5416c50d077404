/*
 * Builds a per-item stock balance report: it checks both dates, loads movements through
 * KalaGardesh.Load, and filters them by visitor. It groups movements by item code and sums them,
 * attaching names and group names from dictionaries built once per click. It then filters rows by
 * group range and by the selected balance radio button, and sorts them by code. Finally it binds
 * the rows to dg_rpt and calls sum_filter.
 */
using System;
using System.Linq;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_manfi_kala
    {
        /// <summary>
        /// One grid row per item; the grid shows these property names as its columns.
        /// </summary>
        private class mandeh_row
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal mandeh_kala { get; set; }
            public string grouh_name { get; set; }
        }

        /// <summary>
        /// Stock balance of each item in the code, group, warehouse and visitor filters over the
        /// date range, kept by the chosen balance option (negative, zero, non-zero or all).
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            string az, ta;
            // Both dates must pass the check; the || stops at the first failure, and the method
            // returns before any query runs.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            decimal az_cod = decimal.TryParse(txt_az_cod_kala.Text, out var c1) ? c1 : Class_pelvevio.az_cod_anbar();
            decimal ta_cod = decimal.TryParse(txt_ta_cod_kala.Text, out var c2) ? c2 : Class_pelvevio.ta_cod_anbar();
            // A warehouse of 0 is passed to Load whenever the box is empty or does not parse.
            decimal anbar = decimal.TryParse(txt_code_anbar.Text, out var a) ? a : 0;
            // AsEnumerable keeps the optional visitor filter and the grouping below in LINQ to
            // Objects.
            var lines = KalaGardesh.Load(db, az, ta, az_cod, ta_cod, anbar).AsEnumerable();
            if (decimal.TryParse(txt_code_visitor.Text, out var v) && v != 0) lines = lines.Where(n => n.visitor == v);

            decimal sal = frm_login.id_tbl_sale_mali;
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            // A missing group id becomes 0, and only the first row per item is kept.
            var grouh = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil_FK, n.id_group_asli }).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First().id_group_asli ?? 0);
            var gnames = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_group_asli, n.name }).ToList()
                .GroupBy(n => n.id_tbl_group_asli).ToDictionary(g => g.Key, g => g.First().name);
            // The single & runs both parses, so g1 and g2 are always assigned. The range applies
            // only when both parse.
            bool by_grouh = decimal.TryParse(txt_az_grouh.Text, out var g1) & decimal.TryParse(txt_ta_grouh.Text, out var g2);

            var rows = lines.GroupBy(n => n.cod_kala).Select(g =>
            {
                decimal gr;
                // Items with no group entry keep gr at 0 and show the fallback group name unless 0
                // is a key in gnames.
                grouh.TryGetValue(g.Key, out gr);
                string name, gname;
                names.TryGetValue(g.Key, out name);
                return new { g.Key, gr, row = new mandeh_row { cod_kala = g.Key, name_kala = name ?? "", mandeh_kala = g.Sum(n => n.mandeh), grouh_name = gnames.TryGetValue(gr, out gname) ? gname : "بدون گروه" } };
            })
            .Where(n => !by_grouh || (n.gr >= g1 && n.gr <= g2))
            .Select(n => n.row)
            .Where(n => rd_manfi.Checked ? n.mandeh_kala < 0 : rd_sefr.Checked ? n.mandeh_kala == 0 : rd_ghere_sefr.Checked ? n.mandeh_kala != 0 : true)
            .OrderBy(n => n.cod_kala).ToList();

            // The grid is cleared even when nothing is found, and sum_filter still runs
            // afterwards.
            dg_rpt.DataSource = null;
            if (rows.Count == 0)
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
            else
            {
                dg_rpt.DataSource = rows;
                dg_rpt.Focus();
            }
            sum_filter();
        }
    }
}
