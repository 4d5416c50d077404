using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the visitor of the invoices being entered (tbl_add_visitor of the fiscal year in
    /// use). The code stays in cod_visitor for the invoices that follow, until another is picked.
    /// </summary>
    public class frm_show_visitor_cod : frm_search_base
    {
        public static decimal cod_visitor = 0;

        class row
        {
            public decimal cod_visitor { get; set; }
            public string name_ { get; set; }
            public string mobile { get; set; }
        }

        public frm_show_visitor_cod()
        {
            Name = "frm_show_visitor_cod";
            Text = "انتخاب ویزیتور";
            Load += frm_show_visitor_cod_Load;
        }

        private void frm_show_visitor_cod_Load(object sender, EventArgs e)
        {
            show_visitors(this, n => cod_visitor = n, cod_visitor);
        }

        /// <summary>Shows the visitors in f (the visitor search too); pick reads the code picked.</summary>
        internal static void show_visitors(frm_search_base f, Action<decimal> pick, object at)
        {
            List<row> all;
            using (var db = new DatabaseContext())
            {
                all = db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.cod_visitor)
                    .Select(n => new row { cod_visitor = n.cod_visitor, name_ = n.name_, mobile = n.mobile })
                    .ToList();
            }
            f.show(all, n => n.cod_visitor, n => n.name_, n => pick(n.cod_visitor), at,
                "cod_visitor", "کد ویزیتور", "name_", "نام ویزیتور", "mobile", "موبایل");
        }
    }
}
