using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the users (tbl_login) of the fiscal year in use; the pick is read from _username
    /// and _nameKarbar (empty when nothing was picked).
    /// </summary>
    public partial class frm_search_Karbar : Form
    {
        public static string _username = string.Empty;
        public static string _nameKarbar = string.Empty;
        List<row> all = new List<row>();

        class row
        {
            public string username { get; set; }
            public string name_karbari { get; set; }
        }

        public frm_search_Karbar()
        {
            InitializeComponent();
        }

        private void frm_search_Karbar_Load(object sender, EventArgs e)
        {
            _username = string.Empty;
            _nameKarbar = string.Empty;
            using (var db = new DatabaseContext())
            {
                all = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(n => new row { username = n.username, name_karbari = n.name_karbari })
                    .Distinct()
                    .ToList()
                    .GroupBy(n => n.username)
                    .Select(g => g.First())
                    .OrderBy(n => n.username)
                    .ToList();
            }
            fill(string.Empty);
            dg_.Columns["username"].HeaderText = "کد کاربر";
            dg_.Columns["name_karbari"].HeaderText = "نام کاربر";
            txt_search.Focus();
        }

        private void fill(string s)
        {
            dg_.DataSource = all.Where(n => s.Length == 0 || (n.username ?? "").Contains(s) || (n.name_karbari ?? "").Contains(s)).ToList();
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
            _username = r.username ?? string.Empty;
            _nameKarbar = r.name_karbari ?? string.Empty;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
