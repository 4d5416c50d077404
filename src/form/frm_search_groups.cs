using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lists the main groups (group_asli, gourp_aslli true) or the sub groups (tbl_tafkik_group,
    /// under the main group cod_asli when it is set) of the fiscal year in use; the pick is read
    /// from id and name (0 and empty when nothing was picked).
    /// </summary>
    public partial class frm_search_groups : Form
    {
        public static decimal id = 0;
        public static string name = string.Empty;
        public static bool gourp_aslli = false;
        public static decimal cod_asli = 0;
        List<row> all = new List<row>();

        class row
        {
            public decimal cod { get; set; }
            public string name_group { get; set; }
        }

        public frm_search_groups()
        {
            InitializeComponent();
        }

        private void frm_search_groups_Load(object sender, EventArgs e)
        {
            id = 0;
            name = string.Empty;
            decimal sale_mali = frm_login.id_tbl_sale_mali;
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
                    all = db.tbl_tafkik_group.Where(n => n.id_tbl_sale_mali_FK == sale_mali && (asli == 0 || n.cod == asli))
                        .OrderBy(n => n.id_tbl_tafkiki_group)
                        .Select(n => new row { cod = n.id_tbl_tafkiki_group, name_group = n.name })
                        .ToList();
                }
            }
            fill(string.Empty);
            dg_.Columns["cod"].HeaderText = "کد گروه";
            dg_.Columns["name_group"].HeaderText = "نام گروه";
            txt_search.Focus();
        }

        private void fill(string s)
        {
            dg_.DataSource = all.Where(n => s.Length == 0 || n.cod.ToString().Contains(s) || (n.name_group ?? "").Contains(s)).ToList();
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
            name = r.name_group ?? string.Empty;
            if (gourp_aslli)
            {
                cod_asli = r.cod;
            }
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
