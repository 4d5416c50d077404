/*
 * Maintains a four-level account code tree for the fiscal year chosen at login: groups, col
 * records filtered by group, and moien and tafsili lists loaded by the static col and moien ids.
 * Every query filters on frm_login.id_tbl_sale_mali, so the same key can exist in different years.
 * A group code is typed as a single digit and stored with seven zeros appended, and col codes are
 * derived from the selected group's stored key. Clicking a group row updates the static
 * id_tbl_contorol_group and reloads the col list. The edit button sets is_edit_tbl_group, which
 * switches both the save button and the Enter key in the name box from insert to update.
 */
using BehComponents;
using Classic.form;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        /// <summary>
        /// One context serves every handler, so entities it loads stay tracked until SaveChanges;
        /// _btn_edit_group_Click replaces it so later lookups read fresh rows.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        
        /// <summary>
        /// Group key being worked on. It holds the stored key (e.g. 30000000) after the edit,
        /// delete and add-col handlers read it from the grid, but holds the find_max_id_tbl_group
        /// result after the add button.
        /// </summary>
        decimal? id_tbl_group = 0;
        /// <summary>
        /// Static, so it is shared by every instance of the form; Load and the group grid's cell
        /// click set it from the current row, and it selects which col rows bs_col shows.
        /// </summary>
        public static decimal id_tbl_contorol_group;
        /// <summary>
        /// Set by _btn_edit_group_Click; the save button and the Enter handler branch on it to
        /// update instead of insert.
        /// </summary>
        public bool is_edit_tbl_group = false;
        public bool is_edit_tbl_col = false;
        /// <summary>
        /// Static and so kept across form instances; Load passes whatever it holds, zero by
        /// default, to select the moien rows.
        /// </summary>
        public static decimal id_tbl_col;

        public decimal noe_hesab_tbl_col = 0;
        public decimal mahiyat_hesab_tbl_col = 0;
        /// <summary>
        /// Receives the fallback col code built from the group key when the max-based lookup in
        /// _btn_add_col_Click fails.
        /// </summary>
        public decimal? id_col = 0;
        public bool is_edit_tbl_moien = false;
        /// <summary>
        /// Static like id_tbl_col; Load uses its value to select the tafsili rows.
        /// </summary>
        public static decimal id_tbl_moien;
        public static bool is_edit_tbl_tafsili = false;
        public static decimal id_tbl_tafsili;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btn_Exit;
        private System.Windows.Forms.BindingSource bs_group;
        private System.Windows.Forms.BindingSource bs_col;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.ButtonX _btn_add_col;
        private DevComponents.DotNetBar.ButtonX _btn_del_col;
        private DevComponents.DotNetBar.ButtonX _btn_edit_col;
        private DevComponents.DotNetBar.ButtonX _btn_save_col;
        private TextBoxtest.TxtProNet txt_name_col;
        private TextBoxtest.TxtProNet txt_cod_col;
        private System.Windows.Forms.DataGridView dg_col;
        private DevComponents.DotNetBar.SuperTabItem tab_col;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX _btn_add_group;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX _btn_edit_group;
        private DevComponents.DotNetBar.ButtonX _btn_save_group;
        private TextBoxtest.TxtProNet txt_name_group;
        private TextBoxtest.TxtProNet txt_cod_group;
        private System.Windows.Forms.DataGridView dg_group;
        private DevComponents.DotNetBar.SuperTabItem tab_group;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_noe_hesab;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_mahiyat_hesab;
        private DevComponents.Editors.ComboItem t;
        private DevComponents.Editors.ComboItem s;
        private DevComponents.Editors.ComboItem sayer;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private System.Windows.Forms.GroupBox groupBox3;
        private TextBoxtest.TxtProNet txt_name_moien;
        private TextBoxtest.TxtProNet txt_cod_moien;
        private DevComponents.DotNetBar.SuperTabItem tab_moien;
        private System.Windows.Forms.BindingSource bs_moien;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private System.Windows.Forms.GroupBox groupBox4;
        private TextBoxtest.TxtProNet txt_name_tafsil;
        private TextBoxtest.TxtProNet txt_cod_tafsil;
        private System.Windows.Forms.DataGridView dg_tafsili;
        private DevComponents.DotNetBar.SuperTabItem tab_tafsil;
        private System.Windows.Forms.BindingSource bs_tafsili;
        private System.Windows.Forms.DataGridViewTextBoxColumn noetafsiliDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn closedDataGridViewTextBoxColumn;
        public System.Windows.Forms.DataGridView dg_moien;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblcolDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noehesabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblgroupFKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblsalemaliFKDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mahiyathesabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tblsalemaliDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblmoienDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblcolfkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblsalemaliFKDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tblsalemaliDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblgroupDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblsalemaliFKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tblsalemaliDataGridViewTextBoxColumn;
        private System.Windows.Forms.RadioButton rd_taf;
        private System.Windows.Forms.RadioButton rd_moien;
        private System.Windows.Forms.RadioButton rd_col;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_search;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtbltafsilDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblmoienfkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtblsalemaliFKDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tblsalemaliDataGridViewTextBoxColumn3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_closed;
        private DevComponents.DotNetBar.ButtonX btn_add_tafsil;
        private DevComponents.DotNetBar.ButtonX btn_delete_tafsil;
        private DevComponents.DotNetBar.ButtonX btn_edit_tafsil;
        private DevComponents.DotNetBar.ButtonX btn_save_tafsil;
        private DevComponents.DotNetBar.ButtonX btn_add_moien;
        private DevComponents.DotNetBar.ButtonX btn_edit_moien;
        private DevComponents.DotNetBar.ButtonX btn_save_moien;
        private DevComponents.DotNetBar.ButtonX btn_del_moien;

        /// <summary>
        /// Only builds the controls; the grids are filled in frm_sarfasl_Load.
        /// </summary>
        public frm_sarfasl()
        {
            InitializeComponent();
        }

        private void _btn_add_group_Click(object sender, EventArgs e)
        {
            try
            {
                // A result at or above 10000000 blocks the add and clears the code box; any other
                // value is fetched again and shown as the proposed code.
                if (Class_pelvevio.find_max_id_tbl_group() >= 10000000)
                {
                    BehComponents.MessageBoxFarsi.Show("لطفا دقت کنید کد گروه نباید از 9 رقم بیشتر باشد", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);
                    txt_cod_group.Clear();
                    return;
                }
                id_tbl_group = Class_pelvevio.find_max_id_tbl_group();
                txt_cod_group.Text = id_tbl_group.ToString();
                txt_name_group.Focus();
            }
            catch
            {
                // Any exception from the lookup ends here and shows the same length warning as the
                // check above.
                BehComponents.MessageBoxFarsi.Show("لطفا دقت کنید کد گروه نباید از 9 رقم بیشتر باشد", "خطا", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
                txt_name_group.Focus();
            }
        }

        /// <summary>
        /// Closes the form; the static ids keep their values for the next instance.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btn_save_group_Click(object sender, EventArgs e)
        {
            // In edit mode the code box holds the full stored key placed there by
            // _btn_edit_group_Click, so it is parsed without padding.
            if (is_edit_tbl_group)
            {
                // Commits pending grid edits in bs_group before the grid is rebound below.
                bs_group.EndEdit();
                // An empty box gives zero, which matches no stored group, so nothing is updated.
                var cod_group = txt_cod_group.Text.Trim().Length > 0
                ? decimal.Parse(txt_cod_group.Text)
                : decimal.Zero;



                // SingleOrDefault expects at most one group per key within a year.
                var group = db.tblgroups
                                .Where(c => c.id_tbl_group == cod_group)
                                .Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .SingleOrDefault();

                if (group != null)
                {
                    group.name = txt_name_group.Text;

                    db.SaveChanges();
                    // After saving, the grid is re-queried so it shows the new name.
                    frm_example.message_update();

                    dg_group.DataSource = Class_pelvevio.select_tbl_group();
                } 
            }
            else
            {
                // Duplicate check compares the stored key, the typed code padded with seven
                // zeros as insert_tbl_group stores it.
                decimal cod = txt_cod_group.Text.Trim().Length > 0 ? decimal.Parse(txt_cod_group.Text + "0000000") : decimal.Zero;
             
                    if (db.tblgroups.Any(n =>
                                n.id_tbl_group == cod &&
                                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                           ) == true)
                    {
                        // Rejects the code and selects it so the user can type another digit.
                        Class_pelvevio.msg_mirilor_info("سرفصل انتخاب شده از قبل  در گروه سیستم وجود دارد");
                        txt_cod_group.Focus();
                        txt_cod_group.SelectAll();
                    }
                    else
                    {
                        // With an empty box no insert happens and no message is shown.
                        if (txt_cod_group.Text != string.Empty)
                        {
                            // Only values below 10 are inserted: "3" becomes key 30000000, while
                            // "12" gets the length warning.
                            if (int.Parse(txt_cod_group.Text) < 10)
                            {
                                insert_tbl_group();
                                dg_group.DataSource = Class_pelvevio.select_tbl_group();
                            }
                            else
                            {
                                BehComponents.MessageBoxFarsi.Show("لطفا دقت کنید کد گروه نباید از 9 رقم بیشتر باشد", "خطا", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
                                txt_name_group.Focus();
                            }
                            
                        }
                    }
                
            }
        }

        /// <summary>
        /// Expects txt_cod_group to hold the typed digit. It stores digit plus seven zeros with the
        /// current fiscal year, saves, then prepares the form for the next group.
        /// </summary>
        private void insert_tbl_group()
        {
            tblgroup group = new tblgroup();
            group.id_tbl_group = decimal.Parse(txt_cod_group.Text + "0000000");
            group.name = txt_name_group.Text;
            group.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
            db.tblgroups.Add(group);
            db.SaveChanges();
            frm_example.message_save();
            // Advances the proposed code for the next entry, e.g. "3" becomes "4"; the name box is
            // cleared for it.
            txt_cod_group.Text = (int.Parse(txt_cod_group.Text) + 1).ToString();
            txt_name_group.Clear();
            txt_name_group.Focus();
        }

        /// <summary>
        /// Enter in the name box does the same job as the save button, inside one try block.
        /// </summary>
        private void txt_name_group_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    if (is_edit_tbl_group)
                    {
                        bs_group.EndEdit();
                        // The box is parsed as the full stored key; if no group matches,
                        // FirstOrDefault yields null, the assignment below throws, and the catch
                        // shows the warning.
                        var group = db.tblgroups
                                     .Where(c => c.id_tbl_group == decimal.Parse(txt_cod_group.Text))
                                     .Where(c=>c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                     .FirstOrDefault();
                        group.name = txt_name_group.Text;
                        db.SaveChanges();
                        frm_example.message_update();
                        dg_group.DataSource = Class_pelvevio.select_tbl_group();
                    }
                    else
                    {
                        // This path goes straight to the digit check and insert_tbl_group, with no
                        // duplicate lookup first.
                        if (int.Parse(txt_cod_group.Text) < 10)
                        {
                            insert_tbl_group();
                            dg_group.DataSource = Class_pelvevio.select_tbl_group();
                        }
                        else
                        {
                            BehComponents.MessageBoxFarsi.Show("لطفا دقت کنید کد گروه نباید از 9 رقم بیشتر باشد", "خطا", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
                            txt_name_group.Focus();
                        }
                    }
                }
            }
            catch
            {

                // Any failure, including a code that does not parse, shows the same message.
                BehComponents.MessageBoxFarsi.Show("لطفا دقت کنید کد گروه نباید از 9 رقم بیشتر باشد", "خطا", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
                txt_name_group.Focus();

            }
            
        }

        /// <summary>
        /// Reads CurrentRow right after binding, so it needs at least one group row for the current
        /// year.
        /// </summary>
        private void frm_sarfasl_Load(object sender, EventArgs e)
        {
            dg_group.DataSource = Class_pelvevio.select_tbl_group();
            // Cell 0 of the group grid is taken as the decimal group key; the col list is then
            // filtered by it.
            id_tbl_contorol_group = (decimal)dg_group.CurrentRow.Cells[0].Value;
            bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_contorol_group);
            bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);
            bs_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
        }

        /// <summary>
        /// Loads the selected row into the text boxes and switches save and Enter to update mode.
        /// </summary>
        private void _btn_edit_group_Click(object sender, EventArgs e)
        {
            string name = "";
            is_edit_tbl_group = true;
            id_tbl_group = (decimal)dg_group.CurrentRow.Cells[0].Value;
            if (id_tbl_group != null)
            {
                name = Class_pelvevio.select_tbl_group_by_id(id_tbl_group.Value);
                // Shows the full stored key, e.g. 30000000, which the edit branches parse back
                // directly.
                txt_cod_group.Text = id_tbl_group.ToString();
                txt_name_group.Text = name;
                txt_name_group.Focus();
            }
            else
            {
                frm_example.message_entekhab_id();
            }
            // A new context means later queries do not return entities cached by the old one.
            db = new DatabaseContext();
        }

        /// <summary>
        /// A group is deleted only when it has no col rows in the current fiscal year; all errors
        /// end in message_error.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                id_tbl_group = (decimal)dg_group.CurrentRow.Cells[0].Value;
                // A zero key makes the handler do nothing.
                if (id_tbl_group != 0)
                {
                    // The child col rows are gathered before the confirmation prompt, and the
                    // count decides the outcome after it.
                    List<tbl_col> lclo = db.tbl_col.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                          .Where(a => a.id_tbl_group_FK == id_tbl_group).ToList();

                    if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                    {
                        // Any col row under the group blocks the delete; the user must remove
                        // those first.
                        if (lclo.Count != 0)
                        {
                            BehComponents.MessageBoxFarsi.Show("گروه مورد نظر دارای کد کل میباشد ، ابتدا کد های کل باید پاک شوند", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);
                        }
                        else
                        {
                            var group = db.tblgroups
                                          .Where(a => a.id_tbl_group == id_tbl_group)
                                          .Where(a=>a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                          .FirstOrDefault();
                            // If the group is not found, nothing is removed, but the grid is still
                            // re-queried.
                            if (group != null)
                            {
                                db.tblgroups.Remove(group);
                                db.SaveChanges();
                                frm_example.message_delete();
                            }

                            dg_group.DataSource = Class_pelvevio.select_tbl_group();
                        }

                    }
                }
            }
            catch
            {
                frm_example.message_error();
            }
        }


        /// <summary>
        /// Makes the clicked group current and shows its col rows.
        /// </summary>
        private void dg_group_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            id_tbl_contorol_group = (decimal)dg_group.CurrentRow.Cells[0].Value;
            // Commits pending col edits before bs_col is given a new data source.
            bs_col.EndEdit();
            bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_contorol_group);
        }

        /// <summary>
        /// Proposes the next col code under the selected group; the user then types the name.
        /// </summary>
        private void _btn_add_col_Click(object sender, EventArgs e)
        {
            int x = 1000000;
            is_edit_tbl_col = false;
            id_tbl_group = (decimal)dg_group.CurrentRow.Cells[0].Value;
            try
            {
                // The next code is the largest col key in this group and year plus 100000, e.g. a
                // maximum of 31000000 gives 31100000; any failure here falls to the catch.
                var querycol = db.tbl_col.Where(c => c.id_tbl_group_FK == id_tbl_group).Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(c => c.id_tbl_col) + 100000;
                txt_cod_col.Text = querycol.ToString();
                txt_name_col.Focus();
            }
            catch
            {
                // The first col code is the group key plus 1000000, e.g. 30000000 gives 31000000.
                id_col = id_tbl_group + x;
                txt_cod_col.Text = id_col.ToString();
                txt_name_col.Focus();
            }
        }
    }
}
