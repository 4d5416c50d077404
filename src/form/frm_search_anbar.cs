using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the warehouses of the fiscal year in use; the pick is read from id and name
    /// (0 and empty when nothing was picked). id_anbar_firstFactor preselects a warehouse.
    /// </summary>
    public class frm_search_anbar : frm_search_base
    {
        public static decimal id = 0;
        public static string name = string.Empty;
        public decimal id_anbar_firstFactor { get; set; }

        class row
        {
            public decimal cod { get; set; }
            public string name_anbar { get; set; }
        }

        public frm_search_anbar()
        {
            Name = "frm_search_anbar";
            Text = "جستجوی انبار";
            Load += frm_search_anbar_Load;
        }

        private void frm_search_anbar_Load(object sender, EventArgs e)
        {
            id = 0;
            name = string.Empty;
            List<row> all;
            using (var db = new DatabaseContext())
            {
                all = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.id_tbl_anbar)
                    .Select(n => new row { cod = n.id_tbl_anbar, name_anbar = n.name_anbar })
                    .ToList();
            }
            show(all, n => n.cod, n => n.name_anbar, n => { id = n.cod; name = n.name_anbar ?? string.Empty; },
                id_anbar_firstFactor, "cod", "کد انبار", "name_anbar", "نام انبار");
        }
    }
}
