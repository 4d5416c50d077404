using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the visitor of the invoices being entered (tbl_add_visitor of the fiscal year in
    /// use). The code stays in cod_visitor for the invoices that follow, until another is picked.
    /// </summary>
    public partial class frm_show_visitor_cod : Form
    {
        public static decimal cod_visitor = 0;
        List<row> all = new List<row>();

        class row
        {
            public decimal cod_visitor { get; set; }
            public string name_ { get; set; }
            public string mobile { get; set; }
        }

        public frm_show_visitor_cod()
        {
            InitializeComponent();
        }

        private void frm_show_visitor_cod_Load(object sender, EventArgs e)
        {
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
            foreach (DataGridViewRow r in dg_.Rows)
            {
                if ((decimal)r.Cells["cod_visitor"].Value == cod_visitor)
                {
                    dg_.CurrentCell = r.Cells["cod_visitor"];
                }
            }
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
            cod_visitor = r.cod_visitor;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
