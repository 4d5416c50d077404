/*
 * Lets a user load, edit and save the tbl_add_poorsant rows of one visitor (cod_visitor) for the
 * current fiscal year through the grid dg_. Leaving the code box resolves the visitor, sets
 * is_edit from whether saved rows exist, and fills the grid either from those rows or, on
 * confirmation, with every tbl_tafsil account in the Const_app range; btn_ok repeats the load
 * using a range from the settings table. cmb picks which of the darsad_* and rial_* column groups
 * are visible, and Enter in the first grid column opens Frm_Search to pick an item. Saving rejects
 * repeated item codes, then in edit mode deletes and reinserts the rows, otherwise inserts them
 * and resets the form. The static cod_visitor and is_edit carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using BehComponents;
using Classic.Models;
using static Classic.class_report;
using Classic.Properties;
using Classic.Result.ConstData;

namespace Classic.form
{
    public class frm_add_poorsant : Form
    {
        /// <summary>
        /// Context shared by every lookup in the handlers; _btn_save_Click replaces it with a new
        /// instance before writing, and later handlers then use that new one.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Static, so a caller can set it before the form is shown; Load puts it in the code box
        /// and the Leave handler overwrites it. Zero means no visitor is chosen, and btn_ok and
        /// save both refuse to go on while it is zero.
        /// </summary>
        public static decimal cod_visitor;
        /// <summary>
        /// Staging list between a query and the grid: each load rebuilds it and then copies it cell
        /// by cell into dg_, since the grid is filled by hand with AutoGenerateColumns off rather
        /// than bound.
        /// </summary>
        public List<rpt_add_poorsant> rpt_add_poorsant;
        /// <summary>
        /// Entities collected for insertion by _btn_save_Click; reset at the start of every save.
        /// </summary>
        List<Models.tbl_add_poorsant> _lst_porsant;
        /// <summary>
        /// True when the visitor already has saved rows in the current fiscal year; set by the
        /// Leave handler and btn_ok, and read by save to choose delete-and-reinsert over a plain
        /// insert. Being static, it keeps its value into the next instance of the form.
        /// </summary>
        public static bool is_edit;
        public frm_add_poorsant()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Shows the preset visitor code and its name, or an empty label when the visitor or its
        /// name is null, then puts the caret in the code box with its text selected so typing
        /// replaces it.
        /// </summary>
        private void frm_add_poorsant_Load(object sender, EventArgs e)
        {
            txt_cod_visitor.Text = cod_visitor.ToString();
            var visitor = db.tbl_add_visitor.FirstOrDefault(n => n.cod_visitor == cod_visitor);
            lbl_name.Text =
             visitor == null || visitor.name_ == null
                 ? string.Empty
                 : visitor.name_;
            txt_cod_visitor.Focus();
            txt_cod_visitor.SelectAll();
            // Set here, not in the designer: under Mono a grid that edits on entry takes the focus
            // while the window is made, before this shows the visitor, and the code box's Leave
            // then finds it empty.
            dg_.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        /// <summary>
        /// Intercepts Enter for the whole form. While a grid cell is being edited in the first
        /// column (id_tafsil) and that cell holds null, zero or DBNull, Frm_Search is opened
        /// modally and its static results fill the row's code and name. Returning true consumes the
        /// key so it never reaches the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            
            if (keyData == Keys.Return)
            {
                if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    dg_.EndEdit();
                    if (dg_.CurrentCell.ColumnIndex == 0)
                    {
                        // The null test must come first: ToString on a null Value would throw,
                        // while DBNull's ToString gives an empty string and reaches the last test.
                        if (dg_.CurrentRow.Cells["id_tafsil"].Value == null || dg_.CurrentRow.Cells["id_tafsil"].Value.ToString() == "0" || dg_.CurrentRow.Cells["id_tafsil"].Value == DBNull.Value)
                        {
                            // The flag is static on Frm_Search and is switched on only while this
                            // dialog is open.
                            Frm_Search.mahdodeh_anbar = true;
                            new Frm_Search().ShowDialog();
                            Frm_Search.mahdodeh_anbar = false;
                            // The dialog's static fields are copied whatever way it was closed, so
                            // closing without a choice writes their current values into the row.
                            dg_.CurrentRow.Cells["id_tafsil"].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                            dg_.CurrentRow.Cells["name_kala"].Value = Frm_Search.NameSarfaslDgvFrmSearch;
                        }
                        // With the tab sent below, Enter in the first column sends two tabs and
                        // moves the caret two cells on, past name_kala.
                        SendKeys.Send("{tab}");
                    }
                }
                // Every Enter, in the grid or elsewhere, becomes a tab, so Enter walks through the
                // controls in tab order.
                SendKeys.Send("{tab}");
                return true;
            }
            else
            {
                if (keyData == Keys.Return)
                    SendKeys.Send("{tab}");

                return base.ProcessCmdKey(ref msg, keyData);
            }

        }
        /// <summary>
        /// Resolves the typed visitor code and loads its rows into the grid. cod_visitor and
        /// is_edit are set before the visitor is validated; an unknown code resets cod_visitor to
        /// zero and returns focus to the box, so the buttons then refuse to act. A known visitor
        /// with saved rows in the current fiscal year (frm_login.id_tbl_sale_mali) gets those rows;
        /// one without them is offered a grid of item accounts.
        /// </summary>
        private void txt_cod_visitor_Leave(object sender, EventArgs e)
        {
            // Empty text and "0" both give zero; any other text goes to decimal.Parse, which
            // throws on text that is not a number. The box is configured with TypeNumricOnly in
            // InitializeComponent.
            cod_visitor = txt_cod_visitor.Text != "0" && txt_cod_visitor.Text != string.Empty
                ? decimal.Parse(txt_cod_visitor.Text)
                : decimal.Zero;
            var lst_porsanat = db.tbl_add_poorsant.Any(n => n.cod_visitor_FK == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (lst_porsanat) is_edit = true;
            else is_edit = false;
            if (txt_cod_visitor.Text == "0" && txt_cod_visitor.Text == string.Empty)
            {
                Class_pelvevio.msg_mirilor_info("لطفا در انتخاب کد ویزیتور دقت فرمائید");
                return;
            }
            // The visitor must exist in the current fiscal year; Load's name lookup has no
            // fiscal-year filter, so a name shown on open can belong to a visitor this check
            // rejects.
            var cod_exist = db.tbl_add_visitor.Any(n => n.cod_visitor == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (cod_exist)
            {
                cod_visitor = decimal.Parse(txt_cod_visitor.Text);
                lbl_name.Text = db.tbl_add_visitor.FirstOrDefault(n => n.cod_visitor == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).name_;
            }
            else
            {
                Class_pelvevio.msg_mirilor_info(" کد " + txt_cod_visitor.Text + "تعریف شده نیست ابتدا بایستی آنرا در صفحه قبلی تعریف نمائید");
                cod_visitor = new decimal();
                txt_cod_visitor.Focus();
                return;
            }
            if (cod_visitor != decimal.Zero)
            {
                var lst = db.tbl_add_poorsant.Where(n => n.cod_visitor_FK == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (lst.Any())
                {
                    // Each saved entity is copied with its id, but the grid fill below sets only
                    // the eight visible columns, so the hidden id cell stays empty.
                    rpt_add_poorsant = new List<rpt_add_poorsant>();
                    foreach (var item in lst)
                    {
                        var row = new rpt_add_poorsant
                        {
                            id = item.id,
                            name_kala = item.name_kala,
                            cod_visitor_FK = item.cod_visitor_FK,
                            darsad_khordeh = item.darsad_khordeh,
                            darsad_omdeh = item.darsad_omdeh,
                            darsad_pakhsh = item.darsad_pakhsh,
                            id_tafsil = item.id_tafsil,
                            rial_khordeh = item.rial_khordeh,
                            rial_omdeh = item.rial_omdeh,
                            rial_pakhsh = item.rial_pakhsh
                        };
                        rpt_add_poorsant.Add(row);

                    }
                    dg_.AutoGenerateColumns = false;
                    if (rpt_add_poorsant.Any())
                    {
                        // Rows are cleared and re-added by index: after Clear only the new-row
                        // placeholder remains, and each Rows.Add() lands at position i. With 3
                        // saved rows, indexes 0, 1 and 2 are filled and the placeholder ends up at
                        // index 3.
                        dg_.Rows.Clear();
                        dg_.EndEdit();
                        for (var i = 0; i < rpt_add_poorsant.Count; i++)
                        {
                            dg_.Rows.Add();
                            dg_.Rows[i].Cells["id_tafsil"].Value = rpt_add_poorsant[i].id_tafsil;
                            dg_.Rows[i].Cells["name_kala"].Value = rpt_add_poorsant[i].name_kala;
                            dg_.Rows[i].Cells["darsad_khordeh"].Value = rpt_add_poorsant[i].darsad_khordeh;
                            dg_.Rows[i].Cells["darsad_omdeh"].Value = rpt_add_poorsant[i].darsad_omdeh;
                            dg_.Rows[i].Cells["darsad_pakhsh"].Value = rpt_add_poorsant[i].darsad_pakhsh;
                            dg_.Rows[i].Cells["rial_khordeh"].Value = rpt_add_poorsant[i].rial_khordeh;
                            dg_.Rows[i].Cells["rial_omdeh"].Value = rpt_add_poorsant[i].rial_omdeh;
                            dg_.Rows[i].Cells["rial_pakhsh"].Value = rpt_add_poorsant[i].rial_pakhsh;
                        }
                    }
                }
                else
                {
                    // With no saved rows the user may ask for a starter grid: on Yes every
                    // tbl_tafsil account whose id lies between Const_app.az_cod_anbar and
                    // ta_cod_anbar, both inclusive, is listed with its rate fields left unset; on
                    // No the grid is emptied.
                    if (MessageBoxFarsi.Show("شما هنوز پورسانی برای این ویزیتور تعریف نکرده اید آیا لیست کامل کالا جهت تعریف پورسانت نمایش داده شود ؟آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        var azcod = Const_app.az_cod_anbar;
                        var tacod = Const_app.ta_cod_anbar;
                        // A zero at either end of the range counts as not configured and only
                        // shows a message.
                        if (azcod != 0 && tacod != 0)
                        {
                            // Unlike btn_ok_Click, this query does not filter tbl_tafsil by fiscal
                            // year and takes its bounds from Const_app rather than from the
                            // settings row.
                            var kala_ = db.tbl_tafsil.Where(a => a.id_tbl_tafsil >= azcod)
                                .Where(a => a.id_tbl_tafsil <= tacod).Select(a =>
                                    new
                                    {
                                        id_tbl_tafsil = a.id_tbl_tafsil,
                                        name = a.name
                                    });
                            if (kala_.Any())
                            {
                                rpt_add_poorsant = new List<rpt_add_poorsant>();
                                // The code is parsed again from the box; here it equals
                                // cod_visitor, which was reassigned from the same text when the
                                // visitor check passed.
                                var txt = decimal.Parse(txt_cod_visitor.Text);
                                foreach (var item in kala_)
                                {
                                    var row = new rpt_add_poorsant
                                    {
                                        name_kala = item.name,
                                        cod_visitor_FK = txt,
                                        id_tafsil = item.id_tbl_tafsil
                                    };
                                    rpt_add_poorsant.Add(row);
                                }
                                dg_.AutoGenerateColumns = false;
                                if (rpt_add_poorsant.Any())
                                {
                                    dg_.Rows.Clear();
                                    dg_.EndEdit();
                                    for (var i = 0; i < rpt_add_poorsant.Count; i++)
                                    {
                                        dg_.Rows.Add();
                                        dg_.Rows[i].Cells["id_tafsil"].Value = rpt_add_poorsant[i].id_tafsil;
                                        dg_.Rows[i].Cells["name_kala"].Value = rpt_add_poorsant[i].name_kala;
                                        dg_.Rows[i].Cells["darsad_khordeh"].Value = rpt_add_poorsant[i].darsad_khordeh;
                                        dg_.Rows[i].Cells["darsad_omdeh"].Value = rpt_add_poorsant[i].darsad_omdeh;
                                        dg_.Rows[i].Cells["darsad_pakhsh"].Value = rpt_add_poorsant[i].darsad_pakhsh;
                                        dg_.Rows[i].Cells["rial_khordeh"].Value = rpt_add_poorsant[i].rial_khordeh;
                                        dg_.Rows[i].Cells["rial_omdeh"].Value = rpt_add_poorsant[i].rial_omdeh;
                                        dg_.Rows[i].Cells["rial_pakhsh"].Value = rpt_add_poorsant[i].rial_pakhsh;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا با تیم پشتیبانی جهت تنظیمات کد انبار در جدول ستینگ هماهنگ شوید");
                        }
                    }
                    else
                    {
                        // DataSource is dropped before Rows.Clear because the rows of a bound
                        // DataGridView cannot be cleared directly.
                        dg_.DataSource = null;
                        dg_.Rows.Clear();
                    }
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info(" کد " + txt_cod_visitor.Text + "تعریف شده نیست ابتدا بایستی آنرا در صفحه قبلی تعریف نمائید");
                cod_visitor = new decimal();
                txt_cod_visitor.Focus();
            }
        }

        /// <summary>
        /// Enter in the code box moves to cmb and, once a visitor is resolved, reminds the user to
        /// pick the rate type there. Focus() raises the box's Leave handler as focus moves, so
        /// cod_visitor is already updated when it is tested.
        /// </summary>
        private void txt_cod_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                cmb.Focus();
                if (cod_visitor != decimal.Zero)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا در قسمت نوع انتخاب ، نحوه پورسانت بر اساس درصد یا ریــال را مشخص نمائید");
                }

            }
        }

        /// <summary>
        /// Enter with nothing chosen shows a reminder and keeps focus on cmb; as a drop-down list,
        /// cmb has empty Text only while no item is selected.
        /// </summary>
        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (cmb.Text == string.Empty)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نوع پورسانت را مشخص نمائید");
                    cmb.Focus();
                }

            }
        }

        /// <summary>
        /// Shows the rate columns for the chosen type: index 0 shows the darsad_* columns, 1 the
        /// rial_* columns and 2 both; -1, as set after a first save, leaves visibility unchanged.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb.SelectedIndex == 0)
            {
                dg_.Columns["rial_khordeh"].Visible = false;
                dg_.Columns["rial_omdeh"].Visible = false;
                dg_.Columns["rial_pakhsh"].Visible = false;
                dg_.Columns["darsad_khordeh"].Visible = true;
                dg_.Columns["darsad_omdeh"].Visible = true;
                dg_.Columns["darsad_pakhsh"].Visible = true;

            }
            if (cmb.SelectedIndex == 1)
            {
                dg_.Columns["rial_khordeh"].Visible = true;
                dg_.Columns["rial_omdeh"].Visible = true;
                dg_.Columns["rial_pakhsh"].Visible = true;

                dg_.Columns["darsad_khordeh"].Visible = false;
                dg_.Columns["darsad_omdeh"].Visible = false;
                dg_.Columns["darsad_pakhsh"].Visible = false;

            }
            if (cmb.SelectedIndex == 2)
            {
                dg_.Columns["rial_khordeh"].Visible = true;
                dg_.Columns["rial_omdeh"].Visible = true;
                dg_.Columns["rial_pakhsh"].Visible = true;

                dg_.Columns["darsad_khordeh"].Visible = true;
                dg_.Columns["darsad_omdeh"].Visible = true;
                dg_.Columns["darsad_pakhsh"].Visible = true;
            }
            // The loop stops before the last row, the grid's new-row placeholder. A single row
            // with a missing or zero item code clears every row; RowCount then drops to 1, just
            // the placeholder, and the loop ends.
            for (var i = 0; i < dg_.RowCount - 1; i++)
            {
                if (dg_.Rows[i].Cells["id_tafsil"].Value == null || dg_.Rows[i].Cells["id_tafsil"].Value.ToString() == "0")
                {
                    dg_.Rows.Clear();
                }

            }

        }


        /// <summary>
        /// Reloads the grid for the current visitor once a type is chosen in cmb. It re-reads
        /// is_edit from the database and takes the item-account range from the first row returned
        /// by select_name_by_tbl_setting_by_noe_factor(21). In edit mode the saved rows are
        /// reloaded; otherwise it only checks that the range holds accounts for the current fiscal
        /// year.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cod_visitor == decimal.Zero)
            {
                Class_pelvevio.msg_mirilor_info("لطفا ابتدا کد ویزیتور را تعریف نمایید");

            }
            else
            {
                var azcod = new decimal();
                var tacod = new decimal();
                var lst = db.tbl_add_poorsant.Any(n => n.cod_visitor_FK == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                is_edit = lst;
                if (cmb.SelectedIndex >= 0)
                {
                    dg_.Focus();
                    var setting = Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(21).FirstOrDefault();
                    // A missing settings row or null bounds give zero; with no settings row, azcod
                    // and tacod are both 0 and the range query below matches only an account whose
                    // id is 0.
                    azcod = setting != null ? setting.id_tbl_tafsili_Fk.GetValueOrDefault() : decimal.Zero;
                    tacod = setting != null ? setting.ta_id_tbl_tafsili_FK.GetValueOrDefault() : decimal.Zero;
                    if (is_edit)
                    {
                        // Clearing DataSource lets the Rows.Clear below work on an unbound grid.
                        dg_.DataSource = null;

                        if (cod_visitor != decimal.Zero)
                        {
                            var lst2 = db.tbl_add_poorsant
                                .Where(n => n.cod_visitor_FK == cod_visitor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                            if (lst2.Count > 0)
                            {
                                rpt_add_poorsant = new List<rpt_add_poorsant>();
                                foreach (var item in lst2)
                                {
                                    var row = new rpt_add_poorsant
                                    {
                                        id = item.id,
                                        name_kala = item.name_kala,
                                        cod_visitor_FK = item.cod_visitor_FK,
                                        darsad_khordeh = item.darsad_khordeh,
                                        darsad_omdeh = item.darsad_omdeh,
                                        darsad_pakhsh = item.darsad_pakhsh,
                                        id_tafsil = item.id_tafsil,
                                        rial_khordeh = item.rial_khordeh,
                                        rial_omdeh = item.rial_omdeh,
                                        rial_pakhsh = item.rial_pakhsh
                                    };
                                    rpt_add_poorsant.Add(row);
                                }
                                dg_.AutoGenerateColumns = false;
                                if (rpt_add_poorsant.Count > 0)
                                {
                                    dg_.Rows.Clear();
                                    dg_.EndEdit();
                                    for (var i = 0; i < rpt_add_poorsant.Count; i++)
                                    {
                                        dg_.Rows.Add();
                                        dg_.Rows[i].Cells["id_tafsil"].Value = rpt_add_poorsant[i].id_tafsil;
                                        dg_.Rows[i].Cells["name_kala"].Value = rpt_add_poorsant[i].name_kala;
                                        dg_.Rows[i].Cells["darsad_khordeh"].Value = rpt_add_poorsant[i].darsad_khordeh;
                                        dg_.Rows[i].Cells["darsad_omdeh"].Value = rpt_add_poorsant[i].darsad_omdeh;
                                        dg_.Rows[i].Cells["darsad_pakhsh"].Value = rpt_add_poorsant[i].darsad_pakhsh;
                                        dg_.Rows[i].Cells["rial_khordeh"].Value = rpt_add_poorsant[i].rial_khordeh;
                                        dg_.Rows[i].Cells["rial_omdeh"].Value = rpt_add_poorsant[i].rial_omdeh;
                                        dg_.Rows[i].Cells["rial_pakhsh"].Value = rpt_add_poorsant[i].rial_pakhsh;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Only whether any account exists is used: the grid is not filled from
                        // this list, and an empty result shows a message and returns before the
                        // empty-code sweep.
                        var kala_ = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Where(a => a.id_tbl_tafsil >= azcod && a.id_tbl_tafsil <= tacod).Select(a =>
                                new
                                {
                                    id_tafsil = a.id_tbl_tafsil,
                                    name_kala = a.name
                                }).ToList();
                        if (kala_.Any())
                        {

                            dg_.EndEdit();
                            dg_.EndEdit();
                            dg_.EndEdit();

                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("شما در انبار هنوزی سرفصلی تعریف نکرده اید\nیا محدوده سرفصل انبار در جدول تنظیمات تعریف نشده است ");
                            return;
                        }
                    }
                    // Same sweep as in cmb_SelectedIndexChanged: any row before the placeholder
                    // with a missing or zero item code clears the whole grid.
                    for (var i = 0; i < dg_.RowCount - 1; i++)
                    {
                        if (dg_.Rows[i].Cells["id_tafsil"].Value == null || dg_.Rows[i].Cells["id_tafsil"].Value.ToString() == "0")
                        {
                            dg_.Rows.Clear();
                        }
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا نوع انتخابی را مشخص نمائید تا سیستم بتواند بر اساس انتخاب شما به محاسبه پورسانت بپردازد");
                    cmb.Focus();
                }
                dg_.Focus();
            }

        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the grid and writes it to tbl_add_poorsant for cod_visitor. The checks run in
        /// order: a visitor must be set, no item code may repeat, the grid must have rows and a
        /// type must be chosen in cmb. The first failure shows a message and returns with nothing
        /// written, and is_edit then picks the write path.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            _lst_porsant = new List<tbl_add_poorsant>();

            if (cod_visitor == decimal.Zero)
            {
                Class_pelvevio.msg_mirilor_info("لطفا ابتدا کد ویزیتور را تعریف نمایید");
                return;
            }
            // Each row i before the placeholder with a non-zero code is compared with every other
            // row j, the placeholder included. For codes 101, 205, 101 in rows 0 to 2, i = 0 meets
            // j = 2, so row 2 is selected and put into edit on its first cell before the method
            // returns.
            for (var i = 0; i < dg_.RowCount - 1; i++)
            {
                if (dg_.Rows[i].Cells["id_tafsil"].Value == null || dg_.Rows[i].Cells["id_tafsil"].Value.ToString() == "0")
                {
                    continue;
                }
                else
                {
                    // A DBNull cell counts as zero and is skipped like an empty one.
                    var fstr = dg_.Rows[i].Cells["id_tafsil"].Value != DBNull.Value ? decimal.Parse(dg_.Rows[i].Cells["id_tafsil"].Value.ToString()) : decimal.Zero;
                    if (fstr == decimal.Zero) continue;
                    for (int j = 0; j < dg_.RowCount; j++)
                    {
                        if (dg_.Rows[j].Cells["id_tafsil"].Value == null) continue;
                        if (i == j) continue;
                        decimal other;
                        // TryParse lets cells holding non-numeric text be skipped instead of
                        // throwing.
                        if (!decimal.TryParse(dg_.Rows[j].Cells["id_tafsil"].Value.ToString(), out other) || other != fstr) continue;
                        string result = "";
                        result = dg_.Rows[j].Cells["name_kala"].Value.ToString();
                        Class_pelvevio.msg_mirilor_info("سرفصل زیر بیشتر از یکبار تعریف شده آنرا اصلاح کنید" + "\n" + fstr + " " + result);
                        result = "";
                        dg_.Rows[j].Selected = true;
                        dg_.CurrentCell = dg_.Rows[j].Cells[0];
                        dg_.BeginEdit(true);
                        return;
                    }
                }
            }

            // Rows.Count includes the new-row placeholder, so this triggers only when the grid has
            // no rows at all.
            if (dg_.Rows.Count <= 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا ابتدا نوع پورسانت را مشخص و کلید انتخاب را فشار دهید و بعد دکمه ذخیره را کلیک نمائید");
                cmb.Focus();
                return;
            }
            if (cmb.SelectedIndex < 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفـــا نوع پورسانت را مشخص نمائید");
                cmb.Focus();
                return;
            }
            // A fresh context tracks nothing yet, so entities loaded by earlier queries on the old
            // one take no part in this SaveChanges.
            db = new DatabaseContext();
            {
                // In edit mode all saved rows for this visitor and fiscal year are removed, and the
                // removal is saved together with the new rows. The whole grid is then inserted as new rows, so the values in the
                // hidden id column are not carried over to the saved rows.
                if (is_edit)
                {
                    var lst_porsant = db.tbl_add_poorsant.Where(a => a.cod_visitor_FK == cod_visitor)
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .ToList();
                    if (lst_porsant.Any())
                    {
                        db.tbl_add_poorsant.RemoveRange(lst_porsant);
                    }
                    // Unlike the duplicate check, this loop covers every row, including the
                    // placeholder, whose null cells read as zero.
                    for (var i = 0; i < dg_.RowCount; i++)
                    {
                        var id = dg_["id", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["id", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        if (id == decimal.Zero)
                            id = id + 1;
                        // Each null cell reads as zero, or as an empty name; rial_omdeh also
                        // treats DBNull as zero.
                        var id_tafsil = dg_["id_tafsil", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["id_tafsil", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var full_name = dg_["name_kala", dg_.Rows[i].Index].Value != null
                            ? dg_["name_kala", dg_.Rows[i].Index].Value.ToString()
                            : "";
                        var darsad_khordeh = dg_["darsad_khordeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_khordeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var darsad_omdeh = dg_["darsad_omdeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_omdeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var darsad_pakhsh = dg_["darsad_pakhsh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_pakhsh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_khordeh = dg_["rial_khordeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["rial_khordeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_omdeh = dg_["rial_omdeh", dg_.Rows[i].Index].Value != null &&
                            dg_["rial_omdeh", dg_.Rows[i].Index].Value != DBNull.Value
                            ? Convert.ToDecimal(dg_["rial_omdeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_pakhsh = dg_["rial_pakhsh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["rial_pakhsh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        // Returning here leaves before SaveChanges, so neither the queued removal
                        // nor any new row is written.
                        if (cod_visitor != decimal.Zero)
                        {
                            // A row is written only when Class_pelvevio.vojood_darad accepts its
                            // item code. Rows it rejects are dropped without a message.
                            if (Class_pelvevio.vojood_darad(id_tafsil))
                            {
                                // The fiscal-year key written comes from Const_app.id_sale_mali,
                                // while the queries in this form filter on
                                // frm_login.id_tbl_sale_mali.
                                var poorsant_ = new tbl_add_poorsant
                                {
                                    id_tbl_sale_mali_FK = Const_app.id_sale_mali,
                                    cod_visitor_FK = cod_visitor,
                                    id_tafsil = id_tafsil,
                                    name_kala = full_name,
                                    darsad_khordeh = darsad_khordeh,
                                    darsad_omdeh = darsad_omdeh,
                                    darsad_pakhsh = darsad_pakhsh,
                                    rial_khordeh = rial_khordeh,
                                    rial_omdeh = rial_omdeh,
                                    rial_pakhsh = rial_pakhsh
                                };
                                _lst_porsant.Add(poorsant_);
                            }
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا کد ویزیتور را درست انتخاب نمائید");
                            return;
                        }
                    }
                    if (_lst_porsant.Any())
                    {
                        db.tbl_add_poorsant.AddRange(_lst_porsant);
                    }
                    // SaveChanges runs even when no grid row was accepted, so an update can leave
                    // the visitor with no saved rows.
                    db.SaveChanges();

                    // After an update the grid, code box and cmb keep their contents, unlike after
                    // a first save.
                    frm_example.message_update();
                    return;
                }

                // First save: the same cell-to-entity mapping as the edit path, without any
                // removal.
                if (!is_edit)
                {
                    for (var i = 0; i < dg_.RowCount; i++)
                    {
                        var id = dg_["id", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["id", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        if (id == decimal.Zero)
                            id = id + 1;
                        var id_tafsil = dg_["id_tafsil", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["id_tafsil", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var full_name = dg_["name_kala", dg_.Rows[i].Index].Value != null
                            ? dg_["name_kala", dg_.Rows[i].Index].Value.ToString()
                            : "";
                        var darsad_khordeh = dg_["darsad_khordeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_khordeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var darsad_omdeh = dg_["darsad_omdeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_omdeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var darsad_pakhsh = dg_["darsad_pakhsh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["darsad_pakhsh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_khordeh = dg_["rial_khordeh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["rial_khordeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_omdeh = dg_["rial_omdeh", dg_.Rows[i].Index].Value != null &&
                            dg_["rial_omdeh", dg_.Rows[i].Index].Value != DBNull.Value
                            ? Convert.ToDecimal(dg_["rial_omdeh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        var rial_pakhsh = dg_["rial_pakhsh", dg_.Rows[i].Index].Value != null
                            ? Convert.ToDecimal(dg_["rial_pakhsh", dg_.Rows[i].Index].Value)
                            : decimal.Zero;
                        if (cod_visitor != decimal.Zero)
                        {
                            if (Class_pelvevio.vojood_darad(id_tafsil))
                            {
                                var poorsant_ = new tbl_add_poorsant
                                {
                                    id_tbl_sale_mali_FK = Const_app.id_sale_mali,
                                    cod_visitor_FK = cod_visitor,
                                    id_tafsil = id_tafsil,
                                    name_kala = full_name,
                                    darsad_khordeh = darsad_khordeh,
                                    darsad_omdeh = darsad_omdeh,
                                    darsad_pakhsh = darsad_pakhsh,
                                    rial_khordeh = rial_khordeh,
                                    rial_omdeh = rial_omdeh,
                                    rial_pakhsh = rial_pakhsh
                                };
                                _lst_porsant.Add(poorsant_);
                            }
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا کد ویزیتور را درست انتخاب نمائید");
                            return;
                        }
                    }
                    // If no row was accepted, nothing is saved and no message is shown. After a
                    // save the form is reset for the next visitor; setting cmb to -1 raises
                    // cmb_SelectedIndexChanged over an empty grid, and cod_visitor keeps its value
                    // until the code box is left again.
                    if (_lst_porsant.Any())
                    {
                        db.tbl_add_poorsant.AddRange(_lst_porsant);
                        db.SaveChanges();
                        frm_example.message_save();
                        dg_.DataSource = null;
                        dg_.Rows.Clear();
                        dg_.EndEdit();
                        lbl_name.ResetText();
                        txt_cod_visitor.Clear();
                        cmb.SelectedIndex = -1;
                    }
                }
            }

        }

        /// <summary>
        /// Removes the current row unless it is the new-row placeholder, which DataGridView refuses
        /// to remove. DataSource is cleared first so Rows.Remove works on an unbound grid.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            dg_.DataSource = null;
            dg_.AutoGenerateColumns = false;
            dg_.EndEdit();
            if (dg_.CurrentRow != null && !dg_.CurrentRow.IsNewRow)
            {
                dg_.EndEdit();
                dg_.Rows.Remove(dg_.CurrentRow);
            }

        }

        /// <summary>
        /// After confirmation, empties the grid and leaves one blank row for entry; the sweep can
        /// already clear the grid, and the Clear after it covers the rest. Focus returns to the
        /// grid whether or not the user confirmed.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                for (var i = 0; i < dg_.RowCount - 1; i++)
                {
                    if (dg_.Rows[i].Cells["id_tafsil"].Value == null || dg_.Rows[i].Cells["id_tafsil"].Value.ToString() == "0")
                    {
                        dg_.Rows.Clear();
                    }
                }
                dg_.DataSource = null;
                dg_.Rows.Clear();
                dg_.Rows.Add();
            }
            dg_.Focus();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's column order puts id_tafsil at index 0, which
        /// ProcessCmdKey and the duplicate check rely on, and the hidden id last; name_kala is
        /// read-only, so names come only from Frm_Search or a load. The three cmb items, in order,
        /// are indexes 0 to 2 in cmb_SelectedIndexChanged. Shortcuts: Ctrl+Enter for btn_ok, F2
        /// save, F8 exit, Ctrl+D delete row, Ctrl+Del clear all.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_poorsant));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.cmb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_visitor = new TextBoxtest.TxtProNet();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.id_tafsil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_khordeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_omdeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_pakhsh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rial_khordeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rial_omdeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rial_pakhsh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dg_);
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this.cmb);
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_cod_visitor);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(527, 402);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // dg_
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.NullValue = null;
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_tafsil,
            this.name_kala,
            this.darsad_khordeh,
            this.darsad_omdeh,
            this.darsad_pakhsh,
            this.rial_khordeh,
            this.rial_omdeh,
            this.rial_pakhsh,
            this.id});
            this.dg_.Location = new System.Drawing.Point(9, 83);
            this.dg_.MultiSelect = false;
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_.RowHeadersVisible = false;
            this.dg_.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dg_.RowTemplate.DefaultCellStyle.NullValue = null;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(512, 230);
            this.dg_.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(9, 50);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this.btn_ok.Size = new System.Drawing.Size(140, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "نمایش کالا";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // cmb
            // 
            this.cmb.DisplayMember = "Text";
            this.cmb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb.ForeColor = System.Drawing.Color.Black;
            this.cmb.FormattingEnabled = true;
            this.cmb.ItemHeight = 22;
            this.cmb.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmb.Location = new System.Drawing.Point(6, 16);
            this.cmb.Name = "cmb";
            this.cmb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb.Size = new System.Drawing.Size(94, 28);
            this.cmb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb.TabIndex = 1;
            this.cmb.WatermarkText = "نوع انتخابی";
            this.cmb.SelectedIndexChanged += new System.EventHandler(this.cmb_SelectedIndexChanged);
            this.cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_KeyDown);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "درصد";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "ریال";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "هـــــــــــر دو";
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(148, 21);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(158, 23);
            this.lbl_name.TabIndex = 37;
            this.lbl_name.Text = "کــــــد ویزیتور :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(314, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(67, 23);
            this.labelX2.TabIndex = 37;
            this.labelX2.Text = "نام ویزیتور :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(424, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(89, 23);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "کــــــد ویزیتور :";
            // 
            // txt_cod_visitor
            // 
            this.txt_cod_visitor.AutoSprator = false;
            this.txt_cod_visitor.EnterToTab = true;
            this.txt_cod_visitor.EscToClose = true;
            this.txt_cod_visitor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_visitor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_visitor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_visitor.FocusTextSelect = true;
            this.txt_cod_visitor.Location = new System.Drawing.Point(387, 17);
            this.txt_cod_visitor.MessageEmptyShowDialog = false;
            this.txt_cod_visitor.MessegeEmpty = "";
            this.txt_cod_visitor.MessegeEmptyInFormRight = true;
            this.txt_cod_visitor.MessegeEmptyShowInForm = false;
            this.txt_cod_visitor.Name = "txt_cod_visitor";
            this.txt_cod_visitor.Size = new System.Drawing.Size(31, 27);
            this.txt_cod_visitor.TabIndex = 0;
            this.txt_cod_visitor.TypeAllChar = false;
            this.txt_cod_visitor.TypeDateShamsi = false;
            this.txt_cod_visitor.TypeEnglishOnly = false;
            this.txt_cod_visitor.TypeFarsiOnly = false;
            this.txt_cod_visitor.TypeNumricOnly = true;
            this.txt_cod_visitor.TypeOtherChar = "";
            this.txt_cod_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_visitor_KeyDown);
            this.txt_cod_visitor.Leave += new System.EventHandler(this.txt_cod_visitor_Leave);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this._btn_delete);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 351);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(521, 45);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(11, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(440, 6);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 0;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // id_tafsil
            // 
            this.id_tafsil.DataPropertyName = "id_tafsil";
            this.id_tafsil.HeaderText = "کد سرفصل";
            this.id_tafsil.MaxInputLength = 8;
            this.id_tafsil.Name = "id_tafsil";
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نام سرفصل";
            this.name_kala.MaxInputLength = 8;
            this.name_kala.Name = "name_kala";
            this.name_kala.ReadOnly = true;
            this.name_kala.Width = 200;
            // 
            // darsad_khordeh
            // 
            this.darsad_khordeh.DataPropertyName = "darsad_khordeh";
            dataGridViewCellStyle3.Format = "##.###";
            dataGridViewCellStyle3.NullValue = "0";
            this.darsad_khordeh.DefaultCellStyle = dataGridViewCellStyle3;
            this.darsad_khordeh.HeaderText = "درصد خرده";
            this.darsad_khordeh.MaxInputLength = 10;
            this.darsad_khordeh.Name = "darsad_khordeh";
            // 
            // darsad_omdeh
            // 
            this.darsad_omdeh.DataPropertyName = "darsad_omdeh";
            dataGridViewCellStyle4.Format = "##.###";
            dataGridViewCellStyle4.NullValue = "0";
            this.darsad_omdeh.DefaultCellStyle = dataGridViewCellStyle4;
            this.darsad_omdeh.HeaderText = "درصد عمده";
            this.darsad_omdeh.Name = "darsad_omdeh";
            // 
            // darsad_pakhsh
            // 
            this.darsad_pakhsh.DataPropertyName = "darsad_pakhsh";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "##.###";
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.darsad_pakhsh.DefaultCellStyle = dataGridViewCellStyle5;
            this.darsad_pakhsh.HeaderText = "درصد پخش";
            this.darsad_pakhsh.MaxInputLength = 32;
            this.darsad_pakhsh.Name = "darsad_pakhsh";
            // 
            // rial_khordeh
            // 
            this.rial_khordeh.DataPropertyName = "rial_khordeh";
            dataGridViewCellStyle6.NullValue = "0";
            this.rial_khordeh.DefaultCellStyle = dataGridViewCellStyle6;
            this.rial_khordeh.HeaderText = "ریال خرده";
            this.rial_khordeh.Name = "rial_khordeh";
            // 
            // rial_omdeh
            // 
            this.rial_omdeh.DataPropertyName = "rial_omdeh";
            dataGridViewCellStyle7.NullValue = "0";
            this.rial_omdeh.DefaultCellStyle = dataGridViewCellStyle7;
            this.rial_omdeh.HeaderText = "ریال عمده";
            this.rial_omdeh.Name = "rial_omdeh";
            // 
            // rial_pakhsh
            // 
            this.rial_pakhsh.DataPropertyName = "rial_pakhsh";
            dataGridViewCellStyle8.NullValue = "0";
            this.rial_pakhsh.DefaultCellStyle = dataGridViewCellStyle8;
            this.rial_pakhsh.HeaderText = "ریال پخش";
            this.rial_pakhsh.Name = "rial_pakhsh";
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(230, 6);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this._btn_delete.Size = new System.Drawing.Size(86, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 22;
            this._btn_delete.Text = "حذف سطر";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(138, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlDel);
            this.buttonX1.Size = new System.Drawing.Size(86, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 23;
            this.buttonX1.Text = "حذف کل";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // frm_add_poorsant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 402);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_add_poorsant";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_add_poorsant_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_cod_visitor;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// cmb's SelectedIndex, not its text, decides the visible columns and the type check in
        /// save and btn_ok.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.Editors.ComboItem comboItem3;
        /// <summary>
        /// The column names of dg_ are the string keys every handler uses in Cells[...] and
        /// dg_[name, row]; renaming a column breaks those lookups at run time.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tafsil;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad_khordeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad_omdeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad_pakhsh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rial_khordeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rial_omdeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rial_pakhsh;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
