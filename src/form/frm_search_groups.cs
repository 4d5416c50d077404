/*
 * Fills the shared search dialog with either the main groups or the sub groups of the current
 * fiscal year, and records the pick in static fields. Callers set gourp_aslli and cod_asli before
 * opening the dialog. Picking a main group stores its code in cod_asli, so a later sub-group
 * search, opened with gourp_aslli false, lists only that group's sub groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the main groups (group_asli, gourp_aslli true) or the sub groups (tbl_tafkik_group,
    /// under the main group cod_asli when it is set) of the fiscal year in use; the pick is read
    /// from id and name (0 and empty when nothing was picked).
    /// </summary>
    public class frm_search_groups : frm_search_base
    {
        public static decimal id = 0;
        public static string name = string.Empty;
        public static bool gourp_aslli = false;
        public static decimal cod_asli = 0;

        class row
        {
            public decimal cod { get; set; }
            public string name_group { get; set; }
        }

        public frm_search_groups()
        {
            Name = "frm_search_groups";
            Text = "جستجوی گروه";
            Load += frm_search_groups_Load;
        }

        private void frm_search_groups_Load(object sender, EventArgs e)
        {
            id = 0;
            name = string.Empty;
            decimal sale_mali = frm_login.id_tbl_sale_mali;
            List<row> all;
            using (var db = new DatabaseContext())
            {
                if (gourp_aslli)
                {
                    Text = "جستجوی گروه اصلی";
                    all = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == sale_mali)
                        .OrderBy(n => n.cod)
                        .Select(n => new row { cod = n.cod, name_group = n.name })
                        .ToList();
                }
                else
                {
                    Text = "جستجوی گروه فرعی";
                    decimal asli = cod_asli;
                    // An asli of 0 lists every sub group of the year. Otherwise only rows whose
                    // cod equals the main group code are kept: with cod_asli 3, only sub groups
                    // with cod 3 appear.
                    all = db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == sale_mali && (asli == 0 || n.cod == asli))
                        .OrderBy(n => n.id_tbl_tafkiki_group)
                        .Select(n => new row { cod = n.id_tbl_tafkiki_group, name_group = n.name })
                        .ToList();
                }
            }
            // Null is passed as the preselected code, so no row is preselected here.
            show(all, n => n.cod, n => n.name_group, n =>
            {
                id = n.cod;
                name = n.name_group ?? string.Empty;
                // Only a main-group pick changes cod_asli. A sub-group pick leaves the filter in
                // place, so it also applies to later sub-group searches until a caller resets it.
                if (gourp_aslli)
                {
                    cod_asli = n.cod;
                }
            }, null, "cod", "کد گروه", "name_group", "نام گروه");
        }
    }
}
