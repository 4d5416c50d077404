/*
 * Builds a daily weighbridge report for the fiscal year chosen at login. GetAllData loads the
 * scale, invoice, detail-account and driver tables for that year into memory once.
 * _btn_select_Click then filters those lists by goods code, party code, date and invoice type, and
 * projects them into rows bound to a Telerik grid. sum_filter totals whatever rows the grid
 * currently shows, and printing hands those same rows to a Stimulsoft report. The edit and delete
 * buttons act on the grid's current row and set EditOrDeletedData, so the next report reloads the
 * cache first. Other dialogs are driven through static fields that are set before ShowDialog and
 * cleared after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Classic.DTOs.Baskul.Rpt_gozareshat_ruzaneh_in_Baskul;
using Classic.Models;
using Classic.Result.ConstData;
using System.Data.Entity;
using System.Data.SqlClient;
using BehComponents;
using DevComponents.DotNetBar;

namespace Classic.form
{
    public partial class frm_rpt_gozareshat_roozane_in_baskool : Form
    {
        /// <summary>
        /// Rows of the last report, bound as the grid's DataSource. It is null until the first
        /// report runs, which _btn_print_Click checks, and an empty list after a report that found
        /// nothing.
        /// </summary>
        List<class_report.rpt_gozaresh_roozaneh_in_baskool> lst_rpt_gozaresh_roozaneh_in_baskool;

        /// <summary>
        /// In-memory copy of the current fiscal year's scale records, filled by GetAllData; every
        /// report run filters this list instead of querying the database.
        /// </summary>
        List<tbl_baskool_sabt> lst_tbl_baskool_sabt;
        /// <summary>
        /// Invoices of the current fiscal year, searched by id_baskool_FK to fill each row's user
        /// code and warehouse invoice number.
        /// </summary>
        List<tbl_factor> lst_tbl_factor;
        /// <summary>
        /// Detail accounts of the current fiscal year, used to turn goods codes and party codes
        /// into names.
        /// </summary>
        List<tbl_tafsil> lst_tbl_tafsil;
        /// <summary>
        /// Driver records, matched by vehicle number to fill the vehicle-type column.
        /// </summary>
        List<tbl_add_rannandeh> lst_tbl_add_rannandeh;
        /// <summary>
        /// Holds the SMS settings row fetched by send_sms_by_factor_deleted; it stays null until
        /// that method finds a row.
        /// </summary>
        List<tbl_sms_setting> tbl_sms_setting;


        /// <summary>
        /// The goods-code range defaults come from setting 21 and are read once, when the form is
        /// constructed. GetDecimalFromText falls back to them when the goods-code boxes are empty
        /// or not numeric. Of the other fields here, only noe_factor is written: it is set after a
        /// report that has rows, and the delete button reads it.
        /// </summary>
        decimal az_cod = 0, ta_cod = 0, az_cod_moshtari = 0, ta_cod_moshtari = 0, noe_factor = 0,
         az_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value,
            ta_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
        /// <summary>
        /// Totals of the rows the grid currently shows, recomputed by sum_filter.
        /// </summary>
        public decimal sum_wazn_khales = 0, sum_mablagh_khales = 0, sum_metr_Mokaab = 0;
        bool calc_beton = false;
        /// <summary>
        /// Divisor that turns net weight into cubic metres. It stays 0 outside concrete mode, and
        /// the projection then gives every metr_mokab the value 0.
        /// </summary>
        decimal meyar_beton = 0;
        bool round = false;
        decimal round_number_in_beton = 0;
        /// <summary>
        /// Set by GetAllData from the beton setting; it decides whether the cubic-metre column is
        /// shown and whether moien_mahsul is required.
        /// </summary>
        bool beton = false;
        /// <summary>
        /// Set after an edit or delete so that the next report run reloads the cached tables
        /// instead of filtering stale rows.
        /// </summary>
        bool EditOrDeletedData = false;
        /// <summary>
        /// Set only while Mnu_amalkard_Click is running, to decide whether to send Ctrl+Enter to
        /// the opened form.
        /// </summary>
        bool show_data_in_amalkard = false;

        /// <summary>
        /// Recomputes the three totals over dg.ChildRows, which holds only the rows left after the
        /// grid's filters, so the totals follow what the user has filtered. A null cell counts as
        /// 0. A cell whose text is not a number makes Convert.ToDecimal throw.
        /// </summary>
        private void sum_filter()
        {
            sum_wazn_khales = 0;
            sum_mablagh_khales = 0;
            sum_metr_Mokaab = 0;

            txt_sum_tedad.Text = string.Empty;
            txt_mablagh_khales.Text = string.Empty;
            txt_maetr_mokab.Text = string.Empty;

            txt_mablagh_khales.Text = "0";
            txt_sum_tedad.Text = "0";
            txt_maetr_mokab.Text = "0";

            // Commits any cell still being edited, so the loop reads committed values.
            dg.EndEdit();
            for (int i = 0; i < dg.ChildRows.Count; i++)
            {
                decimal wazn_khales = 0;
                decimal mablagh_khales = 0;
                decimal metr_mokab = 0;
                // Each value is converted through its text. For example, a wazn_khales of 12500
                // and one of 7500 add up to 20000.
                wazn_khales = dg.ChildRows[i].Cells["wazn_khales"].Value != null ? Convert.ToDecimal(dg.ChildRows[i].Cells["wazn_khales"].Value.ToString()) : 0;
                mablagh_khales = dg.ChildRows[i].Cells["mablagh_khales"].Value != null ? Convert.ToDecimal(dg.ChildRows[i].Cells["mablagh_khales"].Value.ToString()) : 0;
                metr_mokab = dg.ChildRows[i].Cells["metr_mokab"].Value != null ? Convert.ToDecimal(dg.ChildRows[i].Cells["metr_mokab"].Value.ToString()) : 0;

                sum_wazn_khales = sum_wazn_khales + wazn_khales;
                sum_mablagh_khales = sum_mablagh_khales + mablagh_khales;
                sum_metr_Mokaab = sum_metr_Mokaab + metr_mokab;
            }
            txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum_wazn_khales.ToString());
            txt_mablagh_khales.Text = Class_pelvevio.seh_noghteh_str(sum_mablagh_khales.ToString());
            // Cubic metres are shown with three decimals, matching the three-place rounding in the
            // report projection. Rows of 2.083 and 1.500 show as 3.583.
            txt_maetr_mokab.Text = sum_metr_Mokaab.ToString("N3");






        }
        public frm_rpt_gozareshat_roozane_in_baskool()
        {
            InitializeComponent();
        }
        private void Frm_rpt_gozareshat_roozane_in_baskool_Load(object sender, EventArgs e)
        {
            // Without the access right, the method returns before DgDeActive and GetAllData run,
            // so nothing is cached.
            if (!Class_pelvevio.dastresi("گزارش باسکول")) return;
            Class_pelvevio.DgDeActive(dg);
            GetAllData();
        }






        /// <summary>
        /// Each cached list is replaced with a new one before it is filled, so calling this again
        /// after an edit or delete drops the old rows instead of appending to them. The method also
        /// resets the date boxes, the form title and the logo, and sets the concrete-mode fields.
        /// </summary>
        private void GetAllData()
        {

            lst_tbl_tafsil = new List<tbl_tafsil>();
            lst_tbl_add_rannandeh = new List<tbl_add_rannandeh>();
            lst_tbl_factor = new List<tbl_factor>();
            lst_tbl_baskool_sabt = new List<tbl_baskool_sabt>();


            using (var db = new DatabaseContext())
            {
                // Each table is limited to frm_login.id_tbl_sale_mali; every other filter is
                // applied later, in memory.
                lst_tbl_baskool_sabt.AddRange(db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
                lst_tbl_factor.AddRange(db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
                lst_tbl_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
                lst_tbl_add_rannandeh.AddRange(db.tbl_add_rannandeh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

                // The date boxes are reset to Class_pelvevio's defaults on every load, including
                // the reload triggered by EditOrDeletedData.
                txt_az_date.Text = Class_pelvevio.az_date();
                txt_ta_date.Text = Class_pelvevio.ta_date();
                this.Text = " گزارش روزانه  " + Class_pelvevio.Co();

                // The logo is shown only when this year's company row has a non-null logo.
                if (db.tbl_company.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.logo != null))
                {
                    Pic_logo.Visible = true;
                    Pic_logo.Image = Class_pelvevio.show_logo();
                }
                else
                    Pic_logo.Visible = false;
            }



            var tbl_pelvevio = frm_login._pelvevio.FirstOrDefault().beton;



            // beton is only ever set to true here, never back to false, so on a reload it keeps
            // its value from the first load.
            if (frm_login._pelvevio.FirstOrDefault().beton)
            {
                beton = true;
            }

            if (beton)
            {

                // Rounding is switched on only when round_number_in_beton is set and non-zero.
                if (frm_login._pelvevio.FirstOrDefault().round_number_in_beton != 0 && frm_login._pelvevio.FirstOrDefault().round_number_in_beton != null)
                {
                    round = true;
                    round_number_in_beton = frm_login._pelvevio.FirstOrDefault().round_number_in_beton.Value;

                }

                // The cubic-metre column is made visible only in concrete mode; otherwise it is
                // hidden.
                dg.Columns["metr_mokab"].IsVisible = true;

                calc_beton = true;
                // The divisor is read from calc_beton. When no row has a non-zero value, the user
                // is asked to set it and the form closes. Example: with a divisor of 2400, a net
                // weight of 5000 becomes 2.083 cubic metres.
                if (frm_login._pelvevio.Any(n => n.calc_beton != 0 && n.calc_beton != null))
                    meyar_beton = frm_login._pelvevio.FirstOrDefault().calc_beton.Value;
                else
                {
                    Class_pelvevio.msg_mirilor_info("با توجه به اینکه تنظیمات مربوطه در سیستم شما مربوط به باسکول در بتن میباشد " +
                        "\nلطفا آیتم مبنای محاسبه در بتن عدد رو برو باشد را در سربرگ باسکول مشخص نمائید " +
                        "در صورتیکه از روال استاندارد پیروی میکنید " +
                        "لطفا عدد 2300 را تایپ کنید و آنرا ذخیره نمائید ");
                    this.Close();
                }



            }
            else
            {
                dg.Columns["metr_mokab"].IsVisible = false;
                calc_beton = false;
            }


        }


        private void _btn_select_Click(object sender, EventArgs e)
        {
            // Edit and delete visibility and the net-sales checkbox are brought up to date for the
            // current invoice type before filtering. This can uncheck the checkbox when the type
            // is not 30 or 31.
            show_or_hidden_btn_edit();
            Visible_chk_forosh_khales();

            // These locals hide the fields of the same names. An empty or non-numeric box falls
            // back to a default: the goods range to the setting-21 values, the party range to 0
            // through Const_app.ta_cod_taraf, and the invoice type to 100. For example, with only
            // txt_noe_factor set to "30", every goods code and party code in the default ranges
            // qualifies.
            decimal az_cod = GetDecimalFromText(txt_az_cod_kala.Text, this.az_cod_);
            decimal ta_cod = GetDecimalFromText(txt_ta_cod_kala.Text, this.ta_cod_);
            decimal az_cod_moshtari = GetDecimalFromText(txt_az_code_moshtari.Text, 0);
            decimal ta_cod_moshtari = GetDecimalFromText(txt_ta_code_moshtari.Text, Const_app.ta_cod_taraf);
            decimal noe_factor = GetDecimalFromText(txt_noe_factor.Text, 100);

            if (beton)
            {

                // In concrete mode, a missing moien_mahsul setting closes the form before any
                // report is built.
                if (frm_login._pelvevio.FirstOrDefault()?.moien_mahsul == null)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا محدوده معین محصول را در جدول تنظیمات مشخص نمائید.");
                    this.Close();


                    return;
                }
            }



            // The reload happens after the code filters were read but before the lazy query below
            // reads the date boxes. A report run right after an edit or delete therefore uses the
            // default dates that GetAllData writes.
            if (EditOrDeletedData)
            {
                GetAllData();
                EditOrDeletedData = false;
            }


            // Binding stays on the 26 designer columns, which are matched to properties by
            // FieldName.
            dg.AutoGenerateColumns = false;
            // The query is lazy, and the name and lookup helpers run for each row when it is
            // enumerated. Dates are compared as strings, so the range holds only for dates of one
            // fixed width and layout. For example, "1402/01/05" sorts before "1402/01/15". Both
            // bounds are inclusive, and rows are ordered by date and then by invoice number.
            var forosh = lst_tbl_baskool_sabt
                .Where(b => b.noe_factor == noe_factor && b.cod_kala >= az_cod && b.cod_kala <= ta_cod &&
                            b.cod_taraf >= az_cod_moshtari && b.cod_taraf <= ta_cod_moshtari &&
                            string.Compare(b.date, txt_az_date.Text.Trim()) >= 0 && string.Compare(b.date, txt_ta_date.Text.Trim()) <= 0)
                .OrderBy(b => b.date)
                .ThenBy(b => b.sh_factor)
                .Select(b => new rpt_gozareshruzanehBaskul
                {
                    id = b.id,
                    cod_meli = b.cod_meli,
                    cod_kala = b.cod_kala ?? 0,
                    name = GetNameById(b.cod_kala, lst_tbl_tafsil),
                    cod_taraf = b.cod_taraf ?? 0,
                    noe_tasfieh = !b.noe_tasfieh ? "نقدی" : "اسنادی",
                    sabt_dasti = b.sabt_dasti ? "ثبت دستی" : "ثبت با باسکول",
                    date = b.date,
                    mablagh_khales = b.mablagh_khales ?? 0,
                    name_ranandeh = b.name_ranandeh,
                    nerkh = b.nerkh ?? 0,
                    sh_factor = b.sh_factor,
                    shomareh_mashin = b.shomareh_mashin,
                    sum_chap = b.sum_chap ?? 0,
                    time_kh = b.time_kh,
                    time_v = b.time_v,
                    wazn_por = b.wazn_por ?? 0,
                    wazn_khales = b.wazn_khales ?? 0,
                    metr_mokab = meyar_beton == 0 ? 0 : Math.Round((b.wazn_khales ?? 0) / meyar_beton, 3),
                    wazn_khali = b.wazn_khali ?? 0,
                    adress = b.adress,
                    Adress_takhlieh = b.Adress_takhlieh,
                    noe_chap = (b.sum_chap ?? 0) > 1 ? "چاپ مجدد" : "چاپ اصلی",
                    noe_khodro = GetNoeKhodro(b.shomareh_mashin.ToString(), lst_tbl_add_rannandeh),
                    cod_karbar = GetCodKarbarByBaskoolId(b.id, lst_tbl_factor),
                    name_taraf = GetNameTarafById(b.cod_taraf, lst_tbl_tafsil),
                    sh_factor_anbar = GetShFactorAnbar(b.id, lst_tbl_factor),
                    old_factor_forosh_by_bargashti = b.old_factor_forosh_by_bargashti
                });



            // Net sales are computed only when the checkbox is ticked. Visible_chk_forosh_khales
            // shows it only for types 30 and 31.
            if (chk_forosh_khales.Checked)
            {
                // Returns are selected with the same goods, party and date filters, but with
                // invoice type fixed at 2.
                var bargasht = lst_tbl_baskool_sabt
            .Where(b => b.noe_factor == 2 && b.cod_kala >= az_cod && b.cod_kala <= ta_cod &&
                        b.cod_taraf >= az_cod_moshtari && b.cod_taraf <= ta_cod_moshtari &&
                        string.Compare(b.date, txt_az_date.Text.Trim()) >= 0 && string.Compare(b.date, txt_ta_date.Text.Trim()) <= 0)
            .OrderBy(b => b.date)
            .ThenBy(b => b.sh_factor)
            .Select(b => new rpt_gozareshruzanehBaskul
            {
                id = b.id,
                cod_meli = b.cod_meli,
                cod_kala = b.cod_kala ?? 0,
                name = GetNameById(b.cod_kala, lst_tbl_tafsil),
                cod_taraf = b.cod_taraf ?? 0,
                noe_tasfieh = !b.noe_tasfieh ? "نقدی" : "اسنادی",
                sabt_dasti = b.sabt_dasti ? "ثبت دستی" : "ثبت با باسکول",
                date = b.date,
                mablagh_khales = b.mablagh_khales ?? 0,
                name_ranandeh = b.name_ranandeh,
                nerkh = b.nerkh ?? 0,
                sh_factor = b.sh_factor,
                shomareh_mashin = b.shomareh_mashin,
                sum_chap = b.sum_chap ?? 0,
                time_kh = b.time_kh,
                time_v = b.time_v,
                wazn_por = b.wazn_por ?? 0,
                wazn_khales = b.wazn_khales ?? 0,
                metr_mokab = meyar_beton == 0 ? 0 : Math.Round((b.wazn_khales ?? 0) / meyar_beton, 3),
                wazn_khali = b.wazn_khali ?? 0,
                adress = b.adress,
                Adress_takhlieh = b.Adress_takhlieh,
                noe_chap = (b.sum_chap ?? 0) > 1 ? "چاپ مجدد" : "چاپ اصلی",
                noe_khodro = GetNoeKhodro(b.shomareh_mashin.ToString(), lst_tbl_add_rannandeh),
                cod_karbar = GetCodKarbarByBaskoolId(b.id, lst_tbl_factor),
                name_taraf = GetNameTarafById(b.cod_taraf, lst_tbl_tafsil),
                sh_factor_anbar = GetShFactorAnbar(b.id, lst_tbl_factor),
                old_factor_forosh_by_bargashti = b.old_factor_forosh_by_bargashti
            });

                // Each sale is grouped with the returns that share its goods code, date and party
                // code. Amounts, weights and cubic metres are then reduced by only those returns
                // whose old_factor_forosh_by_bargashti equals the sale's sh_factor. Example: a
                // sale 120 with wazn_khales 10000, plus two same-key returns of 2000 and 500 where
                // only the first points to 120, gives 8000. A sale with no returns keeps its
                // values.
                var joinedData = forosh.GroupJoin(bargasht,
                                 forosh => new { forosh.cod_kala, forosh.date, forosh.cod_taraf },
                                 bargashtItem => new { bargashtItem.cod_kala, bargashtItem.date, bargashtItem.cod_taraf },
                                 (forosh, bargashtGroup) => new rpt_gozareshruzanehBaskul
                                 {
                                     cod_meli = forosh.cod_meli,
                                     cod_kala = forosh.cod_kala,
                                     name = forosh.name,
                                     cod_taraf = forosh.cod_taraf,
                                     noe_tasfieh = forosh.noe_tasfieh,
                                     sabt_dasti = forosh.sabt_dasti,
                                     date = forosh.date,
                                     mablagh_khales = forosh.mablagh_khales - bargashtGroup.Where(n => n.old_factor_forosh_by_bargashti == forosh.sh_factor).Sum(b => b.mablagh_khales),
                                     name_ranandeh = forosh.name_ranandeh,
                                     nerkh = forosh.nerkh,
                                     sh_factor = forosh.sh_factor,
                                     shomareh_mashin = forosh.shomareh_mashin,
                                     sum_chap = forosh.sum_chap,
                                     time_kh = forosh.time_kh,
                                     time_v = forosh.time_v,
                                     wazn_por = forosh.wazn_por - bargashtGroup.Where(n => n.old_factor_forosh_by_bargashti == forosh.sh_factor).Sum(b => b.wazn_por),
                                     wazn_khales = forosh.wazn_khales - bargashtGroup.Where(n => n.old_factor_forosh_by_bargashti == forosh.sh_factor).Sum(b => b.wazn_khales),
                                     metr_mokab = forosh.metr_mokab - bargashtGroup.Where(n => n.old_factor_forosh_by_bargashti == forosh.sh_factor).Sum(b => b.metr_mokab),
                                     wazn_khali = forosh.wazn_khali,
                                     adress = forosh.adress,
                                     Adress_takhlieh = forosh.Adress_takhlieh,
                                     noe_chap = forosh.noe_chap,
                                     noe_khodro = forosh.noe_khodro,
                                     cod_karbar = forosh.cod_karbar,
                                     name_taraf = forosh.name_taraf,
                                     sh_factor_anbar = forosh.sh_factor_anbar,
                                 });

                // The netted rows replace the plain sales rows, and both stay lazy until ToList
                // below.
                forosh = joinedData;

            }

            // Enumeration happens here, so the lookup helpers and the date comparisons run at this
            // point.
            var data = forosh.ToList();



            if (data.Any())
            {
                // The rows are copied into the report class that the grid and the printed report
                // bind to; shomareh_mashin is converted to int at this step.
                lst_rpt_gozaresh_roozaneh_in_baskool = data.Select(item => new class_report.rpt_gozaresh_roozaneh_in_baskool
                {
                    noe_khodro = item.noe_khodro,
                    cod_meli = item.cod_meli,
                    cod_kala = item.cod_kala,
                    sum_chap = item.sum_chap,
                    shomareh_mashin = Convert.ToInt32(item.shomareh_mashin),
                    wazn_por = item.wazn_por,
                    sh_factor = item.sh_factor,
                    sabt_dasti = item.sabt_dasti,
                    noe_tasfieh = item.noe_tasfieh,
                    cod_taraf = item.cod_taraf,
                    date = item.date,
                    adress = item.adress,
                    Adress_takhlieh = item.Adress_takhlieh,
                    mablagh_khales = item.mablagh_khales,
                    wazn_khales = item.wazn_khales,
                    wazn_khali = item.wazn_khali,
                    name = item.name,
                    name_ranandeh = item.name_ranandeh,
                    nerkh = item.nerkh,
                    time_v = item.time_v,
                    time_kh = item.time_kh,
                    noe_chap = item.noe_chap,
                    cod_karbar = item.cod_karbar,
                    name_taraf = item.name_taraf,
                    sh_factor_anbar = item.sh_factor_anbar,
                    metr_mokab = item.metr_mokab,
                }).ToList();

                dg.DataSource = lst_rpt_gozaresh_roozaneh_in_baskool;
                // The invoice type is stored only after a non-empty report, so the delete button
                // acts on the type of the rows actually on screen.
                this.noe_factor = noe_factor;
                // These plain ToString totals stay until the next mouse move over the grid, when
                // sum_filter writes its formatted totals.
                txt_sum_tedad.Text = lst_rpt_gozaresh_roozaneh_in_baskool.Sum(n => n.wazn_khales).ToString();
                txt_mablagh_khales.Text = lst_rpt_gozaresh_roozaneh_in_baskool.Sum(n => n.mablagh_khales).ToString();
            }
            else
            {
                // An empty result clears the grid and leaves an empty list, so printing then
                // reaches its no-data branch.
                dg.DataSource = null;
                lst_rpt_gozaresh_roozaneh_in_baskool = new List<class_report.rpt_gozaresh_roozaneh_in_baskool>();
                frm_example.message_empty_data();
            }

            dg.Focus();
        }
        /// <summary>
        /// Parses with the current culture and returns the default on any failure. For example,
        /// "12a" or an empty string yields defaultValue.
        /// </summary>
        private decimal GetDecimalFromText(string text, decimal defaultValue)
        {
            return decimal.TryParse(text, out decimal result) ? result : defaultValue;
        }

        /// <summary>
        /// Returns the name of the first detail account whose id matches. A null id or a missing
        /// record gives an empty string.
        /// </summary>
        private string GetNameById(decimal? id, List<tbl_tafsil> lst_tbl_tafsil)
        {
            var record = lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == id);
            return record != null ? record.name : string.Empty;
        }
        /// <summary>
        /// Compares the vehicle number as a 64-bit integer against each driver record.
        /// Convert.ToInt64 runs once per record, so text that is not a whole number throws.
        /// </summary>
        private string GetNoeKhodro(string shomareh_mashin, List<tbl_add_rannandeh> lst_tbl_add_rannandeh)
        {
            var record = lst_tbl_add_rannandeh.FirstOrDefault(n => n.shomareh_mashin == Convert.ToInt64(shomareh_mashin));
            return record != null ? record.noe_khodro : string.Empty;
        }

        /// <summary>
        /// Takes the first invoice linked to the scale record; if there is none, the user code is
        /// an empty string.
        /// </summary>
        private string GetCodKarbarByBaskoolId(decimal id_baskool, List<tbl_factor> lst_tbl_factor)
        {
            var factor = lst_tbl_factor.FirstOrDefault(n => n.id_baskool_FK == id_baskool);
            return factor != null ? factor.cod_karbar.ToString() : string.Empty;
        }
        /// <summary>
        /// Repeats the fiscal-year test that GetAllData already applied to this list, then matches
        /// on id.
        /// </summary>
        private string GetNameTarafById(decimal? id, List<tbl_tafsil> lst_tbl_tafsil)
        {
            var record = lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == id);
            return record != null ? record.name : string.Empty;
        }
        /// <summary>
        /// Takes the first linked invoice's number, giving 0 when there is no linked invoice or the
        /// number is null.
        /// </summary>
        private decimal GetShFactorAnbar(decimal id_baskool, List<tbl_factor> lst_tbl_factor)
        {
            var factor = lst_tbl_factor.FirstOrDefault(n => n.id_baskool_FK == id_baskool);
            return factor != null ? factor.sh_factor.GetValueOrDefault() : 0;
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {

            // The search form reads this static flag when it is built, so the flag is set before
            // construction and cleared after the dialog closes. The chosen code fills both bounds,
            // which narrows the range to one goods code.
            Frm_Search.mahdodeh_anbar = true;
            Frm_Search fs = new Frm_Search();
            fs.ShowDialog();
            Frm_Search.mahdodeh_anbar = false;

            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }
        private void ButtonX5_Click(object sender, EventArgs e)
        {
            // Same search as ButtonX1_Click, but only the upper goods bound is filled.
            Frm_Search.mahdodeh_anbar = true;
            Frm_Search fs = new Frm_Search();
            fs.ShowDialog();
            Frm_Search.mahdodeh_anbar = false;

            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            // The static id is set to 100 before the search form is built and reset to 0
            // afterwards. The picked party code fills both bounds.
            Frm_Search.id_tbl_mirilor = 100;
            Frm_Search fs = new Frm_Search();
            fs.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;

            txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }
        private void ButtonX6_Click(object sender, EventArgs e)
        {
            // Same party search, filling only the upper bound.
            Frm_Search.id_tbl_mirilor = 100;
            Frm_Search fs = new Frm_Search();
            fs.ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;

            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }
        private void ButtonX3_Click(object sender, EventArgs e)
        {

            // The date picker's result is read from the static frm_taviz_tarikh.date. Filling both
            // boxes gives a one-day report.
            frm_main.taviz_tarikh = false;

            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void ButtonX7_Click(object sender, EventArgs e)
        {
            // Same picker, filling only the end date.
            frm_main.taviz_tarikh = false;

            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void Btn_noe_factor_Click(object sender, EventArgs e)
        {
            Frm_Search fs = new Frm_Search();
            // The search list is built from the settings rows with a non-negative noe_faktor,
            // using the type as the id and the setting name as the name. The form's own list is
            // cleared before and after the dialog, and the picked type and name are read from the
            // static search results.
            List<class_report.rpt_search> lst_search_filter = Result.GetAll.GetAll.tbl_setting(false).Where(a => a.noe_faktor >= 0).Select(a => new class_report.rpt_search
            {
                id_tbl_tafsil = a.noe_faktor,
                name = a.name_vorodi_or_khoroji,
            }).ToList();

            if (lst_search_filter.Any())
            {
                fs.lst_search_filter.Clear();
                fs.lst_search_filter.AddRange(lst_search_filter);
                fs.dgv_search.DataSource = null;
                fs.dgv_search.DataSource = lst_search_filter;
                fs.dgv_search.AutoGenerateColumns = false;

                fs.dgv_search.EndEdit();

                fs.ShowDialog();

                fs.lst_search_filter.Clear();

                txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;

            }
            else
            {
                Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
            }



        }
        /// <summary>
        /// Each code box, on leaving, is replaced by what Class_pelvevio.return_az_cod or
        /// return_ta_cod returns for its text.
        /// </summary>
        private void Txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }
        private void Txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }
        private void Txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
        }
        private void Txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
        }
        private void Txt_noe_factor_Leave(object sender, EventArgs e)
        {
            // An empty box is skipped. Any other text goes through decimal.Parse, which throws on
            // non-numeric text.
            if (txt_noe_factor.Text != string.Empty)
            {
                decimal noe_factor = 0;
                noe_factor = decimal.Parse(txt_noe_factor.Text);

                Visible_chk_forosh_khales();

                var faktor = Result.Get.Get.tbl_setting(noe_factor).name_vorodi_or_khoroji;
                // Any on a string is true when the name has at least one character. Focus then
                // moves to the report button; otherwise the name is cleared and focus returns to
                // the search button.
                if (faktor.Any())
                {
                    lbl.Text = faktor;
                    _btn_select.Focus();
                }

                else
                {
                    lbl.Text = string.Empty;
                    btn_noe_factor.Focus();
                }

                show_or_hidden_btn_edit();
            }



        }
        private void Visible_chk_forosh_khales()
        {
            // An empty type, or any type other than 30 or 31, hides and unchecks the checkbox, so
            // net sales can never stay ticked for a type that does not show it.
            if (txt_noe_factor.Text == string.Empty)
            {
                chk_forosh_khales.Visible = false;
                chk_forosh_khales.Checked = false;
            }
            else
            {
                decimal noe_factor = 0;
                noe_factor = decimal.Parse(txt_noe_factor.Text);


                if (noe_factor == 30 || noe_factor == 31)
                {
                    chk_forosh_khales.Visible = true;

                }
                else
                {
                    chk_forosh_khales.Visible = false;
                    chk_forosh_khales.Checked = false;
                }

            }


        }
        private void show_or_hidden_btn_edit()
        { //مجوز ویرایش فرم فروش
            using (var db = new DatabaseContext())
            {
                // Visibility changes only for a user whose login row in this fiscal year has
                // mojavez set. For any other user, the buttons keep their current visibility,
                // which is hidden as designed.
                if (db.tbl_login.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.username == frm_login.cod_karbar_tbl_sale_mali && n.mojavez == true))
                {
                    // The text must match exactly. For example, "30" shows the buttons, while
                    // "030" hides them.
                    if ((txt_noe_factor.Text == "30") ||
                    (txt_noe_factor.Text == "31") ||
                    (txt_noe_factor.Text == "11") ||
                    (txt_noe_factor.Text == "12") || (txt_noe_factor.Text == "2"))
                    {
                        _btn_edit.Visible = true;
                        _btn_delete.Visible = true;
                    }
                    else
                    {
                        _btn_delete.Visible = false;
                        _btn_edit.Visible = false;
                    }
                }

            }
        }
        private void _btn_print_Click(object sender, EventArgs e)
        {

            // A null list means no report has run yet.
            if (lst_rpt_gozaresh_roozaneh_in_baskool == null)
            {
                frm_example.message_empty_data();
                return;
            }

            string rpt = string.Empty;

            // A custom print chosen from the show-print menu takes precedence. Otherwise the
            // default report file is used, and its absence stops printing with a message.
            if (PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
            {
                rpt = "rpt_gozaresh_roozaneh_baskool.mrt";
                if (!Class_pelvevio.any_print(rpt))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + rpt);
                    return;
                }
            }
            else
            {
                rpt = PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint;
            }



            if (Class_pelvevio.any_print(rpt))
            {
                if (lst_rpt_gozaresh_roozaneh_in_baskool.Count > 0)
                {
                    // The totals are recomputed from the grid's visible rows so that the report
                    // parameters match what is printed.
                    sum_filter();
                    Stimulsoft.Report.StiReport st_r = new Stimulsoft.Report.StiReport();
                    st_r.Load(Application.StartupPath + @"\Report\" + rpt);
                    st_r.Compile();

                    st_r["az_cod_kala"] = txt_az_cod_kala.Text;
                    st_r["ta_cod_kala"] = txt_ta_cod_kala.Text;
                    st_r["az_cod_moshtari"] = txt_az_code_moshtari.Text;
                    st_r["ta_cod_moshtari"] = txt_ta_code_moshtari.Text;
                    st_r["az_date"] = txt_az_date.Text;
                    st_r["ta_date"] = txt_ta_date.Text;
                    st_r["sum_wazn_khales"] = txt_sum_tedad.Text;
                    st_r["sum_mablagh_khales"] = txt_mablagh_khales.Text;
                    st_r["company"] = Class_pelvevio.Co();

                    // The data passed is the grid's filtered and sorted ChildRows, not the whole
                    // report list, so grid filters carry into the print.
                    Class_pelvevio.print(st_r, dg.ChildRows.Select(r => (class_report.rpt_gozaresh_roozaneh_in_baskool)r.DataBoundItem).ToList().AsQueryable(), null);
                }
                else
                {
                    dg.Rows.Clear();
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    dg.Focus();
                }

                // The custom choice applies to one print only, and the next print reverts to the
                // default file.
                PrintDynamics.DesginForm.ShowDynamicPrint.CurrentDynamicPrint = string.Empty;
            }
            else
            {
                // When the report file is missing, the user can choose to have
                // class_report.link_rpt_in_copy_in_report_folder fetch it into the report folder.
                if (MessageBoxFarsi.Show("در صورت وصل بودن به اینترنت فایل مربوطه دانلود شود ؟ " +
             "\nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Exclamation, MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {

                    string link = "";

                    link = "https://files.example/rpt_gozaresh_roozaneh_baskool.mrt";


                    class_report.link_rpt_in_copy_in_report_folder(rpt, link);

                }
            }





        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Escape moves focus to the first filter box and selects its text. The key is still
            // passed to the base class.
            if (keyData == Keys.Escape)
            {
                txt_az_cod_kala.Focus();
                txt_az_cod_kala.SelectAll();

            }

            return base.ProcessCmdKey(ref msg, keyData);

        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void _btn_edit_Click(object sender, EventArgs e)
        {

            // The label is set only for types 30 and 31; other types keep whatever
            // frm_main.factor_name already holds.
            if (txt_noe_factor.Text == "30")
            {
                frm_main.factor_name = "اصلاح فروش با باسکول";
            }
            else if (txt_noe_factor.Text == "31")
            {
                frm_main.factor_name = "اصلاح فروش توزینی با باسکول";
            }

            decimal sh_factor = 0;
            decimal shomareh_mashin = 0;
            decimal sh_factor_anbar = 0;
            // The current row's values are read as decimals, with a null cell counting as 0. An
            // empty grid stops with a message.
            if (dg.RowCount > 0)
            {
                sh_factor = dg.CurrentRow.Cells["sh_factor"].Value != null ? decimal.Parse(dg.CurrentRow.Cells["sh_factor"].Value.ToString()) : 0;
                sh_factor_anbar = dg.CurrentRow.Cells["sh_factor_anbar"].Value != null ? decimal.Parse(dg.CurrentRow.Cells["sh_factor_anbar"].Value.ToString()) : 0;
                shomareh_mashin = dg.CurrentRow.Cells["shomareh_mashin"].Value != null ? decimal.Parse(dg.CurrentRow.Cells["shomareh_mashin"].Value.ToString()) : 0;
            }
            else
            {
                frm_example.message_empty_data();
                return;
            }


            // The edit dialogs read their inputs from static fields, so all of them are set before
            // ShowDialog and is_edit is cleared after it closes.
            frm_sabt_baskool.lable_name = frm_main.factor_name;


            frm_sabt_baskool.noe_baskool = int.Parse(txt_noe_factor.Text);
            frm_edit_baskool_sabt.sh_factor = Convert.ToInt32(sh_factor);
            frm_edit_baskool_sabt.sh_factor_anbar = Convert.ToInt32(sh_factor_anbar);
            frm_sabt_baskool.is_edit = true;
            frm_sabt_baskool.sh_factor = Convert.ToInt32(sh_factor);
            frm_sabt_baskool.sh_mashin = Convert.ToInt32(shomareh_mashin);
            new frm_sabt_baskool().ShowDialog();
            frm_sabt_baskool.is_edit = false;
            // This forces the next report run to reload the cached tables and pick up the edit.
            EditOrDeletedData = true;


        }
        /// <summary>
        /// Sends a deletion SMS when SMS is active with a stored template. The company mobile must
        /// be 11 characters starting with "09".
        /// </summary>
        public void send_sms_by_factor_deleted(string sh_factor, decimal noe_factor, string date_factor, string name_taraf, string mab)
        {
            if (frm_login._pelvevio.Any(n => n.active_sms))
            {
                using (var db = new DatabaseContext())
                {
                    var sms_setting = db.tbl_sms_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                    if (sms_setting != null)
                    {
                        tbl_sms_setting = new List<tbl_sms_setting>();
                        tbl_sms_setting.Add(sms_setting);
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Returns without sending when the deletion template is empty.
            if (string.IsNullOrEmpty(tbl_sms_setting.FirstOrDefault().template_send_facotor_deleted)) return;

            using (var db = new DatabaseContext())
            {

                // The company mobile of this fiscal year is checked against the rules in the
                // summary above.
                string mob_ = db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).co_mob.ToString() ?? "0";

                if (mob_ != "" && mob_ != "0")
                {
                    if (mob_.Length == 11)
                    {
                        if (mob_.Substring(0, 2) == "09")
                        {

                            string tit = string.Empty;
                            // A fixed prefix is removed from the setting name so the message names
                            // the invoice type itself.
                            string faktor = Result.Get.Get.tbl_setting(noe_factor).name_vorodi_or_khoroji;
                            if (faktor.Contains("اصلاح فاکتور"))
                                faktor = faktor.Replace("اصلاح فاکتور ", "").Trim();

                            var s =sh_factor + " و طرف حساب " + name_taraf + " و مبلغ " + mab;
                            // The title joins four parts with "*": the type name, the invoice,
                            // party and amount text, the fiscal-year name, and the logged-in user
                            // name.
                            tit = faktor+ "*" + s + "*" + frm_login.name_tbl_sale_mali + "*" + frm_login.alert_selected_name_karbar;

                            string template = tbl_sms_setting.FirstOrDefault().template_send_facotor_deleted;


                            class_report.sendAsync(mob_, tit, date_factor, template,0,false);
                        }

                    }
                }
            }
        }
        private void _btn_delete_Click(object sender, EventArgs e)
        {

            // The type name is looked up from the text box for the messages below, while the
            // deletion itself uses the stored noe_factor.
            frm_main.factor_name = Result.Get.Get.tbl_setting(decimal.Parse(txt_noe_factor.Text)).name_vorodi_or_khoroji;
            decimal rpt_sh_factor = 0;
            decimal rpt_sh_mashin = 0;
            decimal rpt_noe_baskool = 0;

            // The invoice number and vehicle number come from the current row; an empty grid stops
            // with a message.
            if (dg.RowCount > 0)
            {
                rpt_sh_factor = dg.CurrentRow.Cells["sh_factor"].Value != null ? decimal.Parse(dg.CurrentRow.Cells["sh_factor"].Value.ToString()) : 0;
                rpt_sh_mashin = dg.CurrentRow.Cells["shomareh_mashin"].Value != null ? decimal.Parse(dg.CurrentRow.Cells["shomareh_mashin"].Value.ToString()) : 0;
            }
            else
            {
                frm_example.message_empty_data();
                return;
            }



            rpt_noe_baskool = this.noe_factor;




            if (MessageBoxFarsi.Show("آیا شماره فاکتور " + rpt_sh_factor + " از نوع فاکتور کد " +
                rpt_noe_baskool + " به شماره ماشین " + Convert.ToInt32(rpt_sh_mashin) + "حذف شود؟",
                "هشدار",
                MessageBoxFarsiButtons.YesNo,
                MessageBoxFarsiIcon.Exclamation,
                MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
            {
                decimal noe_baskool = rpt_noe_baskool;

                // noe_factor stays 0 until a report with rows has run, so deleting before that is
                // refused.
                if (noe_baskool == 0)
                {
                    Class_pelvevio.rad_alert("لطفا نوع باسکول را مشخص نمائید");
                    return;
                }

                // The SMS is sent before anything is removed and reads the name, net weight and
                // date from the current grid row.
                if (frm_login._pelvevio.Any(n => n.active_sms == true))
                {

                    var tarafe_hesab = dg.CurrentRow.Cells["name_taraf"].Value.ToString();
                    var weight = dg.CurrentRow.Cells["wazn_khales"].Value.ToString();
                    var date_f = dg.CurrentRow.Cells["date"].Value.ToString();
                    send_sms_by_factor_deleted(rpt_sh_factor.ToString(), rpt_noe_baskool, date_f, tarafe_hesab, weight);
                }

                using (var db = new DatabaseContext())
                {

                    // The record must match the fiscal year, type, invoice number and vehicle
                    // number; the first match is removed.
                    var bs = db.tbl_baskool_sabt
                        .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                    n.noe_factor == rpt_noe_baskool &&
                                                    n.sh_factor == rpt_sh_factor &&
                                                    n.shomareh_mashin == rpt_sh_mashin);
                    if (bs != null)
                    {
                        db.tbl_baskool_sabt.Remove(bs);
                        db.SaveChanges();

                    }



                    // Linked invoices are found by the removed record's id and the same type. For
                    // each invoice, its items and its accounting rows are then removed, and the
                    // count of each is reported.
                    List<tbl_factor> tbl_factor = new List<tbl_factor>();
                    if (bs != null)
                        tbl_factor = db.tbl_factor
                            .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            n.noe_faktor_FK == noe_baskool &&
                            n.id_baskool_FK == bs.id)
                            .ToList();

                    if (tbl_factor.Count > 0)
                    {


                        foreach (var recTbl_factor in tbl_factor)
                        {
                            db.tbl_factor.Remove(recTbl_factor);
                            db.SaveChanges();

                            List<tbl_factor_item> tbl_factor_item = null;
                            tbl_factor_item = db.tbl_factor_item
                             .Where(n => n.id_tbl_factor_FK == recTbl_factor.id_tbl_factor)
                             .ToList();
                            if (tbl_factor_item.Count > 0)
                            {
                                foreach (var tbl_factor_item_rec in tbl_factor_item)
                                {

                                    db.tbl_factor_item.Remove(tbl_factor_item_rec);
                                    db.SaveChanges();

                                }
                                Class_pelvevio.rad_alert("تعداد رکورد های پاک شده در انبار " + "\n " + tbl_factor_item.Count);
                            }



                            List<tbl_hesab> tbl_hesab = null;
                            tbl_hesab = db.tbl_hesab
                                               .Where(n => n.id_tbl_factor_Fk == recTbl_factor.id_tbl_factor)
                                               .ToList();
                            if (tbl_hesab.Count > 0)
                            {
                                foreach (var tbl_hesab_rec in tbl_hesab)
                                {

                                    db.tbl_hesab.Remove(tbl_hesab_rec);
                                    db.SaveChanges();

                                }
                                Class_pelvevio.rad_alert("تعداد رکورد های پاک شده در حسابداری " + "\n " + tbl_hesab.Count);
                            }

                        }



                    }
                    else
                    {
                        // With no linked invoice, the user is told that this number of this type
                        // does not exist, even when the scale record itself was removed.
                        Class_pelvevio.rad_alert("شماره " + rpt_sh_factor + " از نوع " + frm_main.factor_name + " وجود ندارد");
                    }


                }
                // The next report run reloads the cache. The deletion message is shown once the
                // user has confirmed.
                EditOrDeletedData = true;
                frm_main.factor_name = string.Empty;
                frm_example.message_delete();
            }





        }
        private void Dg_CellMouseMove(object sender, MouseEventArgs e)
        {
            // Every mouse move over a cell recomputes the totals, so they follow changes to the
            // grid's filters.
            sum_filter();
        }
        private void Mnu_amalkard_Click(object sender, EventArgs e)
        {

            if (!Class_pelvevio.dastresi("عملکرد حساب")) return;

            if (dg.RowCount > 0)
            {
                dg.EndEdit();
                // The party code of the current row is passed to frm_amalkard through its static
                // id, with null or DBNull counting as 0.
                frm_amalkard.id = dg.CurrentRow.Cells["cod_taraf"].Value != null && dg.CurrentRow.Cells["cod_taraf"].Value != DBNull.Value ? decimal.Parse(dg.CurrentRow.Cells["cod_taraf"].Value.ToString()) : 0;
                show_data_in_amalkard = true;
            }
            else
                frm_amalkard.id = 0;

            // The form is opened non-modally. Ctrl+Enter is then sent to whichever window is
            // active, but only when a row supplied the id.
            new frm_amalkard().Show();

            if (show_data_in_amalkard)
                System.Windows.Forms.SendKeys.Send("^{ENTER}");

            show_data_in_amalkard = false;



        }
        private void Btn_noe_factor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends a Tab and then moves focus straight to the report button.
            if (e.KeyData == Keys.Return)
            {
                SendKeys.Send("{tab}");
                _btn_select.Focus();
                return;
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            new frm_sarfasl().ShowDialog();
        }

        /// <summary>
        /// The cached lists are swapped for empty ones, dropping the loaded rows when the form
        /// closes.
        /// </summary>
        private void frm_rpt_gozareshat_roozane_in_baskool_FormClosing(object sender, FormClosingEventArgs e)
        {
            lst_tbl_tafsil = new List<tbl_tafsil>();
            lst_tbl_add_rannandeh = new List<tbl_add_rannandeh>();
            lst_tbl_factor = new List<tbl_factor>();
            lst_tbl_baskool_sabt = new List<tbl_baskool_sabt>();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Custom prints are keyed by this form's Name, which is passed through a static field
            // and cleared after the dialog.
            PrintDynamics.DesginForm.FormAddRpt.titleform = this.Name;
            new PrintDynamics.DesginForm.FormAddRpt().ShowDialog();
            PrintDynamics.DesginForm.FormAddRpt.titleform = string.Empty;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

            using (var db = new DatabaseContext())
            {
                // Lists the custom print names saved for this form in the current fiscal year.
                // They are handed to the chooser through static fields, which are reset after it
                // closes. The print button then uses CurrentDynamicPrint when it is non-empty.
                List<string> a = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.TitleForm == this.Name).Select(n => n.namegozaresh).ToList();

                if (a.Count > 0)
                {

                    PrintDynamics.DesginForm.ShowDynamicPrint.FillData.AddRange(a.ToArray());
                    PrintDynamics.DesginForm.ShowDynamicPrint.titleform = this.Name;
                    new PrintDynamics.DesginForm.ShowDynamicPrint().ShowDialog();
                    PrintDynamics.DesginForm.ShowDynamicPrint.FillData = new List<string>();
                    PrintDynamics.DesginForm.ShowDynamicPrint.titleform = string.Empty;

                }
                else
                {
                    frm_example.message_empty_data();

                }



            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Only shows a message naming the default report file; nothing is changed.
            Class_pelvevio.msg_mirilor_info("در داخل فولدر  Report " +
                   "\n در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا " +
                   "\nبه راحتی تغییر داده و با نام جدید ذخیره کنید" +
                   "\nنام فایل این گزارش : rpt_gozaresh_roozaneh_baskool.mrt");

        }
    }
}
