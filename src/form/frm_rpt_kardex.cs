/*
 * Shows a product's stock card for a date range in a read-only grid, with optional warehouse
 * selection, and can open the invoice behind a selected row. Codes, names and dates come from
 * typed input or from search and date dialogs, which hand back their results through static fields
 * that are read after ShowDialog returns. Static fields on this form carry values in from other
 * forms, such as a product code or an end date, and hold the invoice number and item id from the
 * opened row. Printing registers lst with a Stimulsoft report, using either the default layout or
 * a custom one picked from the custom-print menu. Pressing Enter moves focus through warehouse,
 * product code, from-date, to-date, the report button and then the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using BehComponents;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_rpt_kardex : Form
    {
        /// <summary>
        /// Rows handed to the report under the name "dt"; print_kardex refuses to print when this
        /// is null or empty.
        /// </summary>
        List<KardexReportItem> lst;
        public bool vorodi = false;
        /// <summary>
        /// One-shot product code set from outside before the form opens; Load copies it into the
        /// code box and resets it to 0 so it is not reused the next time.
        /// </summary>
        public static decimal id = 0;
        /// <summary>
        /// When set before opening, only the to-date is filled from it; the from-date then keeps
        /// its designer mask "13__/__/__" rather than the default range.
        /// </summary>
        public static string ta_date_kardex = string.Empty;
        /// <summary>
        /// Invoice number of the grid row last sent to the invoice form; 0 when that row had no
        /// number.
        /// </summary>
        public static decimal shomare_factor = 0;
        /// <summary>
        /// Hidden item id of the row last opened; reset to 0 when this form closes.
        /// </summary>
        public static decimal _id_tbl_faktor_item = 0;

        /// <summary>
        /// One stock-card line. Property names match the grid columns' DataPropertyName values, and
        /// AutoGenerateColumns is off, so only those columns show; Id and NoeFactor have no column.
        /// </summary>
        public class KardexReportItem
        {
            public decimal id_tbl_faktor_item { get; set; }
            public decimal cod { get; set; }
            public string name_taraf { get; set; }
            public decimal Id { get; set; }
            public string NameFactor { get; set; }
            public string date_factor { get; set; }
            public decimal sh_factor { get; set; }
            public string sh_sanad { get; set; }
            public string des { get; set; }
            public decimal tedad_v { get; set; }
            public decimal tedad_s { get; set; }
            public decimal? NoeFactor { get; set; }
            public decimal nerkh_v { get; set; }
            public decimal nerkh_s { get; set; }
            public decimal tedad_mandeh { get; set; }
        }

        /// <summary>
        /// A single context created with the form and used for every invoice and custom-print
        /// lookup.
        /// </summary>
        Classic.Models.DatabaseContext db = new Models.DatabaseContext();

        DataTable dt = new DataTable();
        /// <summary>
        /// Counterparty code of the selected row, used as a filter when looking up the invoice.
        /// </summary>
        public decimal cod_tar = 0;

        /// <summary>
        /// True when the logged-in permissions allow warehouse work; it controls whether the
        /// warehouse controls are shown and where Escape in the grid sends focus.
        /// </summary>
        bool anbar = false;
        public decimal noe_factor = 0;
        public frm_rpt_kardex()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            txt_cod_kala.Clear();
            // The flag is turned on only while the dialog is open and then turned off again.
            Frm_Search.mahdodeh_anbar = true;

            new Frm_Search().ShowDialog();

            Frm_Search.mahdodeh_anbar = false;

            // Reads the code and name the search dialog left in its static fields.
            txt_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            // Moves focus to the next control, as if the user had pressed Tab.
            SendKeys.Send("{tab}");

        }

        private void frm_rpt_kardex_Load(object sender, EventArgs e)
        {
            // Closes the form at once when the user lacks access to the stock-card report.
            if (Class_pelvevio.dastresi(" کاردکس کالا") == false)
            {
                Close();
            }
            else
            {
                Class_pelvevio.DgDeActive(dg_rpt_kardex);
                if (id != 0)
                {
                    txt_cod_kala.Text = id.ToString();
                    id = 0;
                }

                if (ta_date_kardex != string.Empty)
                {
                    txt_ta_date.Text = ta_date_kardex;
                }
                else
                {
                    txt_az_date.Text = Class_pelvevio.az_date();
                    txt_ta_date.Text = Class_pelvevio.ta_date();
                }

                // Any permission entry with either warehouse flag set is enough to show the
                // warehouse controls.
                anbar = frm_login._pelvevio.Any(n => n.anbar_first_factor || n.anbar_recording);

                if (anbar)
                {
                    labelX8.Visible = true;
                    txt_code_anbar.Visible = true;
                    buttonX1.Visible = true;
                    lbl_anbar_name.Visible = true;
                }
                else
                {
                    labelX8.Visible = false;
                    txt_code_anbar.Visible = false;
                    buttonX1.Visible = false;
                    lbl_anbar_name.Visible = false;
                }

                // Purchase prices are hidden from users for whom this setting is on.
                if (Class_pelvevio.DontShowNerkhKharid())
                {
                    dg_rpt_kardex.Columns["nerkh_v"].Visible = false;
                }
                dg_rpt_kardex.AutoGenerateColumns = false;
                _btn_print.Visible = false;

                txt_cod_kala.Focus();
            }
        }

        public void print_kardex()
        {
            if (lst == null || !lst.Any())
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات برای چاپ");
                return;
            }
            StiReport stireport = new StiReport();
            // An empty name means no custom layout was chosen, so the default stock-card layout is
            // loaded.
            if (PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
            {
                stireport.Load(Application.StartupPath + "\\Report\\Report_kardex.mrt");

            }
            else
            {
                stireport.Load(Application.StartupPath + "\\Report\\" + PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint);
                // Clearing the chosen layout makes it apply to this one print only.
                PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint = string.Empty;

            }

            // Parameters are set after Compile; every sum box and the product code must hold a
            // number, because decimal.Parse throws on empty or non-numeric text.
            stireport.Compile();
            stireport["az_date_factor"] = txt_az_date.Text;
            stireport["ta_date_factor"] = txt_ta_date.Text;
            stireport["sum_s"] = decimal.Parse(txt_sum_saderh.Text);
            stireport["sum_v"] = decimal.Parse(txt_sum_varedeh.Text);
            stireport["sum_m"] = decimal.Parse(txt_sum_kol.Text);
            stireport["id"] = decimal.Parse(txt_cod_kala.Text);
            stireport["kala_name"] = lbl_name.Text;

            stireport.RegData("dt", lst);
            stireport.Render();
            stireport.ShowWithRibbonGUI();
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            Class_pelvevio.pelvevio_tr();

            print_kardex();

        }

        private void txt_cod_kala_Leave(object sender, EventArgs e)
        {
            // An empty code or "0" opens the product search instead of a lookup.
            if (txt_cod_kala.Text == String.Empty || txt_cod_kala.Text == "0")
            {
                btn_search__Click(null, null);
                return;
            }

            decimal cod = 0;
            // The designer limits this box to digits, so the conversion gets numeric text.
            cod = Convert.ToDecimal(txt_cod_kala.Text.Trim());
            if (Class_pelvevio.vojood_darad(cod))
            {
                lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
            }
            else
            {
                lbl_name.Text = string.Empty;

            }

            txt_az_date.Focus();

        }

        private void txt_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_cod_kala.Text == String.Empty)
                {
                    btn_search_.Focus();
                    return;
                }

                // Empty text is already handled above, so only "0" maps to 0 here; any other text
                // is parsed.
                decimal cod = string.IsNullOrEmpty(txt_cod_kala.Text) || txt_cod_kala.Text == "0" || txt_cod_kala.Text == "" ? 0 : decimal.Parse(txt_cod_kala.Text);

                if (cod == 0)
                {
                    new Frm_Search().ShowDialog();
                    txt_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else
                {
                    // Codes shorter than 8 digits are resolved through the number search, and the
                    // first hit replaces the typed text: typing 125 (3 digits) is looked up, while
                    // 12345678 is left as typed.
                    if (cod != 0 && cod.ToString().Length < 8)
                    {
                        decimal adad = 0;
                        adad = cod;
                        class_report.rpt_search rpt = Class_pelvevio.search_filtering_by_adad(adad, true).FirstOrDefault();

                        if (rpt != null)
                        {
                            txt_cod_kala.Text = rpt.id_tbl_tafsil.Value.ToString();
                            lbl_name.Text = rpt.name;
                        }
                    }

                }

                txt_az_date.Focus();
            }
        }

        private void btn_search__KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (txt_cod_kala.Text != string.Empty)
                {
                    txt_az_date.Focus();

                }
                else
                {
                    btn_search_.Focus();

                }
            }
        }

        private void txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_date.Focus();
            }
        }

        private void txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        private void _btn_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dg_rpt_kardex.Focus();
            }
        }

        /// <summary>
        /// Opens the invoice behind the selected grid row in the invoice form, after working out
        /// the invoice type and checking permission for editing that type.
        /// </summary>
        private void ورودبهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Invoice types at or below this value are matched to incoming rows and types above it
            // to outgoing rows.
            int setting_faktor_kharid = 20;

            if (dg_rpt_kardex.CurrentRow == null)
            { return; }

            frm_factor.is_edit = true;
            if (dg_rpt_kardex.CurrentRow.Cells["sh_factor"].Value != null)
            {
                shomare_factor = Convert.ToDecimal(dg_rpt_kardex.CurrentRow.Cells["sh_factor"].Value.ToString());
                cod_tar = dg_rpt_kardex.CurrentRow.Cells["cod"].Value != null ? Convert.ToDecimal(dg_rpt_kardex.CurrentRow.Cells["cod"].Value.ToString()) : 0;

                // The row counts as incoming when its incoming quantity is not zero; when the cell
                // is null, vorodi keeps its value from before.
                if (dg_rpt_kardex.CurrentRow.Cells["tedad_v"].Value != null)
                {
                    if ((decimal)dg_rpt_kardex.CurrentRow.Cells["tedad_v"].Value != 0)
                    {
                        vorodi = true;

                    }
                    else
                    { vorodi = false; }
                }

                _id_tbl_faktor_item = dg_rpt_kardex.CurrentRow.Cells["id_tbl_faktor_item"] != null ? Convert.ToDecimal(dg_rpt_kardex.CurrentRow.Cells["id_tbl_faktor_item"].Value.ToString()) : 0;

            }
            else
            {
                shomare_factor = 0;
            }

            if (txt_cod_kala.Text != string.Empty)
            {

                noe_factor = 0;

                // Several invoices in the current fiscal year can share this counterparty and
                // number, so every matching id is collected.
                var find_noe_factor_by_id = db.tbl_factor
                            .Where(f => f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                        && f.id_tbl_tafsili_Fk == cod_tar
                                        && f.sh_factor == shomare_factor)
                            .Select(f => f.id_tbl_factor)
                            .ToList();

                if (find_noe_factor_by_id.Count() > 1 && find_noe_factor_by_id != null)
                {
                    foreach (var item_by_id in find_noe_factor_by_id)
                    {
                        var item = db.tbl_factor
                            .Where(a => a.id_tbl_factor == item_by_id)
                            .Select(a => a.noe_faktor_FK)
                            .FirstOrDefault();

                        // Because <= binds tighter than ==, this reads vorodi == (item <= 20). For
                        // example, an incoming row with type 15 gives true == true and matches,
                        // while type 25 gives true == false and does not; a null type makes item
                        // <= 20 false. The loop does not stop, so the last match wins.
                        if (vorodi == item <= setting_faktor_kharid)
                        {
                            if (item != null)
                            {
                                noe_factor = item.Value;
                                frm_factor.noe_faktor = noe_factor;
                                frm_factor.factor_name = "اصلاح فاکتور " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(noe_factor)
                                    .FirstOrDefault()
                                    .name_vorodi_or_khoroji;
                            }

                        }

                    }

                    // With several candidates, the permission check runs only when one of them
                    // matched.
                    if (noe_factor != 0 && !Class_pelvevio.dastresi(frm_factor.factor_name))
                    { return; }
                }
                else
                {
                        // With zero or one candidate, FirstOrDefault gives the single id, or 0
                        // when the list is empty, and that id's type is read.
                        var item_single = db.tbl_factor
                            .Where(a => a.id_tbl_factor == find_noe_factor_by_id.FirstOrDefault())
                            .Select(a => a.noe_faktor_FK)
                            .FirstOrDefault();
                        if (item_single != null)
                        {
                            noe_factor = item_single.Value;
                            frm_factor.noe_faktor = noe_factor;
                            frm_factor.factor_name = "اصلاح فاکتور " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(noe_factor)
                                .FirstOrDefault()
                                .name_vorodi_or_khoroji;

                            // Stops without opening the invoice form when the user may not edit
                            // this invoice type.
                            if (! Class_pelvevio.dastresi(frm_factor.factor_name))
                            { return; }

                        }
                }

                if (dg_rpt_kardex.CurrentRow.Cells["sh_factor"].Value != null)
                {
                    // The invoice form reads the number from this static field when it opens.
                    frm_factor.sh_factor = shomare_factor;


                    new frm_factor().Show();

                }
                else
                {
                    MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "آرین");
                }
            }
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        private void dg_rpt_kardex_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape sends focus back to the first input shown: the warehouse box when warehouse
            // controls are visible, otherwise the product code.
            if (e.KeyData == Keys.Escape)
            {
                if (anbar)
                {
                    txt_code_anbar.Focus();
                }
                else
                {
                    txt_cod_kala.Focus();

                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            new frm_search_anbar().ShowDialog();
            // The warehouse search dialog leaves its result in static fields; an id of 0 means
            // nothing was chosen.
            txt_code_anbar.Text = frm_search_anbar.id.ToString();

            if (txt_code_anbar.Text != string.Empty && txt_code_anbar.Text != "0")
            {
                lbl_anbar_name.Text = frm_search_anbar.name;
            }
            else
            {
                lbl_anbar_name.Text = string.Empty;
            }

            // Both static fields are reset so a later dialog does not start from this choice.
            frm_search_anbar.id = 0;
            frm_search_anbar.name = string.Empty;
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // The flag is set to false before the date dialog opens, and the chosen date comes
            // back in frm_taviz_tarikh.date.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();

            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            // Same dialog as the to-date button, but its result fills the from-date.
            new frm_taviz_tarikh().ShowDialog();

            txt_az_date.Text = frm_taviz_tarikh.date;
        }

        private void Txt_code_anbar_Leave(object sender, EventArgs e)
        {
            if (txt_code_anbar.Text != string.Empty && txt_code_anbar.Text != "0")
            {
                // The name comes from the warehouse search dialog's static field, not from a
                // lookup of the typed code.
                lbl_anbar_name.Text = frm_search_anbar.name;
            }
            else
            {
                lbl_anbar_name.Text = string.Empty;
            }
        }

        private void Txt_code_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_cod_kala.Focus();
            }
        }

        private void Frm_rpt_kardex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the invoice form's edit flag from whether its public name contains the same
            // marker word that prefixes factor_name in the open-invoice handler.
            if (frm_factor.name_factor_public.Contains("اصلاح"))
            {
                frm_factor.is_edit = true;
            }
            else
            {
                frm_factor.is_edit = false;
            }

            _id_tbl_faktor_item = 0;
        }

        private void dg_rpt_kardex_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Null and DBNull values are skipped, so the column's NullValue of "0" is shown for
            // them.
            if (e.Value != null && !e.Value.Equals(DBNull.Value))
            {
                // Check if the cell's column name is "tedad_v" and if it has a decimal value
                if (dg_rpt_kardex.Columns[e.ColumnIndex].Name == "tedad_v")
                {
                    // The fractional part decides the format. For example, 2.5 leaves 0.5 and
                    // shows as 2.500, while 3 leaves 0 and uses the whole-number format; a
                    // negative value such as -2.5 leaves -0.5, which is not above zero, so it also
                    // gets the whole-number format.
                    double v = Convert.ToDouble(dg_rpt_kardex.Rows[e.RowIndex].Cells["tedad_v"].Value.ToString());
                    double valeExpon = v - (int)v;
                    if (valeExpon > 0)
                    {
                        e.CellStyle.Format = "#,0.000";
                    }
                    else
                    {
                        e.CellStyle.Format = " #,0";
                    }
                }

                if (dg_rpt_kardex.Columns[e.ColumnIndex].Name == "Column8")
                {
                    decimal v = Convert.ToDecimal(dg_rpt_kardex.Rows[e.RowIndex].Cells["Column8"].Value.ToString());
                    decimal valeExpon = v - (int)v;
                    if (valeExpon > 0)
                    {
                        e.CellStyle.Format = "#,0.000";
                    }
                    else
                    {
                        e.CellStyle.Format = " #,0";
                    }
                }

                if (dg_rpt_kardex.Columns[e.ColumnIndex].Name == "Column6")
                {
                    decimal v = Convert.ToDecimal(dg_rpt_kardex.Rows[e.RowIndex].Cells["Column6"].Value.ToString());
                    decimal valeExpon = v - (int)v;
                    if (valeExpon > 0)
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

        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tags the new layout with this form's Name; that tag is what the custom-print display
            // menu filters on.
            PrintDynamics.DesginForm.FormAddRpt.titleform = this.Name;
            new PrintDynamics.DesginForm.FormAddRpt().ShowDialog();
            PrintDynamics.DesginForm.FormAddRpt.titleform = string.Empty;
        }

        private void نمایشچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only layouts saved for the current fiscal year and this form are offered.
            var ls = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.TitleForm == this.Name).Select(n => n.namegozaresh).ToList();

            if (ls.Count > 0)
            {
                // print_kardex loads the layout named in ShowDynamicPrint.CurrentDynamicPrint when
                // that is set.
                PrintDynamics.DesginForm.ShowDynamicPrint.FillData.AddRange(ls.ToArray());
                PrintDynamics.DesginForm.ShowDynamicPrint.titleform = this.Name;
                new PrintDynamics.DesginForm.ShowDynamicPrint().ShowDialog();
                // The shared list and title are reset after the dialog closes, so the next caller
                // starts empty.
                PrintDynamics.DesginForm.ShowDynamicPrint.FillData = new List<string>();
                PrintDynamics.DesginForm.ShowDynamicPrint.titleform = string.Empty;
            }
            else
            {
                frm_example.message_empty_data();
            }
        }
    }
}
