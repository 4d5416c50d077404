/*
 * Keeps the pumping kinds of the logged-in fiscal year in a grid, with a code box and a name box.
 * clear_data runs on load and after every save or delete, so the grid is reloaded and the code box
 * always offers the next free code. Leaving the code box or clicking a grid row fills the boxes
 * from an existing row. Save then renames that code or adds a new one, and delete removes it after
 * a Yes answer. Every query filters on frm_login.id_tbl_sale_mali, so the same code can exist in
 * different fiscal years.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Pumping kinds of the concrete contracts (tbl_pompazh): a code and a name per fiscal year.
    /// Saving an existing code renames it; the next free code is offered after each change.
    /// </summary>
    public partial class frm_add_pompazh : Form
    {
        public frm_add_pompazh()
        {
            InitializeComponent();
        }

        private void frm_add_pompazh_Load(object sender, EventArgs e)
        {
            clear_data();
        }

        void clear_data()
        {
            txt_name_pompazh.Text = string.Empty;
            using (var db = new DatabaseContext())
            {
                var rows = db.tbl_pompazh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                // Any guards Max, which has no value over zero rows: codes 1, 2 and 5 give 6, and
                // an empty year gives 1. Any, Max and ToList each run their own query on rows.
                txt_cod.Text = ((rows.Any() ? rows.Max(n => n.cod_pompazh) : 0) + 1).ToString("0");
                dg.DataSource = rows.OrderBy(n => n.cod_pompazh).Select(n => new { n.cod_pompazh, n.name_pompazh }).ToList();
            }
            // Headers are set by position, matching the cod_pompazh, name_pompazh order of the
            // projection above.
            if (dg.Columns.Count > 0)
            {
                dg.Columns[0].HeaderText = "کد";
                dg.Columns[1].HeaderText = "نوع پمپاژ";
            }
            txt_name_pompazh.Focus();
        }

        private void txt_cod_Leave(object sender, EventArgs e)
        {
            decimal cod;
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod))
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_pompazh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_pompazh == cod);
                // An unknown code leaves the name box as it is, so a name typed for another code
                // stays there.
                if (row != null)
                {
                    txt_name_pompazh.Text = row.name_pompazh;
                }
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod;
            // Zero, negative or non-numeric codes are refused, and focus returns to the code box.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod) || cod <= 0)
            {
                txt_cod.Focus();
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_name_pompazh.Text))
            {
                txt_name_pompazh.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                // Code plus fiscal year identify the row: a match is renamed, otherwise a new row
                // is added with the trimmed name.
                var row = db.tbl_pompazh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_pompazh == cod);
                if (row != null)
                {
                    row.name_pompazh = txt_name_pompazh.Text.Trim();
                    db.SaveChanges();
                    frm_example.message_update();
                }
                else
                {
                    db.tbl_pompazh.Add(new tbl_pompazh { cod_pompazh = cod, name_pompazh = txt_name_pompazh.Text.Trim(), id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali });
                    db.SaveChanges();
                    frm_example.message_save();
                }
            }
            clear_data();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal cod;
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod))
            {
                frm_example.message_entekhab_id();
                return;
            }
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_pompazh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_pompazh == cod);
                // A code with no row deletes nothing and shows no message, yet the form is still
                // reset below.
                if (row != null)
                {
                    db.tbl_pompazh.Remove(row);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            clear_data();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header clicks are ignored; cells 0 and 1 hold
            // the code and name as projected in clear_data.
            if (e.RowIndex >= 0)
            {
                txt_cod.Text = Convert.ToDecimal(dg.Rows[e.RowIndex].Cells[0].Value).ToString("0");
                txt_name_pompazh.Text = Convert.ToString(dg.Rows[e.RowIndex].Cells[1].Value);
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
