using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the counterparty heading (tbl_tafsil of the fiscal year in use) of a voucher row.
    /// It opens on the code in cod and hands the pick back through cod and name.
    /// </summary>
    public partial class frm_cod_taraf_record : Form
    {
        public static decimal cod = 0;
        public static string name = string.Empty;
        List<row> all = new List<row>();

        class row
        {
            public decimal id_tbl_tafsil { get; set; }
            public string name_tafsil { get; set; }
        }

        public frm_cod_taraf_record()
        {
            InitializeComponent();
        }

        private void frm_cod_taraf_record_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                all = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.C_closed != true)
                    .OrderBy(n => n.id_tbl_tafsil)
                    .Select(n => new row { id_tbl_tafsil = n.id_tbl_tafsil, name_tafsil = n.name })
                    .ToList();
            }
            fill(string.Empty);
            dg_.Columns["id_tbl_tafsil"].HeaderText = "کد طرف حساب";
            dg_.Columns["name_tafsil"].HeaderText = "نام طرف حساب";
            foreach (DataGridViewRow r in dg_.Rows)
            {
                if ((decimal)r.Cells["id_tbl_tafsil"].Value == cod)
                {
                    dg_.CurrentCell = r.Cells["id_tbl_tafsil"];
                }
            }
            txt_search.Focus();
        }

        private void fill(string s)
        {
            dg_.DataSource = all.Where(n => s.Length == 0 || n.id_tbl_tafsil.ToString().Contains(s) || (n.name_tafsil ?? "").Contains(s)).ToList();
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
            cod = r.id_tbl_tafsil;
            name = r.name_tafsil ?? string.Empty;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
