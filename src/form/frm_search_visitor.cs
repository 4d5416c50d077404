using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the visitors (tbl_add_visitor) of the fiscal year in use; the picked code is read
    /// from _visitor (0 when nothing was picked).
    /// </summary>
    public partial class frm_search_visitor : Form
    {
        public static decimal _visitor = 0;
        List<row> all = new List<row>();

        class row
        {
            public decimal cod_visitor { get; set; }
            public string name_ { get; set; }
            public string mobile { get; set; }
        }

        public frm_search_visitor()
        {
            InitializeComponent();
        }

        private void frm_search_visitor_Load(object sender, EventArgs e)
        {
            _visitor = 0;
            using (var db = new DatabaseContext())
            {
                all = db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.cod_visitor)
                    .Select(n => new row { cod_visitor = n.cod_visitor, name_ = n.name_, mobile = n.mobile })
                    .ToList();
            }
            fill(string.Empty);
            dg_.Columns["cod_visitor"].HeaderText = "کد ویزیتور";
            dg_.Columns["name_"].HeaderText = "نام ویزیتور";
            dg_.Columns["mobile"].HeaderText = "موبایل";
            txt_search.Focus();
        }

        private void fill(string s)
        {
            dg_.DataSource = all.Where(n => s.Length == 0 || n.cod_visitor.ToString().Contains(s) || (n.name_ ?? "").Contains(s)).ToList();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill(txt_search.Text.Trim());
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { dg_.Focus(); }
            if (e.KeyCode == Keys.Enter) { select(); }
        }

        private void dg__KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; select(); }
        }

        private void dg__CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) { select(); }
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            select();
        }

        private void select()
        {
            var r = dg_.CurrentRow?.DataBoundItem as row;
            if (r == null)
            {
                return;
            }
            _visitor = r.cod_visitor;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
