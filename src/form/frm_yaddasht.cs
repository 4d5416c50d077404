/*
 * Keeps dated notes in tbl_des for the current financial year. The load fills the recipient list
 * from user names. clear_data resets the inputs and refills the grid with notes the current user
 * received or sent, and a grid click copies a row back into the inputs. id_selected ties these
 * steps together: 0 makes the next save insert a row, a picked id makes save update it and delete
 * remove it, and every save or delete ends in clear_data, which sets it back to 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Dated notes (tbl_des): a note saved for a day and a user is raised as an alarm when that
    /// user starts the program on that working day (frm_main reads date and NameGirandeh).
    /// </summary>
    public partial class frm_yaddasht : Form
    {
        /// <summary>
        /// Id of the note picked in the grid, or 0 when none; set by dg_CellClick and reset by
        /// clear_data.
        /// </summary>
        decimal id_selected = 0;

        public frm_yaddasht()
        {
            InitializeComponent();
        }

        private void frm_yaddasht_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                // Distinct, non-null user names of the current financial year; this list becomes
                // the recipient combo's data source.
                var users = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_karbari != null)
                    .Select(n => n.name_karbari).Distinct().ToList();
                // The current user is put first when absent, so the SelectedItem set below can
                // find it in the list.
                if (!users.Contains(frm_login.alert_selected_name_karbar))
                {
                    users.Insert(0, frm_login.alert_selected_name_karbar);
                }
                cmb_girandeh.DataSource = users;
            }
            cmb_girandeh.SelectedItem = frm_login.alert_selected_name_karbar;
            clear_data();
        }

        void clear_data()
        {
            id_selected = 0;
            // A new note's reminder date defaults to frm_main.start_date.
            txt_date.Text = frm_main.start_date;
            txt_des.Text = string.Empty;
            using (var db = new DatabaseContext())
            {
                string name = frm_login.alert_selected_name_karbar;
                // Shows notes where the current user is recipient or sender, sorted by reminder
                // date descending and then by id descending.
                dg.DataSource = db.tbl_des.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && (n.NameGirandeh == name || n.NameFerstandehh == name))
                    .OrderByDescending(n => n.date).ThenByDescending(n => n.id)
                    .Select(n => new { n.id, n.date, n.des, n.NameGirandeh, n.NameFerstandehh, n.date_rooz_jari }).ToList();
            }
            // Headers are given by position in the projection's order (id, date, des,
            // NameGirandeh, NameFerstandehh, date_rooz_jari). Column names stay the property
            // names, which dg_CellClick reads cells by.
            string[] headers = { "ردیف", "تاریخ یادآوری", "متن", "گیرنده", "فرستنده", "تاریخ ثبت" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            if (dg.Columns.Count > 0)
            {
                // The id column is kept for dg_CellClick but hidden from the user.
                dg.Columns[0].Visible = false;
            }
            txt_des.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            string date;
            // The date stored is the one handed back through the out parameter, not the raw box
            // text.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_date.Text.Trim(), out date))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ را به درستی وارد نمائید");
                txt_date.Focus();
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_des.Text))
            {
                txt_des.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                // If the picked note has since been deleted, row is null and the save inserts a
                // new note instead.
                tbl_des row = id_selected != 0 ? db.tbl_des.FirstOrDefault(n => n.id == id_selected) : null;
                bool is_new = row == null;
                if (is_new)
                {
                    // The year and sender are set only on insert, so an update keeps the note's
                    // original sender.
                    row = new tbl_des { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali, NameFerstandehh = frm_login.alert_selected_name_karbar };
                    db.tbl_des.Add(row);
                }
                row.date = date;
                row.des = txt_des.Text.Trim();
                // With no recipient selected, the note goes to the current user.
                row.NameGirandeh = Convert.ToString(cmb_girandeh.SelectedItem ?? frm_login.alert_selected_name_karbar);
                db.SaveChanges();
                if (is_new)
                {
                    frm_example.message_save();
                }
                else
                {
                    frm_example.message_update();
                }
            }
            // Resetting here makes the next save an insert rather than another update of the same
            // row.
            clear_data();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (id_selected == 0)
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
                var row = db.tbl_des.FirstOrDefault(n => n.id == id_selected);
                // A note already gone gives no message, but the grid is still refreshed below.
                if (row != null)
                {
                    db.tbl_des.Remove(row);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            clear_data();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1 and selects nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            var cells = dg.Rows[e.RowIndex].Cells;
            // Cells are read by the projection's property names used as column names.
            id_selected = Convert.ToDecimal(cells["id"].Value);
            txt_date.Text = Convert.ToString(cells["date"].Value);
            txt_des.Text = Convert.ToString(cells["des"].Value);
            cmb_girandeh.SelectedItem = Convert.ToString(cells["NameGirandeh"].Value);
        }

        private void _btn_new_Click(object sender, EventArgs e)
        {
            clear_data();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
