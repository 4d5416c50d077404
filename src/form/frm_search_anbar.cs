using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the warehouses of the fiscal year in use; the pick is read from id and name
    /// (0 and empty when nothing was picked). id_anbar_firstFactor preselects a warehouse.
    /// </summary>
    public partial class frm_search_anbar : Form
    {
        public static decimal id = 0;
        public static string name = string.Empty;
        public decimal id_anbar_firstFactor { get; set; }
        List<row> all = new List<row>();

        class row
        {
            public decimal cod { get; set; }
            public string name_anbar { get; set; }
        }

        public frm_search_anbar()
        {
            InitializeComponent();
        }

        private void frm_search_anbar_Load(object sender, EventArgs e)
        {
            id = 0;
            name = string.Empty;
            using (var db = new DatabaseContext())
            {
                all = db.tbl_anbarha.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.id_tbl_anbar)
                    .Select(n => new row { cod = n.id_tbl_anbar, name_anbar = n.name_anbar })
                    .ToList();
            }
            fill(string.Empty);
            dg_.Columns["cod"].HeaderText = "کد انبار";
            dg_.Columns["name_anbar"].HeaderText = "نام انبار";
            foreach (DataGridViewRow r in dg_.Rows)
            {
                if ((decimal)r.Cells["cod"].Value == id_anbar_firstFactor)
                {
                    dg_.CurrentCell = r.Cells["cod"];
                }
            }
            txt_search.Focus();
        }

        private void fill(string s)
        {
            dg_.DataSource = all.Where(n => s.Length == 0 || n.cod.ToString().Contains(s) || (n.name_anbar ?? "").Contains(s)).ToList();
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
            id = r.cod;
            name = r.name_anbar ?? string.Empty;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
