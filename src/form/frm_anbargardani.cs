/*
 * Runs a stock count (انبارگردانی) as a grid of item rows, each holding a book balance up to the
 * count date (mandeh_system), an entered count (mandeh_v), their difference (kasr_va_ezafat) and a
 * rate (nerkh_mot). Rows come from keyboard entry, from a tab-separated text import, or from
 * reloading an earlier count by its number. Entry goes through ProcessCmdKey: it looks up each
 * code, fills the row and colours the difference. ButtonX1_Click stages every row into tbl_order
 * with noe_factor 0 under the number in sh_factor. _btn_save_Click then reads that staged set and
 * posts it as tbl_factor headers with tbl_factor_item lines, so staging must come before posting.
 * The fields sh_factor, id_anbar and anbar are shared across these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Classic.Properties;
using DevComponents.DotNetBar;
using TextBoxtest;


namespace Classic.form
{
    /// <summary>
    /// WinForms form that holds one DatabaseContext and the count state for its whole lifetime. The
    /// grid, the three header boxes (number, date, warehouse code) and two footer buttons drive all
    /// database writes.
    /// </summary>
    public class frm_anbargardani : Form
    {
        #region

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private LabelX lbl_company;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private TxtProNet txt_date;
        private TxtProNet txt_factor;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;
        private DataGridView dg_;
        private MenuStrip menuStrip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One context serves every query and write on this form: reload, staging, deletion,
        /// warehouse lookup and posting. Entities added here stay tracked until the form is
        /// disposed.
        /// </summary>
        private Models.DatabaseContext db = new Models.DatabaseContext();
        /// <summary>
        /// The count number. Load proposes it, Enter in txt_factor overwrites it, and
        /// ButtonX1_Click sets it to the number being staged. _btn_save_Click selects the staged
        /// rows by this value.
        /// </summary>
        private decimal sh_factor = 0;
        /// <summary>
        /// Read at load from the per-year settings. When true, Enter in grid column 0 treats the
        /// typed value as a barcode instead of an item code.
        /// </summary>
        public bool barcod_faal_ast = false;
        /// <summary>
        /// True when either anbar_recording or anbar_first_factor is set on the first settings row.
        /// It shows the warehouse controls and switches balances to the per-warehouse query.
        /// </summary>
        private bool anbar = false;
        /// <summary>
        /// The chosen warehouse code, where 0 means none yet. It is set by the search dialog, by
        /// leaving txt_code_anbar, by ButtonX1_Click and by the barcode path. Posting writes it
        /// into every factor item.
        /// </summary>
        private decimal id_anbar = 0;
        /// <summary>
        /// The item code of the current row, read when Enter is pressed in column 3 (the count
        /// column).
        /// </summary>
        public decimal cod_sarfasl = 0;
        /// <summary>
        /// The value parsed from column 0 on Enter in that column. After a barcode hit it is
        /// replaced by the item code the barcode resolves to.
        /// </summary>
        public decimal id = 0;
        private ToolStripMenuItem عملیاتToolStripMenuItem;
        private ToolStripMenuItem دریافتازاکسلToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem خروجToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ButtonX buttonX1;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// The columns are added in this order: 0 cod_kala, 1 name, 2 mandeh_system, 3 mandeh_v, 4
        /// kasr_va_ezafat, 5 nerkh_mot. Much of the code addresses cells by these indexes, so
        /// reordering the columns silently changes which cell is read or written.
        /// </summary>
        private DataGridViewTextBoxColumn cod_kala;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn mandeh_system;
        private DataGridViewTextBoxColumn mandeh_v;
        private DataGridViewTextBoxColumn kasr_va_ezafat;
        private DataGridViewTextBoxColumn nerkh_mot;
        private ButtonX btn_search_;
        private TxtProNet txt_code_anbar;
        private LabelX lbl_cod_anbar;
        private LabelX lbl_name_anbar;
        private ToolStripMenuItem toolStripMenuItem5;

        #endregion

        public frm_anbargardani()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prepares the form before any input. It proposes the next count number, reads the barcode
        /// and warehouse modes, shows or hides the warehouse controls to match, and fills the date
        /// and company label.
        /// </summary>
        private void Frm_anbargardani_Load(object sender, EventArgs e)
        {
            dg_.Focus();

            #region sh_factor

            // The proposed count number is one above the highest sh_factor returned by
            // Class_pelvevio.tbl_order(), or 1 when it returns none; a highest value of 7 gives 8.
            if (!Class_pelvevio.tbl_order().Select(n => n.sh_factor).Any())
            {
                sh_factor = 1;
            }
            else
            {
                sh_factor = Class_pelvevio.tbl_order().Max(n => n.sh_factor) + 1;
            }

            #endregion

            #region انتخاب نوع بارکد دستگاه

            // The barcode flag comes from the settings row of the current year. It decides which
            // lookup path ProcessCmdKey takes for Enter in column 0.
            barcod_faal_ast = Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().barcod;

            #endregion

            #region انتخاب نوع مدیریت انبار

            // Either setting alone turns warehouse mode on. Only when both are false does anbar
            // keep its default of false.
            if (frm_login._pelvevio.FirstOrDefault().anbar_recording == true)
            {
                anbar = true;
            }

            if (frm_login._pelvevio.FirstOrDefault().anbar_first_factor == true)
            {
                anbar = true;
            }

            // The warehouse label, box and search button are enabled and visible only in warehouse
            // mode. In both branches the warehouse name label starts empty until a code is chosen.
            if (anbar == true)
            {
                lbl_cod_anbar.Enabled = true;
                lbl_name_anbar.Enabled = true;
                lbl_name_anbar.Text = string.Empty;
                txt_code_anbar.Enabled = true;
                btn_search_.Enabled = true;

                lbl_cod_anbar.Visible = true;
                lbl_name_anbar.Visible = true;
                lbl_name_anbar.Text = string.Empty;
                txt_code_anbar.Visible = true;
                btn_search_.Visible = true;
            }
            else
            {
                lbl_cod_anbar.Enabled = false;
                lbl_name_anbar.Enabled = false;
                lbl_name_anbar.Text = string.Empty;
                txt_code_anbar.Enabled = false;
                btn_search_.Enabled = false;

                lbl_cod_anbar.Visible = false;
                lbl_name_anbar.Visible = false;
                lbl_name_anbar.Text = string.Empty;
                txt_code_anbar.Visible = false;
                btn_search_.Visible = false;
            }
            // The proposed number goes into the box. Pressing Enter there with a number that
            // already has staged rows reloads those rows into the grid.
            txt_factor.Text = sh_factor.ToString();
            #endregion

            // The count date starts as the main form's start date. It is the cutoff for every
            // balance and average-rate query, and it becomes the date of the posted factors.
            txt_date.Text = frm_main.start_date;

            lbl_company.Text = Class_pelvevio.Co();
            txt_factor.Focus();
        }

        /// <summary>
        /// Handles Escape, Home and Enter while a grid cell is being edited, plus Enter outside the
        /// grid. Returning true consumes the key. Any exception makes it return false without
        /// calling the base handler.
        /// </summary>
        /// <summary>
        /// Fills the current row for item id: its name, its book balance up to the count date (in
        /// the chosen warehouse when there is one) and its average purchase rate up to that date,
        /// with 1 used when it is 0.
        /// </summary>
        private void fill_row_kala(decimal id)
        {
            // Writes into dg_.CurrentRow, so the caller must make the target row current before
            // calling. Column 1 is the read-only name column.
            dg_[1, dg_.CurrentRow.Index].Value =
                Class_pelvevio.name_by_id_in_tbl_tafsili(id);
            dg_["mandeh_system", dg_.CurrentRow.Index].Value = !anbar
                ? Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date.Text, id)
                : Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar(txt_date.Text, id,
                    id_anbar);
            decimal nerkh_mot = class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date.Text, id);
            dg_["nerkh_mot", dg_.CurrentRow.Index].Value = nerkh_mot != 0 ? nerkh_mot : 1;
        }

        /// <summary>
        /// Escape and Home only move the current cell and then fall through to the base handler.
        /// Enter in grid column 0 resolves the item, Enter in column 3 computes the difference and
        /// moves to the next row, and any other Enter ends as a Tab. In txt_factor, that Tab can
        /// come after reloading a saved count.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Escape)
                {
                    if (ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        // Moving to column 0 of the same row ends the current cell edit without
                        // leaving the row.
                        dg_.CurrentCell = dg_.Rows[dg_.CurrentCell.RowIndex].Cells[0];
                    }
                }

                if (keyData == Keys.Home)
                {
                    if (ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        // Steps one column back, stopping at column 0, which has no column before
                        // it.
                        if (dg_.CurrentCell.ColumnIndex > 0)
                            dg_.CurrentCell = dg_[dg_.CurrentCell.ColumnIndex - 1, dg_.CurrentRow.Index];
                    }
                }

                if (keyData == Keys.Return)
                {
                    if (ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                    {
                        if (dg_.CurrentCell.ColumnIndex == 0)
                        {
                            // EndEdit commits the typed text into the cell so Value holds it. A
                            // non-numeric value makes decimal.Parse throw, and the outer catch
                            // then returns false.
                            dg_.EndEdit();
                            id = dg_.CurrentRow.Cells[0].Value != null
                                ? decimal.Parse(dg_.CurrentRow.Cells[0].Value.ToString())
                                : 0;
                            if (id != 0)
                            {
                                if (barcod_faal_ast)
                                {
                                    // In warehouse mode the warehouse is taken from the box the
                                    // first time a code is entered. A code of 0 stops entry and
                                    // sends focus back to the warehouse box.
                                    if (anbar && id_anbar == 0)
                                    {
                                        id_anbar = Convert.ToDecimal(txt_code_anbar.Text);
                                        if (id_anbar == 0)
                                        {
                                            Class_pelvevio.msg_mirilor_info("لطفا ابار را مشخص کنید");
                                            txt_code_anbar.Focus();
                                            txt_code_anbar.SelectAll();
                                            return false;
                                        }
                                    }

                                    // The barcode is looked up for the current year. A hit
                                    // replaces the scanned value in column 0 with the item code
                                    // (id_tbl_tafsil_FK), so the row stores the item and not the
                                    // barcode.
                                    var _tafsil = Class_pelvevio.selected_tbl_tafsil_end_by_cod_tafsili_by_sale_mali(id);

                                    if (_tafsil != null)
                                    {
                                        dg_.EndEdit();
                                        dg_[0, dg_.CurrentRow.Index].Value = _tafsil.id_tbl_tafsil_FK;
                                        id = _tafsil.id_tbl_tafsil_FK;
                                        fill_row_kala(id);
                                        // Each scan presets the count (column 3) to 1. There is no
                                        // return in this branch: with column 3 now current, the
                                        // column-3 block below runs in the same key press. It
                                        // computes the difference from that 1 and jumps to the
                                        // next row's column 0.
                                        dg_[3, dg_.CurrentRow.Index].Value =
                                            1;
                                        dg_.CurrentRow.Selected = true;
                                        dg_.CurrentCell = dg_.CurrentRow.Cells[3];
                                        dg_.BeginEdit(true);
                                    }
                                    else
                                    {
                                        // An unknown barcode leaves the row in place and reopens
                                        // column 0 for editing. Returning true stops Enter from
                                        // moving on.
                                        Class_pelvevio.alarm_matn("Barcode Not Found", "بارکــــــــــد نگرفـــت !!!؟؟؟");
                                        dg_.CurrentRow.Selected = true;
                                        dg_.CurrentCell = dg_.CurrentRow.Cells[0];
                                        dg_.BeginEdit(true);
                                        return true;
                                    }
                                }
                                else
                                {
                                    // Without barcodes, the typed value must itself be an existing
                                    // item code. The row is filled and editing moves to column 3,
                                    // and the difference is computed on the next Enter there.
                                    if (Class_pelvevio.vojood_darad(id))
                                    {
                                        fill_row_kala(id);
                                        dg_.CurrentRow.Selected = true;
                                        dg_.CurrentCell = dg_.CurrentRow.Cells[3];
                                        dg_.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        // An unknown code shows a message and consumes the key, so
                                        // the cell stays where it is for correction.
                                        Class_pelvevio.msg_mirilor_info("سرفصل انتخابی  " + id +
                                                                      " در سرفصل های شما وجود ندارد");
                                        return true;
                                    }
                                }

                            }

                            // Reached when column 0 was empty or 0, since a non-zero code either
                            // returned above or was resolved by barcode. It opens the item search
                            // dialog to fill the row.
                            if (!(dg_["cod_kala", dg_.CurrentRow.Index].Value != null &&
                                  dg_["cod_kala", dg_.CurrentRow.Index].Value != DBNull.Value) ||
                                dg_["cod_kala", dg_.CurrentRow.Index].Value.ToString() == "0")
                            {
                                select_id_tafsili();
                            }
                        }



                        // Enter in the count column compares the count with the book balance,
                        // writes the difference and advances to the next row.
                        if (dg_.CurrentCell.ColumnIndex == 3)
                        {
                            // The direct (decimal) cast on the book balance needs a boxed decimal.
                            // Any other value type throws, and the outer catch then returns false.
                            cod_sarfasl = dg_.CurrentRow.Cells[0] != null
                                ? Convert.ToDecimal(dg_.CurrentRow.Cells[0].Value)
                                : 0;
                            // A row without an item code is sent back to column 0 with a message
                            // instead of computing a difference.
                            if (cod_sarfasl != 0)
                            {
                                // The branch only continues when the code exists. An unknown code
                                // shows a message and leaves the cell as it is.
                                if (Class_pelvevio.vojood_darad(cod_sarfasl))
                                {
                                }
                                else
                                {
                                    Class_pelvevio.msg_mirilor_info("سرفصل" + cod_sarfasl + "در سرفصل ها وجود ندارد");
                                    return true;
                                }

                                decimal t = 0;
                                decimal tedad_system = 0;
                                decimal moghayerat = 0;
                                // Column 2 is read-only and already holds the balance, so it can
                                // be read before EndEdit.
                                tedad_system = dg_.CurrentRow.Cells[2] != null
                                    ? (decimal) dg_.CurrentRow.Cells[2].Value
                                    : 0;
                                // EndEdit commits the count typed in column 3 so that the parse
                                // below sees the new value and not the old one.
                                dg_.EndEdit();
                                t = dg_.CurrentRow.Cells[3] != null
                                    ? decimal.Parse(dg_.CurrentRow.Cells[3].Value.ToString())
                                    : 0;
                                // The difference is balance minus count. For example, a balance of
                                // 10 with a count of 7 gives 3, and a count of 12 gives -2. Only
                                // the absolute value is stored in the cell, so the colour set
                                // below is what carries the sign.
                                moghayerat = tedad_system - t;
                                
                                dg_["kasr_va_ezafat", dg_.CurrentRow.Index].Value = Math.Abs(moghayerat);
                                // Column 4 is made current so that the colour below goes onto the
                                // difference cell.
                                dg_.CurrentCell = dg_[4, dg_.CurrentRow.Index];
                                dg_.BeginEdit(true);


                                // Red marks a positive difference (count below balance), green a
                                // negative one (count above balance) and white an exact match.
                                if (moghayerat > 0)
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.Red;
                                }
                                else if (moghayerat < 0)
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.Green;
                                }
                                else
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.White;
                                }
                            }
                            else
                            {
                                Class_pelvevio.msg_mirilor_info("سرفصل" + cod_sarfasl + "وجود ندارد" + "\n" +
                                                              "لطفا کد مورد نظر را تصیح نمائید");
                                dg_.CurrentRow.Selected = true;
                                dg_.CurrentCell = dg_[0, dg_.CurrentRow.Index];
                                dg_.BeginEdit(true);
                                return true;
                            }

                            dg_.CurrentRow.Selected = true;
                            // Moves to column 0 of the next row, ready for the next code.
                            dg_.CurrentCell = dg_[0, dg_.CurrentRow.Index + 1];
                            dg_.BeginEdit(true);
                            return true;
                        }
                    }

                    // An exception while handling the number box is swallowed here, and the key
                    // then goes to the base handler instead of becoming a Tab.
                    try
                    {
                        // Enter in the number box validates the number and the warehouse, then
                        // reloads any rows already staged under that number.
                        if (txt_factor.Focused)
                        {
                            dg_.AutoGenerateColumns = false;
                            if (txt_factor.Text == string.Empty)
                            {
                                Class_pelvevio.msg_mirilor_info("لطفا شماره فاکتور را وارد نمائید");
                                txt_factor.Focus();
                                return true;
                            }

                            // In warehouse mode an empty or 0 warehouse code stops the reload and
                            // points the user to the search button.
                            if (anbar)
                            {
                                if (string.IsNullOrEmpty(txt_code_anbar.Text) ||
                                    txt_code_anbar.Text == "0")
                                {
                                    btn_search_.Focus();
                                    Class_pelvevio.rad_alert("space " + "\n" +
                                                                     "را بزنید و انیار خود را انتخاب نمائید");
                                    return true;
                                }

                                if (anbar && txt_code_anbar.Text == string.Empty)
                                {
                                    btn_search_.Focus();
                                }
                                else
                                {
                                    txt_date.Focus();
                                }
                            }
                            else
                            {
                                txt_date.Focus();
                            }

                            // The number typed by the user replaces the proposed one in the field.
                            // A non-numeric value throws and is caught by the inner catch.
                            sh_factor = Convert.ToDecimal(txt_factor.Text);


                            // Staged rows are those with noe_factor 0 for the current year and
                            // this number.
                            var query = db.tbl_order
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Where(a => a.noe_factor == 0)
                                .Where(a => a.sh_factor == sh_factor)
                                .Select(a => new
                                {
                                    cod_kala = a.id_tbl_tafsil,
                                    mandeh_system = a.tedad_system,
                                    kasr_va_ezafat = a.kasr_va_ezafat,
                                    mandeh_v = a.tedad_v,
                                    tarikh = a.tarikh,
                                    id_tbl_anbar = a.id_tbl_anbar,
                                    nerkh_mot = a.nerkh_mot
                                }).ToList();
                            if (query.Count > 0)
                            {
                                // Staged rows are merged per item: the quantities are summed, the
                                // first row's rate is kept and the name is looked up again. For
                                // example, two staged rows for item 1001 with mandeh_v 3 and 4
                                // become one grid row with mandeh_v 7.
                                var list = query.GroupBy(a => a.cod_kala)
                                    .Select(res => new
                                    {
                                        cod_kala = res.Key,
                                        kasr_va_ezafat = res.Sum(n => n.kasr_va_ezafat),
                                        mandeh_system = res.Sum(n => n.mandeh_system),
                                        mandeh_v = res.Sum(n => n.mandeh_v),
                                        nerkh_mot = res.Select(n => n.nerkh_mot).FirstOrDefault(),
                                        name = Class_pelvevio.name_by_id_in_tbl_tafsili(res.Key)
                                    })
                                    .ToList();
                                // Each merged item adds one grid row, and its values are written
                                // into row j counted from the top of the grid.
                                for (int j = 0; j < list.Count; j++)
                                {
                                    dg_.Rows.Add(1);
                                    dg_.Rows[j].Cells["cod_kala"].Value = list[j].cod_kala;
                                    dg_.Rows[j].Cells["mandeh_system"].Value =
                                        list[j].mandeh_system;
                                    dg_.Rows[j].Cells["kasr_va_ezafat"].Value =
                                        list[j].kasr_va_ezafat;
                                    dg_.Rows[j].Cells["mandeh_v"].Value = list[j].mandeh_v;
                                    dg_.Rows[j].Cells["name"].Value = list[j].name;
                                    dg_.Rows[j].Cells["nerkh_mot"].Value = list[j].nerkh_mot;
                                    dg_.EndEdit();
                                }

                                dg_.EndEdit();
                                // The date and warehouse code come from the first staged row.
                                // id_anbar itself is only updated when txt_code_anbar is left or
                                // ButtonX1_Click runs.
                                txt_date.Text = query.Select(n => n.tarikh).FirstOrDefault();
                                txt_code_anbar.Text = query.Select(n => n.id_tbl_anbar).FirstOrDefault()
                                    .ToString();
                            }
                        }

                        // Every Enter not handled earlier, including Enter in other boxes and
                        // other grid columns, ends as a Tab and is consumed.
                        SendKeys.Send("{tab}");
                        return true;
                    }
                    catch
                    {
                    }

                    // Reached only when the inner block threw.
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            catch
            {
                // Any exception in the key handling returns false without calling the base
                // handler.
                return false;
            }

            // Keys other than Enter reach this point after the Escape and Home moves above.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Fills the current row from the item search dialog, which reports its result through
        /// static fields. For the dialog's duration it sets frm_factor.noe_faktor to 21 and
        /// Frm_Search.mahdodeh_anbar to true, and resets both afterwards.
        /// </summary>
        protected void select_id_tafsili()
        {
            dg_.EndEdit();
            // With warehouse mode on and no warehouse chosen, the warehouse dialog opens instead
            // and the row is left unfilled. The user then presses Enter in column 0 again.
            if (anbar && id_anbar == 0)
            {
                txt_code_anbar.Focus();
                txt_code_anbar.SelectAll();
                Btn_search__Click(null, null);
                Class_pelvevio.msg_mirilor_info(
                    "لطفا کد انبار را مشخص نمائید در غیر اینصورت با مشکل مواجه میشوید");
            }
            else
            {
                #region حدودکردن دسترسی کاربر به سرفصل هائی خاص

                frm_factor.noe_faktor = 21;

                Frm_Search.mahdodeh_anbar = true;

                Frm_Search fr = new Frm_Search();
                fr.ShowDialog();
                // The code and name are read from Frm_Search's static properties after ShowDialog
                // returns.
                dg_["cod_kala", dg_.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                dg_["name", dg_.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch;
                // The balance uses the same mode choice as fill_row_kala: per warehouse in
                // warehouse mode, otherwise across all warehouses.
                dg_["mandeh_system", dg_.CurrentRow.Index].Value = !anbar
                    ? Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date.Text, Frm_Search.CodSarfaslDgvFrmSearch)
                    : Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar(txt_date.Text,
                        Frm_Search.CodSarfaslDgvFrmSearch, id_anbar);
                dg_.EndEdit();
                // The average rate up to the count date, with 0 replaced by 1. It may be queried
                // twice with the same arguments.
                dg_["nerkh_mot", dg_.CurrentRow.Index].Value =
                    class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date.Text,
                        Frm_Search.CodSarfaslDgvFrmSearch) !=
                    0
                        ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date.Text,
                            Frm_Search.CodSarfaslDgvFrmSearch)
                        : 1;

                // Restores the two static flags so that later uses of the dialogs see their
                // resting values.
                Frm_Search.mahdodeh_anbar = false;
                frm_factor.noe_faktor = 0;

                #endregion
            }
        }

        /// <summary>
        /// Removes the current row after a Yes confirmation. Any exception, such as trying to
        /// remove the uncommitted new row, is swallowed.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                dg_.EndEdit();
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                        MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning,
                        MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (dg_.Rows.Count != 0)
                    {
                        dg_.Rows.RemoveAt(dg_.CurrentRow.Index);
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("شما هنوز اطلاعاتی ثبت نکرده اید");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The inner loop removes every row except the uncommitted new row, working from the end so
        /// the remaining indexes stay valid. After one pass only the new row remains, Rows.Count is
        /// 1 and the outer loop stops.
        /// </summary>
        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                dg_.EndEdit();

                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                        MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning,
                        MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    dg_.EndEdit();
                    for (int i = 0; i < dg_.Rows.Count; i++)
                    {
                        for (int j = dg_.Rows.Count - 1; j >= 0; j--)
                        {
                            if (!dg_.Rows[j].IsNewRow)
                                dg_.Rows.RemoveAt(j);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void دریافتازاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dg_.AutoGenerateColumns = false;
            var path = string.Empty;
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "خواندن فایل اکسل  ...",
                Filter = "فایل اکسل (*.txt)|*.txt|All files (*.*)|*.*",
                FilterIndex = 1,
                InitialDirectory = Application.StartupPath + @"\Excell_Import\"
            };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            else
            {
                // Cancelling the file dialog closes the whole form. path stays empty, so the
                // cancel message below is still shown.
                this.Close();
            }

            if (string.IsNullOrWhiteSpace(path) || string.IsNullOrEmpty(path))
            {
                Class_pelvevio.msg_mirilor_info("عملیات خواندن اطلاعات لغو شد");
            }
            else
            {

                // A parse failure on any line throws out of this handler, and no rows are bound.
                var list = File.ReadAllLines(path).Select(c =>
                {
                    var a = c.Split('\t');
                    return new anbar_gardan
                    {
                        cod_kala = decimal.Parse(a[0]),
                        name = a[1],
                        mandeh_v = decimal.Parse(a[2]),
                        nerkh_mot = a[3] != null ? decimal.Parse(a[3]) : 0,
                        id_anbar = a[4] != null ? decimal.Parse(a[4]) : 0
                    };
                })
                    .ToList();

                // Binding replaces the grid's rows with the list. Columns map by DataPropertyName,
                // and AutoGenerateColumns is false so no extra columns appear.
                // ToolStripMenuItem4_Click checks this DataSource, so it only works after an
                // import.
                dg_.DataSource = list;
                dg_.EndEdit();
            }
        }

        /// <summary>
        /// After an import, recomputes each row: it checks the code, fetches the book balance up to
        /// the count date and writes the signed difference, balance minus count. Unlike the Enter
        /// path, the sign is kept in the cell. It stops at the first unknown code, and rows before
        /// that code stay updated.
        /// </summary>
        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (dg_.DataSource != null)
            {
                if (dg_.RowCount > 0)
                {
                    for (int i = 0; i < dg_.RowCount; i++)
                    {
                        dg_.EndEdit();
                        decimal cod_kala = 0;
                        cod_kala = dg_.Rows[i].Cells[0].Value != null
                            ? decimal.Parse(dg_.Rows[i].Cells[0].Value.ToString())
                            : 0;

                        if (Class_pelvevio.vojood_darad(cod_kala))
                        {
                            var nerkh_mot = dg_.Rows[i].Cells["nerkh_mot"].Value.ToString() != "0"
                                ? Convert.ToDecimal(dg_.Rows[i].Cells["nerkh_mot"].Value.ToString())
                                : 0;
                            dg_.EndEdit();
                            if (anbar)
                            {
                                dg_["mandeh_system", dg_.Rows[i].Index].Value =
                                    Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar(txt_date.Text, cod_kala,
                                        id_anbar);
                            }
                            else
                            {
                                dg_["mandeh_system", dg_.Rows[i].Index].Value =
                                    Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date.Text, cod_kala);
                            }

                            dg_.EndEdit();
                            if (dg_["mandeh_v", dg_.Rows[i].Index].Value != null)
                            {
                                decimal moghayerat = 0;
                                // For example, a balance of 10 with an imported count of 12 stores
                                // -2 and colours the cell green. A count of 7 stores 3 and colours
                                // it red.
                                moghayerat = Convert.ToDecimal(dg_["mandeh_system", dg_.Rows[i].Index].Value.ToString()) -
                                             Convert.ToDecimal(dg_["mandeh_v", dg_.Rows[i].Index].Value.ToString());
                                dg_["kasr_va_ezafat", dg_.Rows[i].Index].Value = moghayerat;
                                // Column 4 of row i is made current so that the colour applies to
                                // that row's difference cell.
                                dg_.CurrentCell = dg_[4, dg_.Rows[i].Index];
                                dg_.BeginEdit(true);


                                if (moghayerat > 0)
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.Red;
                                }
                                else if (moghayerat < 0)
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.Green;
                                }
                                else
                                {
                                    dg_.CurrentCell.Style.BackColor = Color.White;
                                }

                                dg_.EndEdit();
                            }
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("کد" + cod_kala + " در سرفصل ها وجود ندارد دوبار تلاش کنید");
                            return;
                        }
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("ابتدا مقداری وارد نمائید");
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info(
                    "هشدار" + "\n" +
                    "استفاده از این قسمت تنها زمانی کاربرد دارد که شما انبار گردانی را در فایل اکسل انجام داده باشید");
            }
        }

        /// <summary>
        /// Stages the grid into tbl_order under the number in txt_factor. It validates the
        /// warehouse, the number and the date, replaces any rows already staged under that number,
        /// and writes one row per item with a non-zero code.
        /// </summary>
        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // A RowCount of 1 means only the uncommitted new row exists, so nothing has been
            // entered.
            if (dg_.RowCount == 1)
            {
                Class_pelvevio.msg_mirilor_info("شماهنوز اطلاعاتی وارد نکرده اید");
            }
            else
            {
                if (anbar)
                {
                    // In warehouse mode the code must be present, non-zero and exist in
                    // tbl_anbarha for the current year. If it does not exist, id_anbar is reset to
                    // 0.
                    if (string.IsNullOrEmpty(txt_code_anbar.Text) || string.IsNullOrWhiteSpace(txt_code_anbar.Text)
                        || txt_code_anbar.Text == "0")
                    {
                        txt_code_anbar.Focus();
                        Class_pelvevio.rad_alert("لطفا کد انبار را با زدن اینتر انتخاب نمائید");
                        return;
                    }

                    id_anbar = Convert.ToDecimal(txt_code_anbar.Text);
                    if (!db.tbl_anbarha.Any(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == id_anbar))
                    {
                        id_anbar = 0;
                        Class_pelvevio.msg_mirilor_info("کد انبارانتخابی وجود ندارد لطفا بیشتر دقت فرمائید  ");
                        return;
                    }
                }

                if (dg_.RowCount > 0)
                {
                    if (txt_factor.Text == "0" || string.IsNullOrEmpty(txt_factor.Text))
                    {
                        Class_pelvevio.msg_mirilor_info("شماره انبارگردانی را درست نمائید");
                        txt_factor.Focus();
                        txt_factor.SelectAll();
                    }
                    else
                    {
                        string tarikh;

                        // The box still showing its mask text means that no date has been typed.
                        if (txt_date.Text == "13__/__/__")
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا تاریخ را درست نمائید");
                            txt_date.Focus();
                        }
                        else
                        {
                            // The date is judged by the converted output: an empty tarikh is
                            // rejected, and otherwise tarikh is the value stored on each staged
                            // row.
                            bool true_date = Class_pelvevio.contorol_format_tarikh_new(txt_date.Text, out tarikh);

                            if (tarikh.Length == 0)
                            {
                                Class_pelvevio.msg_mirilor_info("اشتباه در ثبت تاریخ ، لطفا دقت کنید");
                                txt_date.Focus();
                                txt_date.SelectAll();
                            }
                            else
                            {
                                // This local hides the sh_factor field. Posting in _btn_save_Click
                                // reads the field, which is set here to the number being saved.
                                decimal sh_factor = decimal.Parse(txt_factor.Text);
                                this.sh_factor = sh_factor;

                                // Earlier staged rows for this number are deleted first, so
                                // staging the same number twice leaves only the second set rather
                                // than doubling the quantities.
                                deleted_by_sh_factor_movaghat(sh_factor);
                                for (int i = 0; i < dg_.RowCount; i++)
                                {
                                    dg_.EndEdit();
                                    decimal cod_kala = dg_.Rows[i].Cells["cod_kala"].Value != null
                                        ? Convert.ToDecimal(dg_.Rows[i].Cells["cod_kala"].Value.ToString())
                                        : 0;
                                    // Rows with an empty or 0 code, such as the new row, are
                                    // skipped.
                                    if (cod_kala == 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        decimal tedad_system = dg_.Rows[i].Cells["mandeh_system"].Value != null
                                            ? Convert.ToDecimal(
                                                dg_.Rows[i].Cells["mandeh_system"].Value.ToString())
                                            : 0;
                                        decimal tedad_v = dg_.Rows[i].Cells["mandeh_v"].Value != null
                                            ? Convert.ToDecimal(dg_.Rows[i].Cells["mandeh_v"].Value.ToString())
                                            : 0;
                                        decimal nerkh_mot = dg_.Rows[i].Cells["nerkh_mot"].Value != null
                                            ? Convert.ToDecimal(dg_.Rows[i].Cells["nerkh_mot"].Value.ToString())
                                            : 0;
                                        // With a balance of 10 and a count of 7 the difference is
                                        // 3, so noe_faktor_FK is 23 and kasr_va_ezafat is 3. A
                                        // count of 12 gives -2, stored as 2 with type 4. An exact
                                        // match gives 0 and also gets type 4.
                                        decimal kasr_va_ezafat = tedad_system - tedad_v;

                                        if (Class_pelvevio.vojood_darad(cod_kala))
                                        {
                                            // The rate falls back from the grid value to the
                                            // average purchase rate up to the count date, and then
                                            // to 1.
                                            Models.tbl_order tbl_order = new Models.tbl_order
                                            {
                                                id_tbl_tafsil = cod_kala,
                                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                                sh_factor = sh_factor,
                                                tarikh = tarikh,
                                                noe_factor = 0,
                                                tedad_system = tedad_system,
                                                tedad_v = tedad_v,
                                                noe_faktor_FK = kasr_va_ezafat > 0 ? 23 : 4,
                                                kasr_va_ezafat = Math.Abs(kasr_va_ezafat),
                                                nerkh_mot = nerkh_mot != 0
                                                    ? nerkh_mot
                                                    : class_report.mab_motevaset_har_sarfasl_ta_tarikh(
                                                        txt_date.Text, cod_kala) != 0
                                                        ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(
                                                            txt_date.Text, cod_kala)
                                                        : 1
                                            };
                                            db.tbl_order.Add(tbl_order);
                                            // Each row is saved on its own. If a later code is
                                            // unknown, the deletion below removes every row
                                            // already staged for this number.
                                            db.SaveChanges();
                                        }
                                        else
                                        {
                                            Class_pelvevio.msg_mirilor_info(
                                                "خطا در هنگام ذخیره سازی سرفصل " + cod_kala);
                                            Class_pelvevio.msg_mirilor_info("سرفصل " + cod_kala +
                                                                      "در سرفصل ها وجود ندارد اطلاعات شما ذخیره نشد");
                                            deleted_by_sh_factor_movaghat(sh_factor);
                                            frm_example.message_delete();
                                            return;
                                        }
                                    }
                                }

                                Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت ذخیره شد");
                            }
                        }
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("ابتدا لیست را پرنمائید");
                    dg_.Focus();
                }
            }
        }

        /// <summary>
        /// Removes every staged row (noe_factor 0) with this number in the current year, saving
        /// after each removal. Nothing happens when there are none.
        /// </summary>
        private void deleted_by_sh_factor_movaghat(decimal sh_factor)
        {
            var query = db.tbl_order.Where(n => n.noe_factor == 0 && n.sh_factor == sh_factor )
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query.Count > 0)
            {
                foreach (var item in query)
                {
                    db.tbl_order.Remove(item);
                    db.SaveChanges();
                }
            }
        }
        private void Txt_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
            }
        }

        private void Txt_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dg_.Focus();
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            int fid = 4;
            int @for = 1;
            int frm = 23;


            // The staged rows for this.sh_factor are grouped by item. The counts and balances are
            // summed, while the type, difference and rate come from the first row of each group.
            var lst_movaghat = db.tbl_order
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.noe_factor == 0 && a.sh_factor == sh_factor).GroupBy(a => a.id_tbl_tafsil)
                .Select(a => new
                {
                    noe_faktor_FK = a.Select(n => n.noe_faktor_FK).FirstOrDefault(),

                    id_tbl_tafsil = a.Key,

                    kasr_va_ezafat = a.Select(n => n.kasr_va_ezafat).FirstOrDefault(),

                    nerkh_mot = a.Select(n => n.nerkh_mot).FirstOrDefault(),

                    sum_tedad_v = a.Sum(n => n.tedad_v.Value),

                    sum_system = a.Sum(n => n.tedad_system.Value)
                }).ToList();

            if (lst_movaghat.Count > 0)
            {
                // Zero differences were staged with type 4, so they appear here as items with
                // tedad 0.
                var lst_ezafat = lst_movaghat.Where(a => a.noe_faktor_FK == 4).ToList();
                if (lst_ezafat.Count > 0)
                {
                    decimal sh_factor = 0;
                    // The header number comes from find_max_sh_factor_by_noe_faktor_FK for this
                    // factor type. This local hides the count-number field.
                    sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(fid);
                    tbl_factor fact = new tbl_factor
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        sh_factor = sh_factor,
                        noe_faktor_FK = fid,
                        haml_kala = 0,
                        karmozd = 0,
                        maliyat = 0,
                        takhfifat = 0,
                        des_kol = "",
                        date_factor = txt_date.Text,
                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                        id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                        id_tbl_tafsili_Fk = 90301001,
                        system_cod = 0
                    };
                    db.tbl_factor.Add(fact);
                    // The header is saved before any item. Each item refers to it through
                    // fact.id_tbl_factor, which was set in the initializer.
                    db.SaveChanges();

                    foreach (var item in lst_ezafat)
                    {
                        tbl_factor_item factor_item = new tbl_factor_item()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            id_tbl_factor_FK = fact.id_tbl_factor,
                            id_tbl_tafsili_Fk = item.id_tbl_tafsil,
                            maliyat = 0,
                            avarez_behdasht = 0,
                            avarez_tolid = 0,
                            mab_takh = 0,
                            tedad_joz = 0,
                            tedad = Math.Abs(item.sum_tedad_v - item.sum_system),
                            nerkh = item.nerkh_mot == 0 ? @for : item.nerkh_mot,
                            id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                            des_record = "",
                            id_tbl_anbar_FK = id_anbar
                        };
                        db.tbl_factor_item.Add(factor_item);
                        db.SaveChanges();
                    }
                }

                var lst_kasr = lst_movaghat.Where(a => a.noe_faktor_FK == 23).ToList();
                if (lst_kasr.Count > 0)
                {
                    decimal sh_factor = 0;
                    sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(frm);
                    tbl_factor fact = new tbl_factor
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        sh_factor = sh_factor,
                        noe_faktor_FK = frm,
                        haml_kala = 0,
                        karmozd = 0,
                        maliyat = 0,
                        takhfifat = 0,
                        des_kol = "",
                        date_factor = txt_date.Text,
                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                        id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                        id_tbl_tafsili_Fk = 90301001,
                        system_cod = 0
                    };
                    db.tbl_factor.Add(fact);
                    db.SaveChanges();

                    foreach (var item in lst_kasr)
                    {
                        tbl_factor_item factor_item = new tbl_factor_item()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            id_tbl_factor_FK = fact.id_tbl_factor,
                            id_tbl_tafsili_Fk = item.id_tbl_tafsil,
                            maliyat = 0,
                            avarez_behdasht = 0,
                            avarez_tolid = 0,
                            mab_takh = 0,
                            tedad_joz = 0,
                            tedad = Math.Abs(item.sum_tedad_v - item.sum_system),
                            nerkh = item.nerkh_mot == 0 ? @for : item.nerkh_mot,
                            id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(),
                            des_record = "",
                            id_tbl_anbar_FK = id_anbar
                        };
                        db.tbl_factor_item.Add(factor_item);
                        db.SaveChanges();
                    }
                }

                // After both types are posted, the grid is unbound, the save button is hidden and
                // the form closes. The staged tbl_order rows are not removed here.
                frm_example.message_save();
                dg_.DataSource = null;
                _btn_save.Visible = false;
                Close();
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("ابتداذخیره موقت در جدول کنترل انبار را بزنید");
            }
        }

        private void Txt_factor_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the warehouse search dialog and reads the chosen code from its static id into both
        /// the box and id_anbar.
        /// </summary>
        private void Btn_search__Click(object sender, EventArgs e)
        {
            frm_search_anbar frm = new frm_search_anbar();
            frm.ShowDialog();
            txt_code_anbar.Text = frm_search_anbar.id.ToString();
            id_anbar = frm_search_anbar.id;
        }

        /// <summary>
        /// Enter with a non-zero code moves on to the date box. Otherwise focus goes to the search
        /// button so a warehouse can be picked.
        /// </summary>
        private void Txt_code_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txt_code_anbar.Text)
                    && !string.IsNullOrWhiteSpace(txt_code_anbar.Text) &&
                    txt_code_anbar.Text != "0")
                {
                    txt_date.Focus();
                }
                else
                {
                    btn_search_.Focus();
                }
            }
        }

        /// <summary>
        /// Leaving the box updates id_anbar, where empty text gives 0, and shows the warehouse name
        /// for the current year. An unknown code pulls focus back into the box with its text
        /// selected.
        /// </summary>
        private void Txt_code_anbar_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_code_anbar.Text))
            {
                id_anbar = Convert.ToDecimal(txt_code_anbar.Text);
            }
            else
            {
                id_anbar = 0;
            }

            var query = db.tbl_anbarha.Where(
                n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == id_anbar).FirstOrDefault();
            if (query != null)
            {
                lbl_name_anbar.Text = query.name_anbar;
            }
            else
            {
                txt_code_anbar.Focus();
                txt_code_anbar.SelectAll();
            }
        }

        /// <summary>
        /// Opens the item report dialog (frm_rpt_kardex) through its static id. The id is the
        /// current row's code when that code exists and 0 otherwise, and it is set back to 0 after
        /// the dialog closes.
        /// </summary>
        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            decimal id = dg_.CurrentRow.Cells[0].Value != DBNull.Value &&
                         dg_.CurrentRow.Cells[0].Value != null
                ? Convert.ToDecimal(dg_.CurrentRow.Cells[0].Value.ToString())
                : 0;
            if (dg_.Rows.Count > 0)
            {
                if (Class_pelvevio.vojood_darad(id))
                {
                    frm_rpt_kardex.id = id;
                    new frm_rpt_kardex().ShowDialog();
                    frm_rpt_kardex.id = 0;
                }
                else
                {
                    frm_rpt_kardex.id = 0;
                    new frm_rpt_kardex().ShowDialog();
                }
            }
            else
            {
                frm_rpt_kardex.id = 0;
                new frm_rpt_kardex().ShowDialog();
            }

            frm_rpt_kardex.id = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frm_anbargardani));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_name_anbar = new DevComponents.DotNetBar.LabelX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.lbl_cod_anbar = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandeh_system = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandeh_v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kasr_va_ezafat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_mot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_company = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_date = new TextBoxtest.TxtProNet();
            this.txt_factor = new TextBoxtest.TxtProNet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دریافتازاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dg_)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // groupPanel1
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_name_anbar);
            this.groupPanel1.Controls.Add(this.btn_search_);
            this.groupPanel1.Controls.Add(this.txt_code_anbar);
            this.groupPanel1.Controls.Add(this.lbl_cod_anbar);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.dg_);
            this.groupPanel1.Controls.Add(this.lbl_company);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_date);
            this.groupPanel1.Controls.Add(this.txt_factor);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(742, 429);
            this.groupPanel1.Style.BackColor2SchemePart =
                DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // lbl_name_anbar
            this.lbl_name_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_anbar.Location = new System.Drawing.Point(473, 57);
            this.lbl_name_anbar.Name = "lbl_name_anbar";
            this.lbl_name_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_anbar.Size = new System.Drawing.Size(115, 17);
            this.lbl_name_anbar.TabIndex = 36;
            this.lbl_name_anbar.Text = @"کد انبار :";
            // btn_search_
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(488, 26);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 1;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // txt_code_anbar
            this.txt_code_anbar.AutoSprator = false;
            this.txt_code_anbar.EnterToTab = true;
            this.txt_code_anbar.EscToClose = false;
            this.txt_code_anbar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_anbar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.txt_code_anbar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_anbar.FocusTextSelect = true;
            this.txt_code_anbar.Location = new System.Drawing.Point(516, 26);
            this.txt_code_anbar.MessageEmptyShowDialog = false;
            this.txt_code_anbar.MessegeEmpty = "";
            this.txt_code_anbar.MessegeEmptyInFormRight = true;
            this.txt_code_anbar.MessegeEmptyShowInForm = false;
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(27, 27);
            this.txt_code_anbar.TabIndex = 2;
            this.txt_code_anbar.TypeAllChar = false;
            this.txt_code_anbar.TypeDateShamsi = false;
            this.txt_code_anbar.TypeEnglishOnly = false;
            this.txt_code_anbar.TypeFarsiOnly = false;
            this.txt_code_anbar.TypeNumricOnly = true;
            this.txt_code_anbar.TypeOtherChar = "";
            this.txt_code_anbar.KeyDown +=
                new System.Windows.Forms.KeyEventHandler(this.Txt_code_anbar_KeyDown);
            this.txt_code_anbar.Leave += new System.EventHandler(this.Txt_code_anbar_Leave);
            // lbl_cod_anbar
            this.lbl_cod_anbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_anbar.Location = new System.Drawing.Point(543, 28);
            this.lbl_cod_anbar.Name = "lbl_cod_anbar";
            this.lbl_cod_anbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_anbar.Size = new System.Drawing.Size(45, 23);
            this.lbl_cod_anbar.TabIndex = 35;
            this.lbl_cod_anbar.Text = @"کد انبار :";
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(170, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(298, 23);
            this.labelX3.TabIndex = 26;
            this.labelX3.Text = @"فـــــــــــرم انبــــــــــــار گردانی";
            // dg_
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.cod_kala,
                this.name,
                this.mandeh_system,
                this.mandeh_v,
                this.kasr_va_ezafat,
                this.nerkh_mot
            });
            this.dg_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_.Location = new System.Drawing.Point(3, 82);
            this.dg_.MultiSelect = false;
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(733, 300);
            this.dg_.TabIndex = 4;
            // cod_kala
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = @"کد کالا";
            this.cod_kala.Name = "cod_kala";
            this.cod_kala.Width = 120;
            // name
            this.name.DataPropertyName = "name";
            this.name.HeaderText = @"نام کالا";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 250;
            // mandeh_system
            this.mandeh_system.DataPropertyName = "mandeh_system";
            this.mandeh_system.HeaderText = @"تعداد سیستم";
            this.mandeh_system.Name = "mandeh_system";
            this.mandeh_system.ReadOnly = true;
            this.mandeh_system.Width = 105;
            // mandeh_v
            this.mandeh_v.DataPropertyName = "mandeh_v";
            this.mandeh_v.HeaderText = @"تعدادواقعی";
            this.mandeh_v.Name = "mandeh_v";
            this.mandeh_v.Width = 105;
            // kasr_va_ezafat
            this.kasr_va_ezafat.DataPropertyName = "kasr_va_ezafat";
            this.kasr_va_ezafat.HeaderText = @"کسرواضافات";
            this.kasr_va_ezafat.Name = "kasr_va_ezafat";
            this.kasr_va_ezafat.ReadOnly = true;
            this.kasr_va_ezafat.Width = 110;
            // nerkh_mot
            this.nerkh_mot.DataPropertyName = "nerkh_mot";
            this.nerkh_mot.HeaderText = @"نرخ خرید";
            this.nerkh_mot.Name = "nerkh_mot";
            // lbl_company
            this.lbl_company.BackColor = System.Drawing.Color.Transparent;
            this.lbl_company.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_company.Location = new System.Drawing.Point(269, 27);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_company.Size = new System.Drawing.Size(118, 41);
            this.lbl_company.TabIndex = 26;
            this.lbl_company.Text = @"شماره انبارگردانی :";
            this.lbl_company.TextAlignment = System.Drawing.StringAlignment.Center;
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(109, 28);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = @"تاریــــــخ :";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(640, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(94, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = @"شماره انبارگردانی :";
            // txt_date
            this.txt_date.AutoSprator = false;
            this.txt_date.EnterToTab = true;
            this.txt_date.EscToClose = true;
            this.txt_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.txt_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date.FocusTextSelect = true;
            this.txt_date.Location = new System.Drawing.Point(3, 26);
            this.txt_date.MessageEmptyShowDialog = false;
            this.txt_date.MessegeEmpty = "";
            this.txt_date.MessegeEmptyInFormRight = true;
            this.txt_date.MessegeEmptyShowInForm = false;
            this.txt_date.Name = "txt_date";
            this.txt_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date.Size = new System.Drawing.Size(100, 27);
            this.txt_date.TabIndex = 3;
            this.txt_date.Text = "13__/__/__";
            this.txt_date.TypeAllChar = false;
            this.txt_date.TypeDateShamsi = true;
            this.txt_date.TypeEnglishOnly = false;
            this.txt_date.TypeFarsiOnly = false;
            this.txt_date.TypeNumricOnly = false;
            this.txt_date.TypeOtherChar = "";
            this.txt_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_date_KeyDown);
            // txt_factor
            this.txt_factor.AutoSprator = false;
            this.txt_factor.EnterToTab = true;
            this.txt_factor.EscToClose = true;
            this.txt_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.txt_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_factor.FocusTextSelect = true;
            this.txt_factor.Location = new System.Drawing.Point(590, 26);
            this.txt_factor.MessageEmptyShowDialog = false;
            this.txt_factor.MessegeEmpty = "";
            this.txt_factor.MessegeEmptyInFormRight = true;
            this.txt_factor.MessegeEmptyShowInForm = false;
            this.txt_factor.Name = "txt_factor";
            this.txt_factor.Size = new System.Drawing.Size(48, 27);
            this.txt_factor.TabIndex = 0;
            this.txt_factor.TypeAllChar = false;
            this.txt_factor.TypeDateShamsi = false;
            this.txt_factor.TypeEnglishOnly = false;
            this.txt_factor.TypeFarsiOnly = false;
            this.txt_factor.TypeNumricOnly = true;
            this.txt_factor.TypeOtherChar = "";
            this.txt_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_factor_KeyDown);
            this.txt_factor.Leave += new System.EventHandler(this.Txt_factor_Leave);
            // menuStrip1
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                {this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(675, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(63, 28);
            this.menuStrip1.TabIndex = 28;
            this.menuStrip1.Text = "menuStrip1";
            // عملیاتToolStripMenuItem
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.دریافتازاکسلToolStripMenuItem,
                this.toolStripMenuItem4,
                this.toolStripMenuItem2,
                this.toolStripMenuItem3,
                this.toolStripMenuItem5,
                this.toolStripMenuItem1,
                this.خروجToolStripMenuItem
            });
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.عملیاتToolStripMenuItem.Text = @"عملیات";
            // دریافتازاکسلToolStripMenuItem
            this.دریافتازاکسلToolStripMenuItem.Name = "دریافتازاکسلToolStripMenuItem";
            this.دریافتازاکسلToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.I |
                                                                                            System.Windows.Forms.Keys
                                                                                                .Control)));
            this.دریافتازاکسلToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            this.دریافتازاکسلToolStripMenuItem.Text = @"دریافت از اکسل";
            this.دریافتازاکسلToolStripMenuItem.ToolTipText =
                @"به ترتیب :کد کالا-نام کالا- مانده- نرخ خرید-اگر -اگر از انبار استفاده میکنید ردیف آخری را باید کد انبار مربوطه وارد کنید وگرنه ردیف چهارم از عدد صفر استفاده کنید";
            this.دریافتازاکسلToolStripMenuItem.Click +=
                new System.EventHandler(this.دریافتازاکسلToolStripMenuItem_Click);
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(329, 24);
            this.toolStripMenuItem4.Text = @"خواندن مانده کالاهای وارد شده همراه با متوسط خرید";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.ToolStripMenuItem4_Click);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys) ((System.Windows.Forms.Keys.D |
                                                                                  System.Windows.Forms.Keys.Control)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(329, 24);
            this.toolStripMenuItem2.Text = @"حذف یک رکورد";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // toolStripMenuItem3
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)
                ((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) |
                   System.Windows.Forms.Keys.Back) |
                  System.Windows.Forms.Keys.Space)
                 | System.Windows.Forms.Keys.Control));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(329, 24);
            this.toolStripMenuItem3.Text = @"حذف کل";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
            // toolStripMenuItem5
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolStripMenuItem5.Size = new System.Drawing.Size(329, 24);
            this.toolStripMenuItem5.Text = @"کاردکس کالا";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(326, 6);
            // خروجToolStripMenuItem
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(329, 24);
            this.خروجToolStripMenuItem.Text = @"خروج";
            // groupPanel2
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_save);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 388);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(742, 41);
            this.groupPanel2.Style.BackColor2SchemePart =
                DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 35;
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.buttonX1.Image = ((System.Drawing.Image) (resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(540, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.buttonX1.Size = new System.Drawing.Size(187, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = @"ذخیره موقت در جدول کنترل انبار";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Tooltip = "F1";
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // Btn_Exit_
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image) (resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 3);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 2;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // _btn_save
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._btn_save.Image = ((System.Drawing.Image) (resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(316, 3);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(163, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 1;
            this._btn_save.Text = @"ذخیره و انتقال مانده به انبار";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Tooltip = "F2";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // frm_anbargardani
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 429);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_anbargardani";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_anbargardani_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dg_)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
