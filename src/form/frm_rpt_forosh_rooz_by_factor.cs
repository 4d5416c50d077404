/*
 * Builds a per-invoice sales report for invoices of type 21 in the logged-in fiscal year, filtered
 * by customer code range, invoice date range, customer group range, visitor code and, when a
 * setting enables it, settlement date range. On load the form caches four tables for that year in
 * memory, works out four sign flags and the charge column captions; the report button then joins
 * those cached lists in memory, binds the rows to the grid and fills the totals box. Totals are
 * recomputed from the grid's current rows after each filter change or grid click, so they follow
 * the grid's own filtering. The lookup buttons open modal search forms and read the chosen value
 * from static fields once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic;
using Classic.Models;
using Classic.Result.ConstData;

namespace Classic.form
{
    public partial class frm_rpt_forosh_rooz_by_factor : Form
    {

        public frm_rpt_forosh_rooz_by_factor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// In-memory copies of the year's invoices, voucher lines and customer records; Load fills
        /// them and _btn_select reads only these, so data changed after the form opened is not seen
        /// until it is reopened.
        /// </summary>
        List<tbl_factor> lst_tbl_factor = new List<tbl_factor>();
        List<tbl_hesab> lst_tbl_hesab = new List<tbl_hesab>();
        List<tbl_tafsil_end> lst_tbl_tafsil_end = new List<tbl_tafsil_end>();
        List<tbl_tafsil> lst_tbl_tafsil = new List<tbl_tafsil>();
        /// <summary>
        /// One context kept for the form's lifetime; only Load queries it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        public decimal az_cod_anbar = 0, ta_cod_anbar = 0;
        /// <summary>
        /// Captions for the four charge columns, read from tbl_selection in Load and used only
        /// there.
        /// </summary>
        string out1 = "", out2 = "", out3 = "", out4 = "";
        /// <summary>
        /// Sign flags for takhfifat, haml_kala, karmozd and maliyat in mab_khales: true adds the
        /// charge, false subtracts it; set in Load before any report can run.
        /// </summary>
        bool in_out_out1 = false, in_out_out2 = false, in_out_out3 = false, in_out_out4 = false;
        /// <summary>
        /// Shared scratch values for both group buttons, overwritten on every group search.
        /// </summary>
        decimal id = 0;
        string name = "";
        /// <summary>
        /// Set in Load from the settlement-date setting; gates both the visibility of the
        /// settlement-date controls and the settlement-date filter in _btn_select.
        /// </summary>
        bool tasvieh = false;



        private void Dg_rpt_forosh_FilterChanging(object sender, Telerik.WinControls.UI.GridViewCollectionChangingEventArgs e)
        {

           
        }

        /// <summary>
        /// The grid's filter changes which rows ChildRows holds, so the totals box is refreshed to
        /// match the rows still shown.
        /// </summary>
        private void Dg_rpt_forosh_FilterChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            sum_columns();
        }

        /// <summary>
        /// Recomputes totals on any click in the grid, keeping the totals box in step with the
        /// current rows.
        /// </summary>
        private void Dg_rpt_forosh_MouseClick(object sender, MouseEventArgs e)
        {
            sum_columns();
        }



        /// <summary>
        /// The visitor search form is modal; its selection is read afterwards from the static
        /// _visitor field.
        /// </summary>
        private void ButtonX4_Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        /// <summary>
        /// Writes the chosen code into both range ends, narrowing the report to that single
        /// customer; ButtonX6 then only moves the upper end.
        /// </summary>
        private void ButtonX2_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void ButtonX6_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// taviz_tarikh is cleared before the date dialog opens; the picked date is read from the
        /// static frm_taviz_tarikh.date after it closes. ButtonX7, ButtonX5 and ButtonX1 follow the
        /// same pattern for the other three date boxes.
        /// </summary>
        private void ButtonX3_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
        }

      

        private void ButtonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Public static copy of the selected invoice number, left holding the last value opened
        /// from this form.
        /// </summary>
        public static decimal shomare_factor = 0;
        /// <summary>
        /// Opens the current row's invoice in frm_factor for editing by setting its statics
        /// (is_edit, noe_faktor 21, sh_factor) before construction. is_edit is set before the row
        /// check, so it is true even when the grid has no rows and nothing opens.
        /// </summary>
        private void ورودبهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_factor.is_edit = true;
            if (dg_rpt_forosh.RowCount > 0)
            {
                if (dg_rpt_forosh.CurrentRow.Cells["sh_factor"].Value != null)
                {
                    // The cell is converted via ToString and decimal.Parse, so a non-numeric value
                    // would throw here.
                    shomare_factor = decimal.Parse(dg_rpt_forosh.CurrentRow.Cells["sh_factor"].Value.ToString());

                }
                else { shomare_factor = 0; }
                frm_factor.noe_faktor = 21;
                if (dg_rpt_forosh.CurrentRow.Cells["sh_factor"].Value != null)
                {
                    frm_factor.sh_factor = shomare_factor;
                    // Show is non-modal and returns at once, so sh_factor is put back to 0 right
                    // after the invoice form has been created and shown.
                    new frm_factor().Show();
                    frm_factor.sh_factor = 0;

                }
                else
                {
                    // A row with an empty invoice number cannot be opened, so only a message is
                    // shown.
                    BehComponents.MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "آرین", BehComponents.MessageBoxFarsiButtons.OK,BehComponents.MessageBoxFarsiIcon.Error,BehComponents.MessageBoxFarsiDefaultButton.Button1);
                }


            }
        }



        /// <summary>
        /// Opens the group search in main-group mode and resets that static flag afterwards so
        /// other users of frm_search_groups see their default.
        /// </summary>
        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            this.id = frm_search_groups.id;
            this.name = frm_search_groups.name;
            // An id of 0 or an empty name means nothing was picked, so the previous range stays; a
            // pick fills both ends, like ButtonX2 does for customers.
            if (id != 0 && this.name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// Same as the lower-end button but changes only the upper group bound and its label.
        /// </summary>
        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            this.id = frm_search_groups.id;
            this.name = frm_search_groups.name;
            if (id != 0 && this.name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        /// <summary>
        /// On leaving, the text is replaced by whatever Class_pelvevio.return_az_cod returns for
        /// it; the upper box uses return_ta_cod the same way.
        /// </summary>
        private void Txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);


        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void Txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);

        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date_t.Text = frm_taviz_tarikh.date;
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date_t.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Runs the report: builds lookup dictionaries from the cached lists, filters and projects
        /// the invoices, applies the optional group, visitor and settlement-date filters, binds the
        /// result and refreshes totals.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
           
            dg_rpt_forosh.AutoGenerateColumns = false;
            // An empty lower customer code means 0 and an empty upper one means
            // Const_app.ta_cod_taraf, so blank boxes give an open range; any other text must parse
            // as a decimal or decimal.Parse throws.
            decimal az_cod_moshtari = string.IsNullOrWhiteSpace(txt_az_code_moshtari.Text) ? 0 : decimal.Parse(txt_az_code_moshtari.Text);
            decimal ta_cod_moshtari = string.IsNullOrWhiteSpace(txt_ta_code_moshtari.Text) ? Const_app.ta_cod_taraf : decimal.Parse(txt_ta_code_moshtari.Text);
            // With at least 4 cores and 5000 invoices the projection runs under PLINQ. That query
            // does not keep input order, which is why the OrderBy/ThenBy after the projection is
            // needed for a stable row order. The lambda only reads the dictionaries and fields.
            IEnumerable<tbl_factor> source = Environment.ProcessorCount >= 4 && lst_tbl_factor.Count >= 5000
                ? lst_tbl_factor.AsParallel().WithDegreeOfParallelism(Environment.ProcessorCount)
                : lst_tbl_factor;

            // Invoice amount per (invoice id, customer id): the sum of mab_bed over this year's
            // voucher lines carrying both keys, so only lines posted to the invoice's own customer
            // count. Lines missing either key are skipped.
            var factorAmount = lst_tbl_hesab
                .Where(h => h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && h.id_tbl_factor_Fk.HasValue && h.id_tbl_tafsili_FK.HasValue)
                .GroupBy(h => (h.id_tbl_factor_Fk.Value, h.id_tbl_tafsili_FK.Value))
                .ToDictionary(g => g.Key, g => g.Sum(x => x.mab_bed ?? 0));

            // Settlement totals per invoice id across all its voucher lines, bucketed by tasvieh
            // code: "5" to Sandoogh, "6" to Bank, "1" to Check, and "100", "101" or "102" to
            // Sayer. Lines with any other code add to no bucket.
            var tasviehAgg = lst_tbl_hesab
                .Where(h => h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && h.id_tbl_factor_Fk.HasValue)
                .GroupBy(h => h.id_tbl_factor_Fk.Value)
                .ToDictionary(g => g.Key, g => new
                {
                    Sandoogh = g.Where(x => x.tasvieh == "5").Sum(x => x.mab_bed ?? 0),
                    Bank = g.Where(x => x.tasvieh == "6").Sum(x => x.mab_bed ?? 0),
                    Check = g.Where(x => x.tasvieh == "1").Sum(x => x.mab_bed ?? 0),
                    Sayer = g.Where(x => x.tasvieh == "100" || x.tasvieh == "101" || x.tasvieh == "102").Sum(x => x.mab_bed ?? 0),
                });

            // Customer id to name; ToDictionary throws if a customer id appears twice for the
            // year.
            var tafsilNameDict = lst_tbl_tafsil
                .Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .ToDictionary(t => t.id_tbl_tafsil, t => t.name);

            // Customer id to main group, with null groups taken as 0; duplicate customer ids would
            // also make ToDictionary throw.
            var groupDict = lst_tbl_tafsil_end
                .Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .ToDictionary(t => t.id_tbl_tafsil_FK, t => t.id_group_asli ?? 0);

            string azDate = txt_az_date.Text.Trim(), taDate = txt_ta_date.Text.Trim();
            // Dates are compared as strings, which orders correctly only while both sides use the
            // same fixed-width year/month/day text; the bounds are inclusive at both ends.
            var query = source
                .Where(f => f.id_tbl_tafsili_Fk >= az_cod_moshtari && f.id_tbl_tafsili_Fk <= ta_cod_moshtari
                    && string.Compare(f.date_factor, azDate) >= 0
                    && string.Compare(f.date_factor, taDate) <= 0)
                .Select(f =>
                {
                    // Looks the amount up under the invoice's own customer id; an invoice with no
                    // matching voucher lines gets mab_factor 0.
                    var factorKey = (f.id_tbl_factor, f.id_tbl_tafsili_Fk);
                    decimal mabF = factorAmount.TryGetValue(factorKey, out var mf) ? mf : 0;
                    var t = tasviehAgg.TryGetValue(f.id_tbl_factor, out var tAgg) ? tAgg : null;

                    // Net amount = invoice amount with each charge added when its flag is true and
                    // subtracted when false. Example: mabF 1,000,000, takhfifat 50,000 with flag
                    // false and haml_kala 20,000 with flag true, others null, gives 1,000,000 −
                    // 50,000 + 20,000 = 970,000.
                    decimal mabKhales = mabF + (in_out_out1 != true ? (f.takhfifat ?? 0) * (-1) : f.takhfifat ?? 0) + (in_out_out2 != true ? (f.haml_kala ?? 0) * (-1) : f.haml_kala ?? 0) + (in_out_out3 != true ? (f.karmozd ?? 0) * (-1) : f.karmozd ?? 0) + (in_out_out4 != true ? (f.maliyat ?? 0) * (-1) : f.maliyat ?? 0);
                    // Total settled, with 0 for any invoice missing from tasviehAgg. Continuing
                    // the example, Sandoogh 500,000 plus Bank 300,000 gives 800,000, so
                    // mandeh_tasvieh below is 970,000 − 800,000 = 170,000.
                    decimal sumT = (t?.Sandoogh ?? 0) + (t?.Bank ?? 0) + (t?.Check ?? 0) + (t?.Sayer ?? 0);
                    return new
                    {
                        date_factor = f.date_factor,
                        sh_factor = f.sh_factor,
                        mab_factor = mabF,
                        takhfifat = f.takhfifat,
                        haml_kala = f.haml_kala,
                        karmozd = f.karmozd,
                        maliyat = f.maliyat,
                        mab_khales = mabKhales,
                        cod_taraf = f.id_tbl_tafsili_Fk,
                        name_taraf = tafsilNameDict.TryGetValue(f.id_tbl_tafsili_Fk, out var tn) ? tn : "",
                        sandoogh = t?.Sandoogh ?? 0,
                        bank = t?.Bank ?? 0,
                        sayer = t?.Sayer ?? 0,
                        sum_check = t?.Check ?? 0,
                        sum_tasvieh = sumT,
                        mandeh_tasvieh = mabKhales - sumT,
                        grouh = groupDict.TryGetValue(f.id_tbl_tafsili_Fk, out var gp) ? gp : 0,
                        karbar = f.cod_karbar,
                        id_tbl_factor = f.id_tbl_factor,
                        cod_visitor = f.cod_visitor ?? 0,
                        date_tasvieh = f.date_tasvieh ?? f.date_factor,
                    };
                })
                .OrderBy(x => x.date_factor).ThenBy(x => x.sh_factor)
                .ToList();
            // The group filter applies only when both bounds are filled; a customer with no group
            // record has grouh 0 and falls outside any range that starts above 0.
            if (!string.IsNullOrWhiteSpace(txt_az_grouh.Text) && !string.IsNullOrWhiteSpace(txt_ta_grouh.Text))
            {
                decimal azG = decimal.Parse(txt_az_grouh.Text), taG = decimal.Parse(txt_ta_grouh.Text);
                query = query.Where(x => x.grouh >= azG && x.grouh <= taG).ToList();
            }

            if (!string.IsNullOrWhiteSpace(txt_code_visitor.Text))
            {
                decimal visitorId = decimal.Parse(txt_code_visitor.Text);
                query = query.Where(x => x.cod_visitor == visitorId).ToList();
            }

            // Settlement dates are filtered only when the setting is on and neither box still
            // holds the empty mask; rows without a settlement date are compared by their invoice
            // date, per the fallback in the projection.
            if (tasvieh == true && txt_az_date_t.Text != "13__/__/__" && txt_ta_date_t.Text != "13__/__/__")
            {
                query = query.Where(x => string.Compare(x.date_tasvieh, txt_az_date_t.Text.Trim()) >= 0
                    && string.Compare(x.date_tasvieh, txt_ta_date_t.Text.Trim()) <= 0).ToList();
            }

            // An empty result binds null so the grid is cleared rather than keeping the previous
            // report.
            dg_rpt_forosh.DataSource = query.Any() ? query : null;


            if (!query.Any())
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعـــــات");
            }
            // Called after binding so the totals reflect the new rows, or drop to zero when
            // nothing matched.
            sum_columns();

            dg_rpt_forosh.Focus();
        }
        /// <summary>
        /// Sums twelve money columns over the grid's ChildRows, which hold the rows left after the
        /// grid's own filtering, and writes each total to its read-only box. Null cells count as 0,
        /// and each value goes through ToString and Convert.ToDecimal.
        /// </summary>
        void sum_columns()
        {
            dg_rpt_forosh.EndEdit();
            decimal sum_mab_factor = 0, sum_takhfifat = 0, sum_haml_kala = 0, sum_maliyat = 0, sum_karmozd = 0, sum_mab_khales = 0, sum_sandoogh = 0, sum_bank = 0, sum_sayer = 0, sum_sum_check = 0, sum_mandeh_tasvieh = 0, sum_sum_tasvieh = 0;

            dg_rpt_forosh.EndEdit();
            // Runs once per shown row; with no data source the loop is skipped and every total is
            // 0.
            for (int i = 0; i < dg_rpt_forosh.ChildRows.Count; i++)
            {
                decimal mab_factor = 0, karmozd = 0, haml_kala = 0, maliyat = 0, takhfifat = 0, mab_khales = 0, sandoogh = 0, bank = 0, sayer = 0, sum_check = 0, sum_tasvieh = 0, mandeh_tasvieh = 0;
                mab_factor = dg_rpt_forosh.ChildRows[i].Cells["mab_factor"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["mab_factor"].Value).ToString()) : 0;
                sum_mab_factor += mab_factor;

                karmozd = dg_rpt_forosh.ChildRows[i].Cells["karmozd"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["karmozd"].Value).ToString()) : 0;
                sum_karmozd += karmozd;

                haml_kala = dg_rpt_forosh.ChildRows[i].Cells["haml_kala"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["haml_kala"].Value).ToString()) : 0;
                sum_haml_kala += haml_kala;

                maliyat = dg_rpt_forosh.ChildRows[i].Cells["maliyat"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["maliyat"].Value).ToString()) : 0;
                sum_maliyat += maliyat;

                takhfifat = dg_rpt_forosh.ChildRows[i].Cells["takhfifat"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["takhfifat"].Value).ToString()) : 0;
                sum_takhfifat += takhfifat;

                mab_khales = dg_rpt_forosh.ChildRows[i].Cells["mab_khales"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["mab_khales"].Value).ToString()) : 0;
                sum_mab_khales += mab_khales;

                sandoogh = dg_rpt_forosh.ChildRows[i].Cells["sandoogh"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["sandoogh"].Value).ToString()) : 0;
                sum_sandoogh += sandoogh;

                bank = dg_rpt_forosh.ChildRows[i].Cells["bank"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["bank"].Value).ToString()) : 0;
                sum_bank += bank;

                sayer = dg_rpt_forosh.ChildRows[i].Cells["sayer"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["sayer"].Value).ToString()) : 0;
                sum_sayer += sayer;

                sum_check = dg_rpt_forosh.ChildRows[i].Cells["sum_check"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["sum_check"].Value).ToString()) : 0;
                sum_sum_check += sum_check;

                sum_tasvieh = dg_rpt_forosh.ChildRows[i].Cells["sum_tasvieh"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["sum_tasvieh"].Value).ToString()) : 0;
                sum_sum_tasvieh += sum_tasvieh;

                mandeh_tasvieh = dg_rpt_forosh.ChildRows[i].Cells["mandeh_tasvieh"].Value != null ? Convert.ToDecimal((dg_rpt_forosh.ChildRows[i].Cells["mandeh_tasvieh"].Value).ToString()) : 0;
                sum_mandeh_tasvieh += mandeh_tasvieh;
            }
            // The twelve sums are written only after the loop, so a conversion failure leaves all
            // boxes showing their previous totals.
            t_mab_factor.Text = sum_mab_factor.seh_noghteh();
            t_karmozd.Text = sum_karmozd.seh_noghteh();
            t_haml_kala.Text = sum_haml_kala.seh_noghteh();
            t_maliyat.Text = sum_maliyat.seh_noghteh();
            t_takhfifat.Text = sum_takhfifat.seh_noghteh();
            t_mab_khales.Text = sum_mab_khales.seh_noghteh();
            t_sandoogh.Text = sum_sandoogh.seh_noghteh();
            t_bank.Text = sum_bank.seh_noghteh();
            t_sayer.Text = sum_sayer.seh_noghteh();
            t_sum_check.Text = sum_sum_check.seh_noghteh();
            t_mandeh_tasvieh.Text = sum_mandeh_tasvieh.seh_noghteh();
            t_sum_tasvieh.Text = sum_sum_tasvieh.seh_noghteh();

            dg_rpt_forosh.EndEdit();

        }

        /// <summary>
        /// Configures the grid and settlement-date controls, caches this year's data, sets the
        /// default invoice date range, derives the four sign flags and applies custom charge
        /// captions. All of this must finish before _btn_select can produce correct rows.
        /// </summary>
        private void Frm_rpt_forosh_rooz_by_factor_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive((dg_rpt_forosh));
            
            #region CheackSetting
            // Any setting row for this year with invoice type 21 and date_tasvieh true turns on
            // the settlement-date column, its two date boxes, their labels and picker buttons.
            if (Classic.Result.GetAll.GetAll.tbl_setting(false).Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor == 21 && n.date_tasvieh ==true))
            { tasvieh = true;
                this.dg_rpt_forosh.Columns["date_tasvieh"].IsVisible = true;
                txt_az_date_t.Visible = true;
                txt_ta_date_t.Visible = true;
                lbl_az_date_tas.Visible = true;
                lbl_ta_date_tas.Visible = true;
                buttonX5.Visible = true;
                buttonX1.Visible = true;
            }
            else {

                tasvieh = false;

                this.dg_rpt_forosh.Columns["date_tasvieh"].IsVisible = false;
                txt_az_date_t.Visible = false;
                txt_ta_date_t.Visible = false;
                lbl_az_date_tas.Visible = false;
                lbl_ta_date_tas.Visible = false;
                buttonX5.Visible = false;
                buttonX1.Visible = false;

            }
            #endregion

            #region Load Data

            // Each list is replaced only when its query returns rows; otherwise the empty list
            // from the field initializer stays, and the report just yields no matches.
            var query1 = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && (n.noe_faktor_FK == 21));
            var ret1 = query1.ToList();     
            if (ret1.Count > 0)
            {
                lst_tbl_factor = new List<tbl_factor>();
                lst_tbl_factor.AddRange(ret1.Distinct());
            }
            var query2 = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            var ret2 = query2.ToList();
            if (ret2.Count > 0)
            {
                lst_tbl_hesab = new List<tbl_hesab>();
                lst_tbl_hesab.AddRange(ret2.Distinct());
            }
            var query3 = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            var ret3 = query3.ToList();
            if (ret3.Count > 0)
            {
                lst_tbl_tafsil_end = new List<tbl_tafsil_end>();
                lst_tbl_tafsil_end.AddRange(ret3.Distinct());
            }
            var query4 = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            var ret4 = query4.ToList();
            if (ret4.Count > 0)
            {
                lst_tbl_tafsil = new List<tbl_tafsil>();
                lst_tbl_tafsil.AddRange(ret4.Distinct());
            }

            // Default invoice date bounds come from Class_pelvevio, so a report run without
            // editing the dates uses that range.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();

            // The four flags set here are used only to pick the sign of each charge in mab_khales.
            // increase_in_out.Value throws if a matching row has it null. Any existing row keeps
            // increase_in_out as the sign, as the invoice's own net total does; kasr_va_ezafeh
            // only picks the voucher sides.
            var out_ = db.tbl_setting.Where(a => a.name_vorodi_or_khoroji.Contains("out")).Select(a => new { a.increase_in_out, a.name_vorodi_or_khoroji, a.kasr_va_ezafeh }).ToList();
            // When no setting name contains "out", all four flags keep their initial false and
            // every charge is subtracted.
            if (out_.Count > 0)
            {
                // The value is taken from the first name containing "_out1", while the check below
                // looks for a name exactly equal to "_out1". Each check depends only on whether
                // such a row exists, since Any() ignores the kasr_va_ezafeh value selected.
                in_out_out1 = out_.Where(a => a.name_vorodi_or_khoroji.Contains("_out1")).Select(a => a.increase_in_out.Value).FirstOrDefault();
                if (in_out_out1 == true)
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out1").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out1 = true; }
                    else { in_out_out1 = false; }
                }
                else
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out1").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out1 = false; }
                    else { in_out_out1 = true; }
                }
                // For "_out2" to "_out4" an absent row yields false from FirstOrDefault, and the
                // else branch then sets the flag to true, so a missing setting makes that charge
                // add.
                in_out_out2 = out_.Where(a => a.name_vorodi_or_khoroji == "_out2").Select(a => a.increase_in_out.Value).FirstOrDefault();
                if (in_out_out2 == true)
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out2").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out2 = true; }
                    else { in_out_out2 = false; }
                }
                else
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out2").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out2 = false; }
                    else { in_out_out2 = true; }
                }
                in_out_out3 = out_.Where(a => a.name_vorodi_or_khoroji == "_out3").Select(a => a.increase_in_out.Value).FirstOrDefault();
                if (in_out_out3 == true)
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out3").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out3 = true; }
                    else { in_out_out3 = false; }
                }
                else
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out3").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out3 = false; }
                    else { in_out_out3 = true; }
                }
                in_out_out4 = out_.Where(a => a.name_vorodi_or_khoroji == "_out4").Select(a => a.increase_in_out.Value).FirstOrDefault();
                if (in_out_out4 == true)
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out4").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out4 = true; }
                    else { in_out_out4 = false; }
                }
                else
                {
                    if (out_.Where(n => n.name_vorodi_or_khoroji == "_out4").Select(n => n.kasr_va_ezafeh ?? false).Any()) { in_out_out4 = false; }
                    else { in_out_out4 = true; }
                }
            }

            // Custom captions for invoice type 21 in this year; without a row the four default
            // captions are used, which leaves the designer's column headers unchanged.
            var kol = db.tbl_selection.Where(a => a.noe_faktor_FK == 21).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => new { out1 = a.O1, out2 = a.O2, out3 = a.O3, out4 = a.O4 }).FirstOrDefault();
            if (kol != null)
            {
                // A null caption column becomes an empty string; that differs from the default
                // text, so it is written below as an empty header and label.
                out1 = kol.out1 != null ? kol.out1 : "";
                out2 = kol.out2 != null ? kol.out2 : "";
                out3 = kol.out3 != null ? kol.out3 : "";
                out4 = kol.out4 != null ? kol.out4 : "";
            }
            else
            {
                out1 = "جمع تخفیفات  :";
                out2 = "هزینه حمل :";
                out3 = "کارمزد :";
                out4 = "مالیات :";
            }
            // Only a caption different from the default replaces the column header and the totals
            // label; the default case just sets the label to its totals wording. The other three
            // charges follow the same rule.
            if (out1 != "جمع تخفیفات  :")
            {
                this.dg_rpt_forosh.Columns["takhfifat"].HeaderText = out1;
                this.lbl_takhfifat.Text = out1;
            }
            else { this.lbl_takhfifat.Text = "جمع تخفیفات"; }
            if (out2 != "هزینه حمل :")
            {
                this.dg_rpt_forosh.Columns["haml_kala"].HeaderText = out2;
                this.lbl_haml_kala.Text = out2;
            }
            else { this.lbl_haml_kala.Text = "جمع هزینه حمل"; }
            if (out3 != "کارمزد :")
            {
                this.dg_rpt_forosh.Columns["karmozd"].HeaderText = out3;
                this.lbl_karmozd.Text = out3;
            }
            else { this.lbl_karmozd.Text = "جمع کارمزد"; }
            if (out4 != "مالیات :")
            {
                this.dg_rpt_forosh.Columns["maliyat"].HeaderText = out4;
                this.lbl_maliyat.Text = out4;
            }
            else { this.lbl_maliyat.Text = "جمع مالیات"; }
            #endregion Load Data
        }


    }
}
