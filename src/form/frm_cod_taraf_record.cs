using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the counterparty heading (tbl_tafsil of the fiscal year in use) of a voucher row.
    /// It opens on the code in cod and hands the pick back through cod and name.
    /// </summary>
    public class frm_cod_taraf_record : frm_search_base
    {
        public static decimal cod = 0;
        public static string name = string.Empty;

        class row
        {
            public decimal id_tbl_tafsil { get; set; }
            public string name_tafsil { get; set; }
        }

        public frm_cod_taraf_record()
        {
            Name = "frm_cod_taraf_record";
            Text = "انتخاب طرف حساب";
            Load += frm_cod_taraf_record_Load;
        }

        private void frm_cod_taraf_record_Load(object sender, EventArgs e)
        {
            List<row> all;
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                all = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.C_closed != true)
                    .OrderBy(n => n.id_tbl_tafsil)
                    .Select(n => new row { id_tbl_tafsil = n.id_tbl_tafsil, name_tafsil = n.name })
                    .ToList();
            }
            show(all, n => n.id_tbl_tafsil, n => n.name_tafsil, n => { cod = n.id_tbl_tafsil; name = n.name_tafsil ?? string.Empty; },
                cod, "id_tbl_tafsil", "کد طرف حساب", "name_tafsil", "نام طرف حساب");
        }
    }
}
