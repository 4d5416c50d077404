/*
 * Shows the current fiscal year's weighing types in the grid and lets the user add, rename or
 * delete them by their numeric type code. Rows are keyed by the pair of frm_login.id_tbl_sale_mali
 * and noe_baskool, and save, delete and the name lookup all search by that pair. Every path that
 * writes to the table ends by calling show_data, so the grid always rebinds from the database. A
 * double click copies the clicked row into the static fields, opens the edit dialog modally and
 * then rebinds the grid once that dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Weighing document types of the fiscal year (tbl_baskool_noe_sabt): each invoice type used
    /// at the weighbridge with its weighing mode. A double click hands the row to
    /// frm_edit_noe_baskool through the static fields below.
    /// </summary>
    public partial class frm_baskool_noe_sabt : Form
    {
        /// <summary>
        /// Being static, these fields outlive the form instance and keep the last double-clicked
        /// row's values until the next double click overwrites them.
        /// </summary>
        public static string name_ = string.Empty;
        public static int noe_baskool_ = 0;
        public static bool first_wazn_por_ = false;
        public static bool first_wazn_khali_ = false;
        public static bool two_wazn_ = false;

        public frm_baskool_noe_sabt()
        {
            InitializeComponent();
        }

        private void frm_baskool_noe_sabt_Load(object sender, EventArgs e)
        {
            show_data();
        }

        /// <summary>
        /// Each call opens its own context and runs the query with ToList inside the using block,
        /// because a deferred query bound after the context is disposed would fail when the grid
        /// enumerated it.
        /// </summary>
        void show_data()
        {
            using (var db = new DatabaseContext())
            {
                dg.DataSource = db.tbl_baskool_noe_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.noe_baskool)
                    .Select(n => new class_report.rpt_tbl_baskool_noe_sabt
                    {
                        noe_baskool = n.noe_baskool,
                        name = n.name,
                        two_wazn = n.two_wazn,
                        first_wazn_por = n.first_wazn_por,
                        first_wazn_khali = n.first_wazn_khali,
                        id_tbl_sale_mali_FK = n.id_tbl_sale_mali_FK
                    }).ToList();
            }
            // Columns are found by the projected type's property names, so renaming a property in
            // rpt_tbl_baskool_noe_sabt makes these lookups return null and throw; the guard skips
            // header setup when binding produced no columns.
            if (dg.Columns.Count > 0)
            {
                dg.Columns["noe_baskool"].HeaderText = "نوع";
                dg.Columns["name"].HeaderText = "نام";
                dg.Columns["two_wazn"].HeaderText = "دو بار توزین";
                dg.Columns["first_wazn_por"].HeaderText = "ابتدا وزن پر";
                dg.Columns["first_wazn_khali"].HeaderText = "ابتدا وزن خالی";
                dg.Columns["id_tbl_sale_mali_FK"].Visible = false;
            }
        }

        /// <summary>
        /// Text that does not parse as an integer leaves the name box as it is. A stored row for
        /// this year and code replaces whatever name was typed.
        /// </summary>
        private void txt_noe_Leave(object sender, EventArgs e)
        {
            int noe;
            if (!int.TryParse(txt_noe.Text.Trim(), out noe))
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_baskool_noe_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_baskool == noe);
                if (row != null)
                {
                    txt_name.Text = row.name;
                }
                else
                {
                    // Used as a fallback only when no stored row exists and the name box is still
                    // empty, so a typed name is kept; for example, code 5 with no row and an empty
                    // box takes the first setting's name_vorodi_or_khoroji.
                    var setting = Class_pelvevio.select_tbl_setting(noe).FirstOrDefault();
                    if (setting != null && string.IsNullOrEmpty(txt_name.Text))
                    {
                        txt_name.Text = setting.name_vorodi_or_khoroji;
                    }
                }
            }
        }

        /// <summary>
        /// Text that does not parse, or a code of 0, is refused with a message. If
        /// contorl_null_text returns false, focus moves to the name box and nothing is written.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            int noe;
            if (!int.TryParse(txt_noe.Text.Trim(), out noe) || noe == 0)
            {
                Class_pelvevio.rad_alert("لطفا نوع باسکول (کد نوع فاکتور) را وارد نمائید");
                txt_noe.Focus();
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_name.Text))
            {
                txt_name.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                // Works as an upsert. An existing row only has its name replaced, and its weighing
                // flags stay as they are. A new row gets just the code, the name and the year, and
                // its weighing flags are left to be set through the double-click dialog.
                var row = db.tbl_baskool_noe_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_baskool == noe);
                if (row != null)
                {
                    row.name = txt_name.Text.Trim();
                    db.SaveChanges();
                    frm_example.message_update();
                }
                else
                {
                    db.tbl_baskool_noe_sabt.Add(new tbl_baskool_noe_sabt
                    {
                        noe_baskool = noe,
                        name = txt_name.Text.Trim(),
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                    });
                    db.SaveChanges();
                    frm_example.message_save();
                }
            }
            // Both boxes are cleared only after a successful write, ready for the next entry.
            txt_noe.Text = txt_name.Text = string.Empty;
            show_data();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            // The code is read from the grid's current row. The row is then looked up again by
            // year and code, so if no row matches by then, nothing is removed and no delete
            // message is shown.
            int noe = Convert.ToInt32(dg.CurrentRow.Cells["noe_baskool"].Value);
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_baskool_noe_sabt.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_baskool == noe);
                if (row != null)
                {
                    db.tbl_baskool_noe_sabt.Remove(row);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            show_data();
        }

        private void dg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked, which carries no
            // row.
            if (e.RowIndex < 0)
            {
                return;
            }
            var cells = dg.Rows[e.RowIndex].Cells;
            // Convert.ToString and Convert.ToBoolean turn a null cell into an empty string and
            // false, so an unset flag reaches the dialog as false.
            name_ = Convert.ToString(cells["name"].Value);
            noe_baskool_ = Convert.ToInt32(cells["noe_baskool"].Value);
            two_wazn_ = Convert.ToBoolean(cells["two_wazn"].Value);
            first_wazn_por_ = Convert.ToBoolean(cells["first_wazn_por"].Value);
            first_wazn_khali_ = Convert.ToBoolean(cells["first_wazn_khali"].Value);
            // ShowDialog blocks until the edit dialog closes, and only then does the grid rebind
            // to show its changes.
            new frm_edit_noe_baskool().ShowDialog();
            show_data();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
