/*
 * Builds a WinForms report screen that loads one of several book-style listings for a date range
 * and shows it in the dg_ grid with debit, credit and balance totals. The select button picks a
 * data source by whichever radio button is checked, then BindDataIndgbFilter prunes the rows,
 * Setradif numbers and binds them, and sum_dg totals the grid. The other buttons open modal
 * pickers that hand back their choice through static members, which the handlers copy into the
 * from/to text boxes. The Load handler fills the default date range and four lookup lists before
 * any search runs.
 */
using Classic.DTOs.Reports.frm_Electronics_books;
using Classic.Result.GetAll;
using static Classic.class_report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Classic.Result.GetAll.GetAll;
using Process = Classic.ElectronicsBooks;

namespace Classic.form
{
    public partial class frm_Electronics_books : Form
    {
        /// <summary>
        /// Holds the list from the most recent search; BindDataIndgbFilter removes rows from this
        /// same list instance and then binds it.
        /// </summary>
        List<frm_Electronics_booksDto> lst = null;
        List<frm_Electronics_booksDto> lst_filter_By_noe_factor = null;
        List<Models.tbl_tafsil_end> listTblTafsilEnds;
        List<Models.tbl_tafsil> listTblTblTafsils;
        List<Models.tbl_col> ListTblcol;
        List<Models.tbl_moien> ListTblMoiens;

        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk__mali;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_name_noe_factor;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.PictureBox pic_arm;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهبصورتجیسونToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبدیلبهفایلاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خـــــــــروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تعریفسرفصلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ورودبهسندToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private Telerik.WinControls.UI.RadRadioButton rd_mov;
        private Telerik.WinControls.UI.RadRadioButton rd_ghat_mov;
        private Telerik.WinControls.UI.RadRadioButton rd_ghat;
        private Telerik.WinControls.UI.RadRadioButton rd_bed;
        private Telerik.WinControls.UI.RadRadioButton rd_bes;
        private Telerik.WinControls.UI.RadRadioButton rd_bed_bes;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_ta_cod;
        private TextBoxtest.TxtProNet txt_ta_cod_sarfasl;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.ButtonX btn_az_cod;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private TextBoxtest.TxtProNet txt_ta_code_taraf;
        private TextBoxtest.TxtProNet txt_az_cod_sarfasl;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxtest.TxtProNet txt_az_code_taraf;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Telerik.WinControls.UI.RadGridView dg_;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet txt_sum_col;
        private TextBoxtest.TxtProNet txt_sum_asnad_bes;
        private TextBoxtest.TxtProNet txt_sum_asnad_bed;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX20;
        private TextBoxtest.TxtProNet txt_ta_date_rooz;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_az_date_rooz;
        private TextBoxtest.TxtProNet txt_ta_date_sanad;
        private TextBoxtest.TxtProNet txt_az_date_sanad;
        private TextBoxtest.TxtProNet txt_ta_sh_sanad;
        private TextBoxtest.TxtProNet txt_az_sh_sanad;
        private TextBoxtest.TxtProNet txt_ta_date_check;
        private TextBoxtest.TxtProNet txt_az_date_check;
        private TextBoxtest.TxtProNet txt_cod_karbar;
        private TextBoxtest.TxtProNet txt_shomareh_check;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn16;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadRadioButton rd_col;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton1;
        private Telerik.WinControls.UI.RadRadioButton rd_moien;

        /// <summary>
        /// The designer controls only exist after InitializeComponent, so no other code may run
        /// before it in the constructor.
        /// </summary>
        public frm_Electronics_books()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by both group-picker handlers and overwritten on every pick, so after a pick they
        /// hold the latest group chosen in either handler.
        /// </summary>
        decimal id = 0;
        string name = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clears the grid first so an earlier result does not stay on screen while the new one
        /// loads.
        /// </summary>
        async private void _btn_select_Click(object sender, EventArgs e)
        {
            // Passed by value, so Setradif's increments never come back here and each search
            // numbers from 1.
            int radifCounter = 1;
            dg_.DataSource = null;

            // The radio buttons are tested in this order and only the first checked one runs; each
            // branch passes the same two document-date boxes as the range. If none matches, for
            // example when only rd_moien is checked, nothing is fetched and the grid stays empty.
            if (rd_ghat.IsChecked)
            {
                lst = await Process.frm_books_cash_one.frm_books_cash_one_Process.getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_bed_bes.IsChecked)
            {
                lst = await Process.Electronics_books_cash_oneDllProcess.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_bed.IsChecked)
            {
                lst = await Process.Electronics_books_cash_one_bed_Process.Electronics_books_cash_one_bed_DllProcess.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_bes.IsChecked)
            {
                lst = await Process.frm_books_cash_one_bes_Process.frm_books_cash_one_bes_Process.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_mov.IsChecked)
            {
                lst = await Process.frm_books_Moien_one.frm_books_Moien_one_Process.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_col.IsChecked)
            {
                lst = await Process.frm_books_taradod_one.frm_books_taradod_one_Process.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (rd_ghat_mov.IsChecked)
            {
                lst = await Process.respite_Process.Electronics_respite_Process.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
            else if (radRadioButton1.IsChecked)
            {
                lst = await Process.frm_boroj_book_Process.frm_boroj_book_Process_sh.Electronics_getAllData_shenavar(txt_az_date_sanad.Text, txt_ta_date_sanad.Text);
                await BindDataIndgbFilter(lst, radifCounter);
            }
        }

        /// <summary>
        /// Prunes the rows before numbering and binding them. Rows whose id_tbl_tafsili_FK is 0 are
        /// always kept. Rows with a non-zero FK are kept only when exactly one of mab_bed and
        /// mab_bes is non-zero. For example, with FK 5: bed 100, bes 0 is kept; bed 0, bes 0 is
        /// removed; bed 50, bes 30 is removed.
        /// </summary>
        private async Task BindDataIndgbFilter(List<frm_Electronics_booksDto> result, int radifCounter)
        {
            // The matches are copied with ToList before the loop, so removing items from result
            // does not change the sequence being iterated.
            var r = result.Where(n => n.id_tbl_tafsili_FK != 0 && n.mab_bed.Value == 0 && n.mab_bes.Value == 0).ToList();
            if (r.Any())
            {
                foreach (var item in r)
                    result.Remove(item);
            }

            var r2 = result.Where(n => n.id_tbl_tafsili_FK != 0 && n.mab_bed.Value != 0 && n.mab_bes.Value != 0).ToList();
            if (r2.Any())
            {
                foreach (var item in r2)
                    result.Remove(item);
            }

            // Numbering has to come before binding, because the grid shows radif as it is when
            // DataSource is assigned.
            await Setradif(result, radifCounter);
            dg_.DataSource = result;

            // Must run after the DataSource assignment, because sum_dg reads the grid rows and not
            // the list.
            sum_dg();
            dg_.Focus();
        }

        /// <summary>
        /// Adds mab_bed and mab_bes over the grid's ChildRows, treating a null cell as 0, and shows
        /// the balance as debit minus credit. For example, debits 1000 and 500 with one credit of
        /// 300 give a balance of 1200. A non-null cell whose text does not parse as a decimal makes
        /// Decimal.Parse throw.
        /// </summary>
        private void sum_dg()
        {
            decimal balance = 0, moeny_in = 0, money_out = 0;

            for (int i = 0; i < dg_.ChildRows.Count; i++)
            {
                moeny_in += dg_.ChildRows[i].Cells["mab_bed"].Value != null ? Decimal.Parse(dg_.ChildRows[i].Cells["mab_bed"].Value.ToString()) : 0;
                money_out += dg_.ChildRows[i].Cells["mab_bes"].Value != null ? Decimal.Parse(dg_.ChildRows[i].Cells["mab_bes"].Value.ToString()) : 0;
            }
            balance = moeny_in - money_out;

            // Each total is converted with ToString and then passed through
            // Class_pelvevio.seh_noghteh_str before it is shown.
            txt_sum_col.Text = Class_pelvevio.seh_noghteh_str(balance.ToString());
            txt_sum_asnad_bed.Text = Class_pelvevio.seh_noghteh_str(moeny_in.ToString());
            txt_sum_asnad_bes.Text = Class_pelvevio.seh_noghteh_str(money_out.ToString());
        }

        /// <summary>
        /// Returns defaultValue when the text is not a valid decimal in the current culture, and
        /// never throws.
        /// </summary>
        private decimal ParseDecimal(string text, decimal defaultValue)
        {
            decimal result;
            return decimal.TryParse(text, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Writes radif on every item in place. When rd_col or rd_moien is checked, every row gets
        /// the same starting value. Otherwise the rows are numbered 1, 2, 3 and so on in list
        /// order, because of the post-increment.
        /// </summary>
        private async Task Setradif(List<frm_Electronics_booksDto> queryResult, int radifCounter)
        {
            foreach (var item in queryResult)
            {
                if (rd_col.IsChecked || rd_moien.IsChecked)
                {
                    item.radif = radifCounter;
                }
                else
                {
                    item.radif = radifCounter++;
                }
            }

            // Invoke runs the assignment on the thread that owns the grid and waits for it to
            // finish. The caller then assigns the same list again.
            dg_.Invoke(new Action(() =>
            {
                dg_.DataSource = queryResult;
            }));

            // An empty result shows an information message instead of moving focus to the grid.
            if (queryResult.Count == 0)
                Class_pelvevio.msg_mirilor_info("با توجه به فیلتر انجام شده، اطلاعاتی یافت نشد.");
            else
                dg_.Focus();

            // The method has no awaited work of its own, so it completes synchronously.
            await Task.CompletedTask;
        }

        private void تبدیلبهفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports whatever the dg_ grid holds at the time, so it should follow a search.
            Class_pelvevio.ExportToExcelRTL(dg_);
        }

        /// <summary>
        /// Sets up the grid through DgDeActive, the window caption and the default from/to document
        /// dates, then loads the four lookup lists.
        /// </summary>
        private void frm_Electronics_books_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg_);
            this.Text = Class_pelvevio.Co();
            txt_az_date_sanad.Text = Class_pelvevio.az_date();
            txt_ta_date_sanad.Text = Class_pelvevio.ta_date();

            // The lists are created new on each load and then filled from GetAll with the argument
            // true.
            ListTblMoiens = new List<Models.tbl_moien>();
            ListTblcol = new List<Models.tbl_col>();
            listTblTblTafsils = new List<Models.tbl_tafsil>();
            listTblTafsilEnds = new List<Models.tbl_tafsil_end>();
            ListTblMoiens.AddRange(GetAll.tbl_moien(true));
            ListTblcol.AddRange(GetAll.tbl_col(true));
            listTblTblTafsils.AddRange(GetAll.tbl_tafsil(true));
            listTblTafsilEnds.AddRange((GetAll.tbl_tafsil_end(true)));
        }

        /// <summary>
        /// Each date button works the same way: it resets frm_main.taviz_tarikh, opens the date
        /// dialog modally and reads the static frm_taviz_tarikh.date only after the dialog closes.
        /// The text box receives whatever that static value holds at that point.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_az_date_rooz.Text = frm_taviz_tarikh.date;
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_ta_date_rooz.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Fills the same from-day box as buttonX3_Click.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_az_date_rooz.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Fills the same to-day box as buttonX4_Click.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_ta_date_rooz.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Same dialog flow as the other date buttons, but fills the from box of the check-date
        /// range.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_az_date_check.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Same dialog flow, filling the to box of the check-date range.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            (new frm_taviz_tarikh()).ShowDialog();
            txt_ta_date_check.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Picking the from group also fills the to group, so a single pick selects a one-group
        /// range; the to button can widen it afterwards.
        /// </summary>
        private void btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The static flag is set before the dialog opens and cleared after it closes, so it is
            // true only while this picker is open.
            frm_search_groups.gourp_aslli = true;
            (new frm_search_groups()).ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            // A pick counts only when both the id is non-zero and the name is non-empty; otherwise
            // the boxes keep their earlier values.
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// Changes only the upper end of the group range, with the same flag handling and the same
        /// validity check as the from button.
        /// </summary>
        private void btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            (new frm_search_groups()).ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// Frm_Search returns its choice through the static CodSarfaslDgvFrmSearch. The from button
        /// copies it into both ends of the sarfasl range, with no check for 0.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            (new Frm_Search()).ShowDialog();
            txt_az_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// Sets only the upper end of the sarfasl range.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            (new Frm_Search()).ShowDialog();
            txt_ta_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// Same pattern as the sarfasl buttons but for the taraf code range: the from pick fills
        /// both ends.
        /// </summary>
        private void btn_az_cod_Click(object sender, EventArgs e)
        {
            (new Frm_Search()).ShowDialog();
            txt_az_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// Sets only the upper end of the taraf code range.
        /// </summary>
        private void btn_ta_cod_Click(object sender, EventArgs e)
        {
            (new Frm_Search()).ShowDialog();
            txt_ta_code_taraf.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// Lets the user pick a noe_faktor from tbl_setting rows for the current
        /// frm_login.id_tbl_sale_mali.
        /// </summary>
        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            // Cleared first, so a cancelled or empty pick leaves both the code and the name blank.
            txt_noe_factor.Text = string.Empty;
            lbl_name_noe_factor.Text = string.Empty;
            using (var ctx = new Models.DatabaseContext())
            {
                var frm_search = new Frm_Search();
                // Only rows with noe_faktor of zero or more are offered. Each one is shown as an
                // rpt_search with noe_faktor in id_tbl_tafsil and name_vorodi_or_khoroji as the
                // name.
                var query_result = ctx.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                      .Where(a => a.noe_faktor >= 0)
                      .Select(a => new rpt_search
                      {
                          id_tbl_tafsil = a.noe_faktor,
                          name = a.name_vorodi_or_khoroji
                      }).ToList();

                if (query_result.Any())
                {
                    // The search form's filter list and its grid are both loaded with the same
                    // rows before the dialog opens, and the filter list is cleared again after it
                    // closes.
                    frm_search.lst_search_filter.Clear();
                    frm_search.lst_search_filter.AddRange(query_result);
                    frm_search.dgv_search.DataSource = null;
                    frm_search.dgv_search.DataSource = query_result;
                    frm_search.dgv_search.AutoGenerateColumns = false;
                    frm_search.dgv_search.EndEdit();
                    frm_search.ShowDialog();
                    frm_search.lst_search_filter.Clear();
                    // A selected code of 0 is treated as no selection, so the static name is not
                    // copied.
                    if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
                    {
                        var name = Frm_Search.NameSarfaslDgvFrmSearch;
                        lbl_name_noe_factor.Text = name;
                        txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    }
                }
                else
                {
                    // An empty result is reported as a problem with the settings table instead of
                    // opening an empty picker.
                    Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                }
            }

            // Choosing an invoice type always leaves chk__mali unchecked, even when the picker was
            // skipped or cancelled.
            if (chk__mali.Checked)
            {
                chk__mali.Checked = false;
            }
        }

        private void ذخیرهبصورتجیسونToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, when there is one, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
