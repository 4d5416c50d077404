/*
 * Lists the cheque headings of the current fiscal year in a grid, each joined to its detail
 * account name, and lets the user add, change or remove one by its detail code. The code box is
 * the key for every action: typing a code, picking one from the search dialog or clicking a grid
 * row fills it, and leaving the box looks up the account name. Save updates the nature of an
 * existing row for that year and code, or inserts a new one. Delete removes every row for that
 * pair. Both clear the inputs and reload the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Cheque headings of the fiscal year (tbl_cod_asnad): the detail accounts that hold cheques,
    /// each with its nature (1 receivable / in transit, 2 payable), which the voucher, treasury
    /// and cheque-clearing forms read.
    /// </summary>
    public partial class frm_add_cod_asnad : Form
    {
        public frm_add_cod_asnad()
        {
            InitializeComponent();
        }

        private void frm_add_cod_asnad_Load(object sender, EventArgs e)
        {
            // The order of these items fixes the stored nature codes: save stores SelectedIndex +
            // 1, so the first item is stored as 1 and the second as 2.
            cmb_mahiyat.Items.AddRange(new object[] { "اسناد دریافتنی / در گردش", "اسناد پرداختنی" });
            cmb_mahiyat.SelectedIndex = 0;
            show_data();
        }

        /// <summary>
        /// Rebuilds the grid from the database on every call, so it always reflects the last save
        /// or delete.
        /// </summary>
        void show_data()
        {
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // The left join keeps a heading whose detail account is missing in this year, and
                // its name cell is then empty. The anonymous property names become the grid's
                // column names, which dg_CellClick reads back by name.
                dg.DataSource = (from c in db.tbl_cod_asnad
                                 where c.id_tbl_sale_mali_FK == sal
                                 join t in db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal) on c.id_tbl_tafsil_FK equals t.id_tbl_tafsil into tt
                                 from t in tt.DefaultIfEmpty()
                                 orderby c.id_tbl_tafsil_FK
                                 select new { c.id_tbl_tafsil_FK, name = t.name, c.mahiyat_cod }).ToList();
            }
            string[] headers = { "کد سرفصل", "نام سرفصل", "ماهیت (۱ دریافتنی ، ۲ پرداختنی)" };
            // Headers are applied in the order of the projected columns. Bounding by both lengths
            // avoids an index error if either side changes size.
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
        }

        private void txt_cod_Leave(object sender, EventArgs e)
        {
            decimal cod;
            // Empty or non-numeric text clears the name instead of looking it up.
            lbl_name.Text = decimal.TryParse(txt_cod.Text.Trim(), out cod) ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod) : string.Empty;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // Zero is treated as nothing picked, and the code box is left unchanged.
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
            {
                txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString("0");
                // Reuses the leave handler so the name label follows the picked code.
                txt_cod_Leave(sender, e);
            }
            Class_pelvevio.search_defulte();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod;
            // A code is accepted only when it parses and the detail lookup returns a non-empty
            // name, so a code with no detail account never becomes a heading.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod) || string.IsNullOrEmpty(Class_pelvevio.name_by_id_in_tbl_tafsili(cod)))
            {
                Class_pelvevio.rad_alert("کد سرفصل در سرفصل های تفصیلی وجود ندارد");
                txt_cod.Focus();
                return;
            }
            decimal mahiyat = cmb_mahiyat.SelectedIndex + 1;
            using (var db = new DatabaseContext())
            {
                // Updating an existing row, rather than adding another, keeps at most one row per
                // year and code from this form.
                var row = db.tbl_cod_asnad.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == cod);
                if (row != null)
                {
                    row.mahiyat_cod = mahiyat;
                    db.SaveChanges();
                    frm_example.message_update();
                }
                else
                {
                    db.tbl_cod_asnad.Add(new tbl_cod_asnad { id_tbl_tafsil_FK = cod, mahiyat_cod = mahiyat, id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali });
                    db.SaveChanges();
                    frm_example.message_save();
                }
            }
            txt_cod.Text = lbl_name.Text = string.Empty;
            show_data();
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
                // Every matching row is removed, so any duplicates for the pair go in one step. If
                // there are none, nothing is saved and no message is shown.
                var rows = db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == cod).ToList();
                if (rows.Any())
                {
                    db.tbl_cod_asnad.RemoveRange(rows);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            txt_cod.Text = lbl_name.Text = string.Empty;
            show_data();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a column header gives a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            var cells = dg.Rows[e.RowIndex].Cells;
            txt_cod.Text = Convert.ToDecimal(cells["id_tbl_tafsil_FK"].Value).ToString("0");
            lbl_name.Text = Convert.ToString(cells["name"].Value);
            // Maps the stored nature back to a combo index: 2 selects the second item, and any
            // other value selects the first. For example, a stored 1 gives index 0.
            cmb_mahiyat.SelectedIndex = Convert.ToDecimal(cells["mahiyat_cod"].Value) == 2 ? 1 : 0;
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
