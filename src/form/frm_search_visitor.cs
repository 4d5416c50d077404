using System;

namespace Classic.form
{
    /// <summary>
    /// Lists the visitors (tbl_add_visitor) of the fiscal year in use; the picked code is read
    /// from _visitor (0 when nothing was picked).
    /// </summary>
    public class frm_search_visitor : frm_search_base
    {
        public static decimal _visitor = 0;

        public frm_search_visitor()
        {
            Name = "frm_search_visitor";
            Text = "جستجوی ویزیتور";
            Load += frm_search_visitor_Load;
        }

        private void frm_search_visitor_Load(object sender, EventArgs e)
        {
            _visitor = 0;
            frm_show_visitor_cod.show_visitors(this, n => _visitor = n, null);
        }
    }
}
