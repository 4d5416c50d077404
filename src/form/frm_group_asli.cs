/*
 * Keeps two linked sets of records in one DatabaseContext: tbl_group_asli rows shown in
 * dg_group_asli and tbl_tafkik_group rows shown in dg_group_faree, both limited to
 * frm_login.id_tbl_sale_mali. The sub-grid follows the main grid through cod_asli, which handlers
 * refresh from the first cell of the main grid's current row and which is matched against
 * tbl_tafkik_group.cod. Each side works in two steps: add or edit fills the text boxes and sets
 * is_edit or is_edit_faree, then save inserts or updates according to that flag. Every save or
 * delete calls SaveChanges and then reloads the grid it changed.
 */
using BehComponents;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Classic.form
{
    public partial class frm_group_asli : Form
    {
        
        /// <summary>
        /// Picks insert or update in _btn_save_Click; only _btn_edit_Click sets it true and only
        /// _btn_add_Click sets it false, so after an update it stays true until add is pressed.
        /// </summary>
        public bool is_edit = false;
        /// <summary>
        /// Same role for btn_save_faree_Click: btn_edit_faree_Click sets it true and
        /// btn_add_faree_Click sets it false.
        /// </summary>
        public bool is_edit_faree = false;
        /// <summary>
        /// Key of the record loaded for editing: _btn_edit_Click stores
        /// tbl_group_asli.id_tbl_group_asli here, btn_edit_faree_Click stores tbl_tafkik_group.id,
        /// and _btn_save_Click reads it to find the row again.
        /// </summary>
        public decimal id = 0;
        /// <summary>
        /// The cod of the main-grid row the sub-grid is tied to; it is 0 when that row's first cell
        /// is null, and it becomes the cod of each new tbl_tafkik_group row.
        /// </summary>
        public decimal cod_asli = 0;
        public Thread thread1 = new Thread(Class_pelvevio.pelvevio_tr);
        /// <summary>
        /// Shared by all handlers; both edit handlers swap in a new instance after reading the
        /// record, so the save that follows loads that record again in the new context.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public frm_group_asli()
        {
            // Class_pelvevio.pelvevio_tr runs on thread1 while the controls are built, starting
            // 100 ms before InitializeComponent and ending with Abort once it returns.
            thread1.Start(); Thread.Sleep(100); InitializeComponent(); thread1.Abort();
        }
        private void frm_group_asli_Load(object sender, EventArgs e)
        {
           
            // Binds the main grid first so that cod_asli and txt_name_asli can be read from the
            // row the grid makes current; with no rows, cod_asli stays 0 and Alert_group_asli is
            // shown instead.
            List<tbl_group_asli> query = selected_dg_group_asli();
            if (query.Count != 0)
            {
                dg_group_asli.DataSource = query;
                cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
                txt_name_asli.Text = dg_group_asli.CurrentRow.Cells[1].Value.ToString();
            }
            else
            {
                Alert_group_asli.Show();
            }
            List<tbl_tafkik_group> query2 = selected_tbl_tafkik_group_by_cod();
            // The sub-grid is filled only when tbl_tafkik_group has rows for the cod_asli just
            // read.
            if (selected_tbl_tafkik_group_by_cod().Count != 0)
            {
                dg_faree_datasource();
            }
        }
        /// <summary>
        /// Source for every reload of dg_group_asli: rows of the current
        /// frm_login.id_tbl_sale_mali, sorted by cod ascending.
        /// </summary>
        List<tbl_group_asli> selected_dg_group_asli() { return db.group_asli.Where(g => g.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).OrderBy(g => g.cod).ToList(); }
        /// <summary>
        /// tbl_tafkik_group rows whose cod equals cod_asli within the same
        /// frm_login.id_tbl_sale_mali, ordered by id_tbl_tafkiki_group.
        /// </summary>
        List<tbl_tafkik_group> selected_tbl_tafkik_group_by_cod() { return db.tbl_tafkik_group.Where(g => g.cod == cod_asli).Where(g => g.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).OrderBy(g => g.id_tbl_tafkiki_group).ToList(); }
        private void btn_help_Click(object sender, EventArgs e)
        {
            radDesktopAlert2.Show();
        }
        private void Alert_group_asli_Closing(object sender, Telerik.WinControls.UI.RadPopupClosingEventArgs args)
        {
            // Closing the alert shown when no main rows exist leads straight into entering a new
            // main record.
            _btn_add_Click(null, null);
        }
        private void _btn_add_Click(object sender, EventArgs e)
        {
            is_edit = false;
            // The proposed code is the value from find_max_id_yekta_in_tbl_group_asli, then
            // reformatted by return_tree_ziro; leaving the name box moves focus to _btn_save
            // through txt_name_group_asli_Leave.
            txt_cod_group_asli.Text = Class_pelvevio.find_max_id_yekta_in_tbl_group_asli().ToString();
            txt_cod_group_asli.Text = Class_pelvevio.return_tree_ziro(txt_cod_group_asli.Text.Trim());
            txt_name_group_asli.Text = string.Empty;
            txt_name_group_asli.Focus();
        }
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (txt_cod_group_asli.Text != string.Empty)
            {
                if (txt_name_group_asli.Text != string.Empty)
                {
                    // The code box is checked before the name box, so an empty code is reported
                    // first and the name is not checked.
                    if (is_edit == false)
                    {
                        tbl_group_asli tbl_group_asli = new tbl_group_asli
                        {
                            cod = decimal.Parse(txt_cod_group_asli.Text.Trim()),
                            name = txt_name_group_asli.Text.Trim(),
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                        };
                        db.group_asli.Add(tbl_group_asli);
                        db.SaveChanges();
                        frm_example.message_save();
                        dg_group_asli.DataSource = selected_dg_group_asli();
                        // After an insert the next code is proposed at once, so entries can follow
                        // one another without pressing add.
                        _btn_add_Click(null, null);
                    }
                    else
                    {
                        // The row is found again by `id`, which was stored when editing started.
                        decimal selected = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
                        tbl_group_asli query = db.group_asli.Where(n => n.id_tbl_group_asli == id).FirstOrDefault();
                        // Before the cod changes, each tbl_tafkik_group row with the old cod and
                        // each tbl_tafsil_end row whose id_group_asli equals it, within
                        // frm_login.id_tbl_sale_mali, is moved to the new cod, and one SaveChanges
                        // writes all three changes; for example changing cod 1 to 5 moves those
                        // rows from 1 to 5.
                        decimal old_cod = query.cod;
                        decimal new_cod = decimal.Parse(txt_cod_group_asli.Text);
                        foreach (tbl_tafkik_group faree in db.tbl_tafkik_group.Where(g => g.cod == old_cod).Where(g => g.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList())
                        {
                            faree.cod = new_cod;
                        }
                        foreach (tbl_tafsil_end kala in db.tbl_tafsil_end.Where(g => g.id_group_asli == old_cod).Where(g => g.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList())
                        {
                            kala.id_group_asli = new_cod;
                        }
                        query.cod = new_cod;
                        query.name = txt_name_group_asli.Text;
                        db.SaveChanges();
                        frm_example.message_update();
                        dg_group_asli.DataSource = selected_dg_group_asli();
                        txt_cod_group_asli.Clear(); txt_name_group_asli.Clear();
                        _btn_edit.Focus();
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نام حساب را خالی نگذارید");
                    txt_name_group_asli.Focus();
                }
            }
            else { Class_pelvevio.msg_mirilor_info("لطفا کد حساب را خالی نگذارید"); txt_cod_group_asli.Focus(); }
        }
        /// <summary>
        /// Also wired to txt_name_asli's Leave, so leaving either box sends focus to the main save
        /// button.
        /// </summary>
        private void txt_name_group_asli_Leave(object sender, EventArgs e)
        {
            _btn_save.Focus();
        }
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (dg_group_asli.SelectedRows != null)
            {
                if (Class_pelvevio.msg_mirilor_warning("آیا میخواهید سرفصل انتخاب شده از سیستم پاک شود ؟", true) == true)
                {
                    decimal selected = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
                    // Removes every tbl_group_asli row in the current frm_login.id_tbl_sale_mali
                    // whose cod equals the current row's first cell, so rows sharing that cod are
                    // all deleted.
                    List<tbl_group_asli> query = db.group_asli.Where(n => n.cod == selected).Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    foreach (tbl_group_asli tbl_group_asli in query)
                    {
                        db.group_asli.Remove(tbl_group_asli);
                    }
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            else
            {
                MessageBoxFarsi.Show("ابتدا جهت حذف بایستی رکوردی را انتخاب نمائید", "هشدار ", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning);
                dg_group_asli.Focus();
            }
            // Runs in both branches, so the grid is reloaded even when the user declines the
            // deletion.
            dg_group_asli.DataSource = selected_dg_group_asli();
        }
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            decimal selected = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
            // The record is found by cod within frm_login.id_tbl_sale_mali and the first match is
            // taken; its key goes into id for _btn_save_Click.
            tbl_group_asli query = db.group_asli.Where(n => n.cod == selected).Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
            id = query.id_tbl_group_asli;
            txt_cod_group_asli.Text = query.cod.ToString();
            txt_name_group_asli.Text = query.name;
            db = new DatabaseContext();
            txt_name_group_asli.SelectAll();
            is_edit = true;
        }
        //faree
        private void btn_add_faree_Click(object sender, EventArgs e)
        {
            // Binds the new sub-record to the main grid's current row; if that row's name is
            // empty, control passes to the main add handler instead.
            txt_name_asli.Text = dg_group_asli.CurrentRow.Cells[1].Value.ToString();
            cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
            if (txt_name_asli.Text == string.Empty)
            {
                _btn_add_Click(null, null);
            }
            else
            {
                txt_cod_faree.Text = string.Empty;
                is_edit_faree = false;
                // The proposed sub-code comes from find_max_id_tbl_tafkiki_group for cod_asli,
                // reformatted by return_five_ziro.
                txt_cod_faree.Text = Class_pelvevio.find_max_id_tbl_tafkiki_group(cod_asli).ToString();
                txt_cod_faree.Text = Class_pelvevio.return_five_ziro(txt_cod_faree.Text.Trim());
                txt_name_faree.Text = string.Empty;
                txt_name_faree.Focus();
            }
           
        }
        private void MasterTemplate_Click(object sender, EventArgs e)
        {
            // A click on the main grid refreshes cod_asli and reloads the sub-grid, while
            // MasterTemplate_CellClick only refreshes cod_asli and txt_name_asli.
            txt_cod_faree.Clear();
            txt_name_asli.Text = dg_group_asli.CurrentRow.Cells[1].Value.ToString();
            cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
            dg_faree_datasource();
        }
        void dg_faree_datasource()
        {
            // Joins on cod with both sides limited to frm_login.id_tbl_sale_mali; the projected
            // names match the grid columns' FieldName values, and if two main rows share cod 3,
            // each sub-row with cod 3 appears twice.
            List<dynamic> query = db.tbl_tafkik_group.Join(db.group_asli, t => t.cod, g => g.cod, (t, g) => new { t, g })
                .Where(t => t.t.cod == cod_asli)
                .Where(t => t.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(t => t.g.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Select(t => new { id_tbl_tafkiki_group = t.t.id_tbl_tafkiki_group, name = t.t.name, cod_group_asli = t.g.cod, name_group_asli = t.g.name }).ToList<dynamic>();
            // An empty result clears the grid.
            if (query.Count != 0)
            {
                dg_group_faree.DataSource = query;
            }
            else
            {
                dg_group_faree.DataSource = query;
            }
        }
        private void MasterTemplate_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            txt_name_asli.Text = dg_group_asli.CurrentRow.Cells[1].Value.ToString();
            cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
        }
        private void btn_save_faree_Click(object sender, EventArgs e)
        {
            if (txt_cod_faree.Text != string.Empty)
            {
                if (txt_name_faree.Text != string.Empty)
                {
                    // On insert, the typed code becomes id_tbl_tafkiki_group and cod_asli becomes
                    // cod, so the sub-row belongs to the main row chosen last.
                    if (is_edit_faree == false)
                    {
                        tbl_tafkik_group tbl_tafkik_group = new tbl_tafkik_group
                        {
                            id_tbl_tafkiki_group = decimal.Parse(txt_cod_faree.Text.Trim()),
                            cod = cod_asli,
                            name = txt_name_faree.Text.Trim(),
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                        };
                        db.tbl_tafkik_group.Add(tbl_tafkik_group);
                        db.SaveChanges();
                        frm_example.message_save();
                        dg_faree_datasource();
                        // Reloads the sub-grid, then proposes the next sub-code for the same main
                        // row.
                        btn_add_faree_Click(null, null);
                    }
                    else
                    {
                        decimal selected = dg_group_faree.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_faree.CurrentRow.Cells[0].Value.ToString()) : 0;
                        cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
                        // The row is found by the sub-grid's current id_tbl_tafkiki_group together
                        // with cod_asli, both read again here, not by id; the typed code then
                        // replaces id_tbl_tafkiki_group.
                        tbl_tafkik_group query = db.tbl_tafkik_group.Where(n => n.id_tbl_tafkiki_group == selected).Where(n => n.cod == cod_asli).Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                        query.id_tbl_tafkiki_group = decimal.Parse(txt_cod_faree.Text);
                        query.name = txt_name_faree.Text;
                        db.SaveChanges();
                        frm_example.message_update();
                        dg_faree_datasource();
                        txt_cod_faree.Clear(); txt_name_faree.Clear();
                        // After an update, focus goes to the main group's edit button and
                        // is_edit_faree stays true.
                        _btn_edit.Focus();
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نام حساب را خالی نگذارید");
                    txt_name_faree.Focus();
                }
            }
            else { Class_pelvevio.msg_mirilor_info("لطفا کد حساب را خالی نگذارید"); txt_cod_faree.Focus(); }
        }
        /// <summary>
        /// Leaving the sub-name box moves focus to the sub-record save button.
        /// </summary>
        private void txt_name_faree_Leave(object sender, EventArgs e)
        {
            btn_save_faree.Focus();
        }
        private void btn_delete_faree_Click(object sender, EventArgs e)
        {
            if (dg_group_faree.CurrentRow != null)
            {
                if (Class_pelvevio.msg_mirilor_warning("آیا میخواهید سرفصل انتخاب شده از سیستم پاک شود ؟", true) == true)
                {
                    // Reads the sub-grid's current row, which the check above tests.
                    decimal selected_id_faree = dg_group_faree.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_faree.CurrentRow.Cells[0].Value.ToString()) : 0;
                    cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
                    // Removes every tbl_tafkik_group row matching the selected sub-code, the main
                    // row's cod and frm_login.id_tbl_sale_mali.
                    List<tbl_tafkik_group> query = db.tbl_tafkik_group.Where(n => n.id_tbl_tafkiki_group == selected_id_faree).Where(n => n.cod == cod_asli).Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    foreach (tbl_tafkik_group tbl_tafkik_group in query)
                    {
                        db.tbl_tafkik_group.Remove(tbl_tafkik_group);
                    }
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            else
            {
                MessageBoxFarsi.Show("ابتدا جهت حذف بایستی رکوردی را انتخاب نمائید", "هشدار ", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning);
                dg_group_faree.Focus();
            }
            // Runs in both branches, so the sub-grid is reloaded for cod_asli whether or not
            // anything was deleted.
            dg_faree_datasource();
        }
        private void btn_edit_faree_Click(object sender, EventArgs e)
        {
            // Both keys are read from the current rows of the two grids, so the main-grid row
            // decides which main group's sub-record is loaded.
            decimal selected = dg_group_faree.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_faree.CurrentRow.Cells[0].Value.ToString()) : 0;
            cod_asli = dg_group_asli.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_group_asli.CurrentRow.Cells[0].Value.ToString()) : 0;
            tbl_tafkik_group query = db.tbl_tafkik_group.Where(n => n.id_tbl_tafkiki_group == selected).Where(n => n.cod == cod_asli).Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
            // id gets tbl_tafkik_group.id here, but btn_save_faree_Click finds the row again from
            // the grids, not from id.
            id = query.id;
            txt_cod_faree.Text = query.id_tbl_tafkiki_group.ToString();
            txt_name_faree.Text = query.name;
            db = new DatabaseContext();
            txt_name_faree.SelectAll();
            is_edit_faree = true;
        }
    }
}
