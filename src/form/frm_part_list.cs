/*
 * Edits the materials list for one product in the current fiscal year. The top box holds a product
 * code, and the grid holds material codes with quantities. Each grid row is stored as a tbl_part
 * row keyed by product, document number and fiscal year. Leaving the product box resolves the
 * code, chooses between new and edit mode, and loads any stored rows into part_, the list behind
 * the grid. Enter and Escape drive row entry, and fill_part rebuilds part_ after each quantity.
 * Saving writes the grid back to the database, and printing feeds part_ to a Stimulsoft report.
 */
using Classic.DTOs.partList;
using Classic.Models;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Whenever part_ is rebuilt here it ends with a DTO built with code 0, which is the grid's
    /// blank entry line. The save check uses RowCount - 1 and printing needs more than one entry
    /// and filters out code 0 for that reason.
    /// </summary>
    public class frm_part_list : Form
    {
        #region Property
        /// <summary>
        /// Bound to dg_ as DataSource and replaced, not edited in place, by Txt_cod_kala_Leave and
        /// fill_part, so the grid is rebound after each replacement.
        /// </summary>
        public List<tbl_part_list_Dto> part_;
        #endregion

        #region Constructor
        public frm_part_list()
        {
            InitializeComponent();
        }
        #endregion


        #region Open Code Comboitem
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Lets the user pick a material for the current row from Frm_Search. The static
        /// mahdodeh_anbar flag is true only while the modal dialog is open, and the chosen code and
        /// name are read back from Frm_Search's static fields. EndEdit commits the cell before it
        /// is overwritten, and BeginEdit reopens the editor so typing can continue.
        /// </summary>
        protected void select_id_tafsili()
        {
            dg_.EndEdit();
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;
            //mostanad
            dg_["cod_kala", dg_.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
            dg_["name_kala", dg_.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch;
            dg_.EndEdit();
            dg_.BeginEdit(true);
        }
        #endregion

        #region Load
        /// <summary>
        /// One context for the form's lifetime; every query and save below, including the edit-mode
        /// transaction, goes through it.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// is_edit is set when the product box is left and chooses the save path. cod_mahsool is
        /// the resolved product code written to every saved row. tedad_kala is reused as scratch
        /// during saving, and cod_mavad takes the material code after Enter in the first column.
        /// </summary>
        public bool is_edit = false; public decimal cod_mahsool = 0, cod_mavad = 0, tedad_kala = 0;
        /// <summary>
        /// One report instance reused by every print; each print loads the template again before
        /// compiling.
        /// </summary>
        private StiReport report = new StiReport();
        /// <summary>
        /// Load سیستم
        /// </summary>
        private void Frm_part_list_Load(object sender, EventArgs e)
        {
            txt_tarikh.Text = frm_main.start_date;
            try
            {
                // The next document number is the largest sh_sanad of the fiscal year plus one, so
                // 14 gives 15; if the query throws, numbering starts at 1.
                txt_part_list.Text = (db.tbl_part.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.sh_sanad) + 1).ToString();
            }
            catch
            {
                txt_part_list.Text = "1";
            }

        }
        #endregion

        #region Event Textbox and Datagridview
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // The edit is committed first so the cell values read below are the typed ones.
                dg_.EndEdit();
                // Special handling applies only while the grid's text editor has focus; any other
                // control just gets a Tab.
                if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    if (dg_.CurrentCell.ColumnIndex == 0)
                    {
                        // A null, DBNull or empty code cell counts as 0, which opens the search
                        // dialog instead of a lookup; non-numeric text makes decimal.Parse throw.
                        decimal ____id = dg_["cod_kala", dg_.CurrentRow.Index].Value != null && dg_["cod_kala", dg_.CurrentRow.Index].Value != DBNull.Value && !string.IsNullOrEmpty(dg_["cod_kala", dg_.CurrentRow.Index].Value.ToString()) ? decimal.Parse(dg_["cod_kala", dg_.CurrentRow.Index].Value.ToString()) : 0;

                        if (____id == 0)
                        {
                            dg_.BeginEdit(true);
                            dg_.EndEdit();
                            Frm_Search.mahdodeh_anbar = true;
                            new Frm_Search().ShowDialog();
                            Frm_Search.mahdodeh_anbar = false;
                            //mostanad
                            dg_["cod_kala", dg_.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                            dg_["name_kala", dg_.CurrentRow.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch;
                            dg_.EndEdit();
                        }
                        else if (____id != 0 && ____id.ToString().Length < 8)
                        {
                            // A code under 8 digits, such as 125, is replaced by the first match
                            // from search_filtering_by_adad with its id_tbl_tafsil and name. An
                            // 8-digit or longer code stays as typed, and no match leaves the cell
                            // unchanged.
                            decimal ____adad;
                            ____adad = new decimal();
                            ____adad = ____id;
                            var ___ = Class_pelvevio.search_filtering_by_adad(____adad, true).FirstOrDefault();
                            if (___ != null)
                            {
                                dg_["cod_kala", dg_.CurrentRow.Index].Value = ___.id_tbl_tafsil.Value.ToString();
                                dg_["name_kala", dg_.CurrentRow.Index].Value = ___.name;
                            }
                        }
                        // Two queued Tabs move past the read-only name column to the quantity
                        // column.
                        SendKeys.Send("{tab}");
                        SendKeys.Send("{tab}");
                        cod_mavad = dg_.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_.CurrentRow.Cells[0].Value.ToString()) : 0;
                        dg_.EndEdit();
                        // Returning true marks Enter as handled, so the grid's own Enter handling
                        // does not also move the row.
                        return true;

                    }
                    else if (dg_.CurrentCell.ColumnIndex == 2)
                    {
                        // Enter in the quantity column rebuilds part_ and places the cursor on a
                        // fresh blank row.
                        fill_part();
                        return true;
                    }
                }
                // Enter elsewhere acts as Tab and then still reaches the base handler below.
                SendKeys.Send("{tab}");
            }
            if (keyData == Keys.Escape)
            {
                // Escape returns to the first cell of the current row for re-entry, and returning
                // true keeps the key from going further.
                dg_.CurrentCell = dg_.CurrentRow.Cells[0];
                dg_.BeginEdit(true);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Save
        /// <summary>
        /// Rebuilds part_ from the grid's cells, keeping only rows whose code passes vojood_darad
        /// and whose quantity is above 0, so blank, zero and negative rows drop out. Only code and
        /// quantity are set in the initializer, and non-numeric text makes decimal.Parse throw.
        /// </summary>
        private void fill_part()
        {
            part_ = new List<tbl_part_list_Dto>();
            decimal sh_part_list = Convert.ToDecimal(txt_part_list.Text);
            for (int i = 0; i < dg_.RowCount; i++)
            {
                decimal _cod_kala = dg_.Rows[i].Cells["cod_kala"].Value != null ? decimal.Parse(dg_.Rows[i].Cells["cod_kala"].Value.ToString()) : 0;
                decimal _tedad = dg_.Rows[i].Cells["tedad"].Value != null ? decimal.Parse(dg_.Rows[i].Cells["tedad"].Value.ToString()) : 0;
                if (Class_pelvevio.vojood_darad(_cod_kala) && _tedad > 0)
                {
                    var _n = new tbl_part_list_Dto(_cod_kala)
                    {
                        cod_kala = _cod_kala,
                        tedad = _tedad,
                    };
                    part_.Add(_n);
                }
            }
            part_.Add(new tbl_part_list_Dto(0));

            // Columns come from the designer, so automatic generation stays off when rebinding.
            dg_.AutoGenerateColumns = false;
            dg_.DataSource = part_;
            // Focus moves to the first cell of the last, blank row so the next material can be
            // typed at once.
            dg_.CurrentCell = dg_.Rows[dg_.RowCount - 1].Cells[0];
            dg_.BeginEdit(true);
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (txt_cod_kala.Text == string.Empty) { Class_pelvevio.msg_mirilor_info("لطفا کد مربوطه را مشخص نمائید"); txt_cod_kala.Focus(); }
            else
            {
                // A new list needs more than the blank entry row. In edit mode an empty grid is
                // allowed, and saving it removes every stored row for the product.
                if (!is_edit) { if (dg_.RowCount - 1 == 0) { Class_pelvevio.msg_mirilor_info("لطفا مقداری را بعنوان مواد مصرفی مشخص نمائید"); dg_.Focus(); return; } }
                // The untouched date mask counts as no date.
                if (txt_tarikh.Text == "13__/__/__") { Class_pelvevio.msg_mirilor_info("لطفا تاریخ را مشخص نمائید"); dg_.Focus(); }
                else
                {
                    string _tarikh = "";
                    // The date is normalised by contorol_format_tarikh_new and written back to the
                    // box, so the saved rows and a later print use the same text.
                    Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out _tarikh);
                    txt_tarikh.Text = _tarikh;

                    // Stored rows for this product in the fiscal year; the edit path deletes them
                    // before inserting the grid.
                    var _kala_part = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(n => n.cod_mahool == cod_mahsool).ToList();


                    if (is_edit)
                    {
                        // The edit path replaces rather than merges, and each inserted row takes
                        // the current date and number from the boxes.
                        using (var ___tx = db.Database.BeginTransaction())
                        {
                        foreach (var ___ in _kala_part)
                        {
                            db.tbl_part.Remove(___);
                            // Each removal is saved inside the transaction. If a later step fails,
                            // the earlier removals are rolled back.
                            db.SaveChanges();
                        }


                        // A row is kept when its code passes vojood_darad and its quantity is
                        // non-zero, which skips the blank entry row.
                        for (int i = 0; i < dg_.RowCount; i++)
                        {
                            decimal ___cod_mavad = dg_.Rows[i].Cells["cod_kala"].Value != null ? (decimal)dg_.Rows[i].Cells["cod_kala"].Value : 0;
                            tedad_kala = dg_.Rows[i].Cells["tedad"].Value != null ? Convert.ToDecimal(dg_.Rows[i].Cells["tedad"].Value.ToString()) : 0;
                            if (Class_pelvevio.vojood_darad(___cod_mavad))
                            {
                                if (tedad_kala != 0)
                                {

                                    var ___part_list = new tbl_part
                                    {
                                        cod_mavad = ___cod_mavad,
                                        cod_mahool = cod_mahsool,
                                        tedad = tedad_kala,
                                        sh_sanad = decimal.Parse(txt_part_list.Text),
                                        date = txt_tarikh.Text,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                    };
                                    db.tbl_part.Add(___part_list);
                                    db.SaveChanges();
                                }
                            }
                        }
                        ___tx.Commit();
                        }

                        frm_example.message_update();
                        if (BehComponents.MessageBoxFarsi.Show("آیا پرینت این  پارت لیست صادر گردد ؟", "نوآوران ", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Printing reads part_ and the boxes, which still show the saved list
                            // because the edit path does not clear the form.
                            چاپToolStripMenuItem_Click(null, null);
                        }
                    }
                    else
                    {
                        // Uses the same row filter as the edit path but without a transaction.
                        // Each row is stored by its own SaveChanges, so a failure partway leaves
                        // the rows already saved.
                        for (int i = 0; i < dg_.RowCount; i++)
                        {
                            decimal ___cod_mavad = dg_.Rows[i].Cells["cod_kala"].Value != null ? Convert.ToDecimal(dg_.Rows[i].Cells["cod_kala"].Value) : 0;
                            tedad_kala = dg_.Rows[i].Cells["tedad"].Value != null ? Convert.ToDecimal(dg_.Rows[i].Cells["tedad"].Value.ToString()) : 0;
                            if (Class_pelvevio.vojood_darad(___cod_mavad))
                            {
                                if (tedad_kala != 0)
                                {
                                    var ___part_list = new tbl_part
                                    {
                                        cod_mavad = ___cod_mavad,
                                        cod_mahool = cod_mahsool,
                                        tedad = tedad_kala,
                                        sh_sanad = decimal.Parse(txt_part_list.Text),
                                        date = txt_tarikh.Text,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                    };
                                    db.tbl_part.Add(___part_list);
                                    db.SaveChanges();
                                }
                            }
                        }
                        frm_example.message_save();
                        if (BehComponents.MessageBoxFarsi.Show("آیا پرینت این  پارت لیست صادر گردد ؟", "نوآوران ", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                        {
                            چاپToolStripMenuItem_Click(null, null);
                        }
                        // Runs only after the print prompt, because the report reads the list and
                        // boxes that ClearData empties.
                        ClearData();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form for the next list. The next number is recomputed as max sh_sanad + 1
        /// after the new rows are stored, so it moves past the list just saved.
        /// </summary>
        private void ClearData()
        {
            lbl_mahsool.ResetText();
            dg_.DataSource = null;
            txt_cod_kala.Focus();
            txt_cod_kala.Clear();
            txt_part_list.Text = (db.tbl_part.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.sh_sanad) + 1).ToString();
        }
        #endregion

        #region تفضیل محصول
        //فیلتر کردن بر حسب شماره محصول
        private void Txt_cod_kala_Leave(object sender, EventArgs e)
        {
            // part_ is replaced at once, so the previous list is dropped even if the new code
            // turns out invalid.
            part_ = new List<tbl_part_list_Dto>();

            // Empty text or "0" gives 0 and opens the search dialog; any other text must parse as
            // a decimal.
            decimal _mahsool_txt = !string.IsNullOrEmpty(txt_cod_kala.Text) && txt_cod_kala.Text != "0" && txt_cod_kala.Text != "" ? decimal.Parse(txt_cod_kala.Text) : 0;
            if (_mahsool_txt == 0)
            {
                Frm_Search.mahdodeh_anbar = true;
                new Frm_Search().ShowDialog();
                Frm_Search.mahdodeh_anbar = false;
                //masraf 
                txt_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_mahsool.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
            else if (_mahsool_txt != 0 && _mahsool_txt.ToString().Length < 8)
            {
                // As with grid codes, a code under 8 digits is looked up by number, and the search
                // flag is set around the lookup call as well.
                decimal ___adad;
                ___adad = new decimal();
                ___adad = _mahsool_txt;
                Frm_Search.mahdodeh_anbar = true;
                var __ = Class_pelvevio.search_filtering_by_adad(___adad, true).FirstOrDefault();
                Frm_Search.mahdodeh_anbar = false;
                //masraf

                if (__ != null)
                {
                    txt_cod_kala.Text = __.id_tbl_tafsil.Value.ToString();
                    lbl_mahsool.Text = __.name;
                }
            }
            // Whatever the box holds after resolution becomes cod_mahsool, the key for loading,
            // saving and printing.
            cod_mahsool = Convert.ToDecimal(txt_cod_kala.Text.Trim());
            if (!Class_pelvevio.vojood_darad(cod_mahsool)) { Class_pelvevio.msg_mirilor_info("لطفا کد مربوطه را مشخص نمائید"); txt_cod_kala.Focus(); }
            else
            {
                // Any stored row for this product in the fiscal year switches to edit mode, which
                // changes both the save path and the empty-grid check.
                if (db.tbl_part.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_mahool == cod_mahsool))
                {
                    is_edit = true;
                }
                else
                {
                    is_edit = false;
                }

                // Loads stored rows with each material's name looked up in tbl_tafsil for the same
                // fiscal year; a missing name comes back null.
                var _n = db.tbl_part
                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Where(n => n.cod_mahool == cod_mahsool)
                    .Select(n => new
                    {
                        cod_kala = n.cod_mavad,
                        name_kala = db.tbl_tafsil.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_tafsil == n.cod_mavad.Value).Select(m => m.name).FirstOrDefault(),
                        tedad = n.tedad,
                        cod_mahsool = n.cod_mahool.Value,
                        date = n.date,
                        sh_sanad = n.sh_sanad
                    })
                    .ToList();
                if (_n.Count > 0)
                {
                    // Date and number come from the first loaded row; saving writes the same date
                    // and number to every row of a list.
                    txt_tarikh.Text = _n.FirstOrDefault().date;
                    txt_part_list.Text = _n.FirstOrDefault().sh_sanad.ToString();
                    foreach (var item in _n)
                    {
                        var __part = new tbl_part_list_Dto(item.cod_kala.Value)
                        {
                            cod_kala = item.cod_kala.Value,
                            tedad = item.tedad.Value,
                            name_kala = item.name_kala
                        };
                        part_.Add(__part);
                    }
                    part_.Add(new tbl_part_list_Dto(0));

                    dg_.DataSource = part_;
                }
                else
                {
                    // With no stored rows the grid is unbound, then bound to a list holding only
                    // the blank entry row.
                    dg_.DataSource = null;
                    part_.Add(new tbl_part_list_Dto(0));
                    dg_.DataSource = part_;
                }
                dg_.AutoGenerateColumns = false; 
            }


        }
        #endregion

        #region Delete Pratical
        /// <summary>
        /// Removes the part_ entry at the grid's current row index, then fill_part rebinds and
        /// reselects the blank row. The loop removes only when that index lies within part_. An
        /// exception, such as no current row, is reported with a message.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                int _row_indx = dg_.CurrentRow.Index;
                for (int i = 0; i < part_.Count; i++)
                {
                    if (i == _row_indx)
                    {
                        part_.RemoveAt(i);
                        fill_part();
                        break;
                    }
                }
            }
            catch
            {
                Class_pelvevio.msg_mirilor_info("کد انتخاب شده توسط شما وجود ندارد");
            }
        }
        #endregion

        #region Delete
        private void حـــذفــطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row-delete menu item reuses the button handler.
            _btn_delete_Click(null, null);
        }

        private void حــــذفکلــــیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes every stored row of the fiscal year whose sh_sanad matches the number box,
            // whatever its product code. Each removal is saved separately, with no transaction.
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان دارید کل اطلاعات این پارت لیست حذف شود ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Warning, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // An empty number box gives 0.
                decimal __sanad = txt_part_list.Text != string.Empty ? decimal.Parse(txt_part_list.Text.Trim()) : 0;
                var _n = db.tbl_part.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == __sanad).ToList();

                if (_n.Count > 0)
                {
                    foreach (var item in _n)
                    {
                        db.tbl_part.Remove(item);
                        db.SaveChanges();
                    }
                    // Null-conditional because part_ is still null if no product was entered yet.
                    part_?.Clear();
                }
                dg_.DataSource = null;
                txt_cod_kala.Focus();
                txt_cod_kala.SelectAll();

                // The delete message shows even when no rows matched.
                frm_example.message_delete();
            }
        }
        #endregion

        private void txt_part_list_Leave(object sender, EventArgs e)
        {

        }

        #region Pritncs
        private void چاپToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs at least one real row besides the blank entry row.
            if (part_ != null && part_.Count > 1)
            {
                string _file_name = "PartList.mrt";
                // When any_print reports the template missing, link_file_in_copy_in_root is called
                // to place it under the Report folder, and no report is shown on this call.
                if (!Class_pelvevio.any_print(_file_name))
                {
                    string _path = Application.StartupPath + "\\Report";
                    string _link = "https://reports.example/PartList.mrt";
                    class_report.link_file_in_copy_in_root(_file_name, _path, _link);
                }
                else
                {
                    // The template is loaded and compiled on each print, and the variables are
                    // assigned after Compile.
                    report.Load(Application.StartupPath + "\\Report\\PartList.mrt");
                    report.Compile();
                    report["logo"] = Class_pelvevio.show_logo();
                    report["cod_kala"] = txt_cod_kala.Text;
                    report["MahsulName"] = lbl_mahsool.Text;
                    report["sh_part_list"] = txt_part_list.Text;
                    report["date"] = txt_tarikh.Text;
                    report["date_report"] = Class_pelvevio.ToShamsi(DateTime.Now.ToString());
                    report["company"] = Class_pelvevio.Co();
                    // The blank entry row, code 0, is filtered out of the report data.
                    report.RegData("part_", part_.Where(n => n.cod_kala != 0));
                    report.Render();
                    report.ShowWithRibbonGUI();
                }
            }
            else
            {
                frm_example.message_empty_data();
            } 
        }
        #endregion

        /// <summary>
        /// Picks the quantity format per value, replacing the designer's "#.###" for this column. A
        /// fractional value such as 2.5 shows as 2.500, while 3 shows as a whole number with group
        /// separators.
        /// </summary>
        private void dg__CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            {
                if (dg_.Columns[e.ColumnIndex].Name == "tedad")
                {
                    decimal ___adad;
                    ___adad = new decimal();
                    ___adad = Convert.ToDecimal(e.Value.ToString());
                    // The fraction is the value minus its truncation to Int32, so 1234.25 - 1234 =
                    // 0.25.
                    var ___x_adad = ___adad - (Int32)___adad;
                    if (___x_adad > 0)
                    {
                        e.CellStyle.Format = "#,0.000";
                    }
                    else
                    {
                        e.CellStyle.Format = " #,0";
                    }
                }
            }

        }

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; db and report are not
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_part_list));
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lbl_mahsool = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_part_list = new TextBoxtest.TxtProNet();
            this.txt_cod_kala = new TextBoxtest.TxtProNet();
            this.txt_tarikh = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حــــذفکلــــیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حـــذفــطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_kala,
            this.name_kala,
            this.tedad});
            this.dg_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_.Location = new System.Drawing.Point(1, 67);
            this.dg_.MultiSelect = false;
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(661, 357);
            this.dg_.TabIndex = 1;
            this.dg_.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg__CellFormatting);
            // 
            // cod_kala
            // 
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = "کد کالا";
            this.cod_kala.Name = "cod_kala";
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.Name = "name_kala";
            this.name_kala.ReadOnly = true;
            this.name_kala.Width = 350;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle2.Format = "#.###";
            this.tedad.DefaultCellStyle = dataGridViewCellStyle2;
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.Width = 165;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(3, 12);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 27;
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
            this._btn_save.Location = new System.Drawing.Point(571, 12);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 26;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 419);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(661, 53);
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
            this.groupPanel1.TabIndex = 2;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(425, 12);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 28;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lbl_mahsool);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.txt_part_list);
            this.panelEx2.Controls.Add(this.txt_cod_kala);
            this.panelEx2.Controls.Add(this.txt_tarikh);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Location = new System.Drawing.Point(0, 26);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(661, 44);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // lbl_mahsool
            // 
            this.lbl_mahsool.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mahsool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mahsool.Location = new System.Drawing.Point(307, 17);
            this.lbl_mahsool.Name = "lbl_mahsool";
            this.lbl_mahsool.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mahsool.Size = new System.Drawing.Size(196, 23);
            this.lbl_mahsool.TabIndex = 43;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(212, 17);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(89, 23);
            this.labelX2.TabIndex = 41;
            this.labelX2.Text = "شماره پارت لیست";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(585, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(63, 23);
            this.labelX1.TabIndex = 42;
            this.labelX1.Text = "کد محصول :";
            // 
            // txt_part_list
            // 
            this.txt_part_list.AutoSprator = false;
            this.txt_part_list.EnterToTab = true;
            this.txt_part_list.EscToClose = true;
            this.txt_part_list.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_part_list.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_part_list.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_part_list.FocusTextSelect = true;
            this.txt_part_list.Location = new System.Drawing.Point(176, 15);
            this.txt_part_list.MessageEmptyShowDialog = false;
            this.txt_part_list.MessegeEmpty = "";
            this.txt_part_list.MessegeEmptyInFormRight = true;
            this.txt_part_list.MessegeEmptyShowInForm = false;
            this.txt_part_list.Name = "txt_part_list";
            this.txt_part_list.Size = new System.Drawing.Size(30, 27);
            this.txt_part_list.TabIndex = 39;
            this.txt_part_list.TypeAllChar = false;
            this.txt_part_list.TypeDateShamsi = false;
            this.txt_part_list.TypeEnglishOnly = false;
            this.txt_part_list.TypeFarsiOnly = false;
            this.txt_part_list.TypeNumricOnly = false;
            this.txt_part_list.TypeOtherChar = "";
            this.txt_part_list.Leave += new System.EventHandler(this.txt_part_list_Leave);
            // 
            // txt_cod_kala
            // 
            this.txt_cod_kala.AutoSprator = false;
            this.txt_cod_kala.BackColor = System.Drawing.Color.Yellow;
            this.txt_cod_kala.EnterToTab = true;
            this.txt_cod_kala.EscToClose = true;
            this.txt_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_kala.FocusTextSelect = true;
            this.txt_cod_kala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_kala.ForeColor = System.Drawing.Color.Blue;
            this.txt_cod_kala.Location = new System.Drawing.Point(509, 15);
            this.txt_cod_kala.MessageEmptyShowDialog = false;
            this.txt_cod_kala.MessegeEmpty = "";
            this.txt_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_cod_kala.Name = "txt_cod_kala";
            this.txt_cod_kala.Size = new System.Drawing.Size(70, 20);
            this.txt_cod_kala.TabIndex = 0;
            this.txt_cod_kala.TypeAllChar = false;
            this.txt_cod_kala.TypeDateShamsi = false;
            this.txt_cod_kala.TypeEnglishOnly = false;
            this.txt_cod_kala.TypeFarsiOnly = false;
            this.txt_cod_kala.TypeNumricOnly = true;
            this.txt_cod_kala.TypeOtherChar = "";
            this.txt_cod_kala.Leave += new System.EventHandler(this.Txt_cod_kala_Leave);
            // 
            // txt_tarikh
            // 
            this.txt_tarikh.AutoSprator = false;
            this.txt_tarikh.EnterToTab = true;
            this.txt_tarikh.EscToClose = true;
            this.txt_tarikh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tarikh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tarikh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tarikh.FocusTextSelect = true;
            this.txt_tarikh.Location = new System.Drawing.Point(8, 14);
            this.txt_tarikh.MessageEmptyShowDialog = false;
            this.txt_tarikh.MessegeEmpty = "";
            this.txt_tarikh.MessegeEmptyInFormRight = true;
            this.txt_tarikh.MessegeEmptyShowInForm = false;
            this.txt_tarikh.Name = "txt_tarikh";
            this.txt_tarikh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_tarikh.Size = new System.Drawing.Size(100, 27);
            this.txt_tarikh.TabIndex = 1;
            this.txt_tarikh.Text = "13__/__/__";
            this.txt_tarikh.TypeAllChar = false;
            this.txt_tarikh.TypeDateShamsi = true;
            this.txt_tarikh.TypeEnglishOnly = false;
            this.txt_tarikh.TypeFarsiOnly = false;
            this.txt_tarikh.TypeNumricOnly = false;
            this.txt_tarikh.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.labelX3.Location = new System.Drawing.Point(108, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(32, 31);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "تاریخ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(661, 28);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حــــذفکلــــیToolStripMenuItem,
            this.حـــذفــطرToolStripMenuItem,
            this.چاپToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // حــــذفکلــــیToolStripMenuItem
            // 
            this.حــــذفکلــــیToolStripMenuItem.Name = "حــــذفکلــــیToolStripMenuItem";
            this.حــــذفکلــــیToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
            | System.Windows.Forms.Keys.Back)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control)));
            this.حــــذفکلــــیToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            this.حــــذفکلــــیToolStripMenuItem.Text = "حــــذف کلــــی";
            this.حــــذفکلــــیToolStripMenuItem.Click += new System.EventHandler(this.حــــذفکلــــیToolStripMenuItem_Click);
            // 
            // حـــذفــطرToolStripMenuItem
            // 
            this.حـــذفــطرToolStripMenuItem.Name = "حـــذفــطرToolStripMenuItem";
            this.حـــذفــطرToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.حـــذفــطرToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            this.حـــذفــطرToolStripMenuItem.Text = "حـــذف سطـــر";
            this.حـــذفــطرToolStripMenuItem.Click += new System.EventHandler(this.حـــذفــطرToolStripMenuItem_Click);
            // 
            // چاپToolStripMenuItem
            // 
            this.چاپToolStripMenuItem.Name = "چاپToolStripMenuItem";
            this.چاپToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.چاپToolStripMenuItem.Size = new System.Drawing.Size(203, 24);
            this.چاپToolStripMenuItem.Text = "چاپ";
            this.چاپToolStripMenuItem.Click += new System.EventHandler(this.چاپToolStripMenuItem_Click);
            // 
            // frm_part_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 472);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dg_);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_part_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_part_list_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Elements
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The columns cod_kala, name_kala and tedad bind by DataPropertyName to the DTO properties
        /// of the same names, and the code reads cells by these column names.
        /// </summary>
        private DataGridView dg_;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Shamsi date box whose initial mask text is the placeholder rejected on save.
        /// </summary>
        private TextBoxtest.TxtProNet txt_tarikh;
        private DevComponents.DotNetBar.LabelX lbl_mahsool;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Document-number box, filled on load, from stored rows or after a save; its Leave handler
        /// does nothing.
        /// </summary>
        private TextBoxtest.TxtProNet txt_part_list;
        /// <summary>
        /// Numeric-only product code box whose Leave event loads the list and sets the mode.
        /// </summary>
        private TextBoxtest.TxtProNet txt_cod_kala;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem عملیاتToolStripMenuItem;
        private ToolStripMenuItem حــــذفکلــــیToolStripMenuItem;
        private ToolStripMenuItem حـــذفــطرToolStripMenuItem;
        private DataGridViewTextBoxColumn cod_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn tedad;
        private ToolStripMenuItem چاپToolStripMenuItem;
    } 
    #endregion 
    #endregion 
}
