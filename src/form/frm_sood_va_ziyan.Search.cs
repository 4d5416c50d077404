/*
 * Builds and shows a Stimulsoft profit and loss report for the logged-in fiscal year and the date
 * range in txt_az_date and txt_ta_date. The click handler first works out the
 * cod_anbar_az..cod_anbar_ta range and checks that the report template exists. It then rolls up
 * tbl_hesab rows with noe_sanad 1 from tafsil to moien to col level, each step recomputing debit,
 * credit and one-sided balances. Col balances are matched to tbl_setting_soods rows, whose
 * tanzimat value decides which report figure each col feeds. The form's tolidi flag chooses the
 * template and whether cost of sales comes from one expense moien or from opening stock plus net
 * purchases minus closing stock.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Telerik.WinControls;
using Stimulsoft.Report;
using System.Threading;
using System.Data.Entity;
using Shared.Messaging.Standard;
using RestSharp;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NAudio.Wave;

namespace Classic.form
{
    public partial class frm_sood_va_ziyan : Telerik.WinControls.UI.ShapedForm
    {
          
        /// <summary>
        /// Runs validation, inventory values, the three roll-ups, the derived figures and the
        /// report variables in that order on the calling thread. Each early return shows a message
        /// through msg_mirilor_info and leaves the report unbuilt.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal cod_anbar_az = 0; decimal cod_anbar_ta = 0;

            // Reads the first _pelvevio row. Its tolidi flag is separate from the form's own
            // tolidi field and decides where the range comes from. az_cod_mavad and ta_cod_mavad
            // are read with .Value, so both must be set when this flag is true.
            if (frm_login._pelvevio.FirstOrDefault().tolidi == true)
            {
                cod_anbar_az = frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value;
                cod_anbar_ta = frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value;
            }
            else
            {
                // In the other case the range comes from the settings only when
                // cod_anbar_in_tbl_setting_vojood_darad says one is defined. Otherwise both ends
                // stay 0, and that zero pair is passed to the inventory sums below.
                if (Class_pelvevio.cod_anbar_in_tbl_setting_vojood_darad())
                {
                    cod_anbar_az = Class_pelvevio.az_cod_anbar();
                    cod_anbar_ta = Class_pelvevio.ta_cod_anbar();
                }
            }

            // The form's tolidi field picks the template, Report_sood_va_ziyan_tolid.mrt or
            // Report_sood_va_ziyan.mrt. any_print checks for that name, and the same name is later
            // loaded from the Report folder under the startup path.
            if (tolidi == true)
            {
                if (!Class_pelvevio.any_print("Report_sood_va_ziyan_tolid.mrt"))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + "Report_sood_va_ziyan_tolid.mrt");
                    return;
                }
            }
            else
            {
                if (!Class_pelvevio.any_print("Report_sood_va_ziyan.mrt"))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + "Report_sood_va_ziyan.mrt");
                    return;
                }
            }
            decimal cod_hazineh_mavad_masrafi = 0;
            decimal cod_hazineh_marboot_tolid = 0;

            // thread1 is only created here and is started after the tolidi checks pass, while
            // thread2 starts at once. Both run startig_thered and are aborted after the report is
            // shown.
            Thread thread1 = new Thread(Class_pelvevio.startig_thered);

            Thread thread2 = new Thread(Class_pelvevio.startig_thered); thread2.Start();


            // In tolidi mode the expense code must be set, nonzero and accepted by vojood_darad. A
            // null code becomes 0, so a missing code and a zero code reach the same message.
            if (tolidi == true)
            {
                if (frm_login._pelvevio.FirstOrDefault().cod_hazineh_mavad_masrafi != null)
                {
                    cod_hazineh_mavad_masrafi = frm_login._pelvevio.FirstOrDefault().cod_hazineh_mavad_masrafi.Value;

                }
                else
                {
                    cod_hazineh_mavad_masrafi = 0;
                }

                if (cod_hazineh_mavad_masrafi == 0)
                {
                    Class_pelvevio.msg_mirilor_info("کد مواد مصرفی تعریف شده در جدول نمونه در سرفصل ها موجود نیست " + "\n" + cod_hazineh_mavad_masrafi);
                    return;
                }
                if (!Class_pelvevio.vojood_darad(cod_hazineh_mavad_masrafi))
                {
                    Class_pelvevio.msg_mirilor_info("کد مواد مصرفی تعریف شده در جدول نمونه در سرفصل ها موجود نیست " + "\n" + cod_hazineh_mavad_masrafi);
                    return;
                }

            }

            // Runs in both modes. Outside tolidi mode the code is still 0 here, and
            // moin_mavad_masrafi is only read by the tolidi branch after the moien roll-up.
            decimal moin_mavad_masrafi = Class_pelvevio.find_moien_id(cod_hazineh_mavad_masrafi);

            thread1.Start();

            decimal mojodi_ebteda_mavad_date = 0;

            decimal mojodi_enteha_mavad_date = 0;
            // Inventory values are only worked out outside tolidi mode. In tolidi mode both stay
            // 0, so amadeh_forosh later equals kharid_khales.
            if (tolidi == false)
            {
                // The mask text means no start date was entered. In that case the opening value
                // stays 0 and its textbox is left untouched.
                if (txt_az_date.Text != "13__/__/__")
                {
                    // An empty or "0" textbox is recomputed from the inventory sum up to the start
                    // date, and the result is written back, so a later click reuses it instead of
                    // querying again. Any other text is parsed with Convert.ToDecimal.
                    if (string.IsNullOrEmpty(txt_mojodi_Ebteda.Text) || txt_mojodi_Ebteda.Text == "0")
                    {
                        mojodi_ebteda_mavad_date = class_report.sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new(txt_az_date.Text, cod_anbar_az, cod_anbar_ta);
                        txt_mojodi_Ebteda.Text = mojodi_ebteda_mavad_date.ToString();

                    }
                    else
                    {
                        mojodi_ebteda_mavad_date = Convert.ToDecimal(txt_mojodi_Ebteda.Text);
                    }
                }

                // An empty end date is replaced with Class_pelvevio.ta_date() before it is used
                // for the closing inventory and the ledger date filter.
                if (txt_ta_date.Text == "13__/__/__")
                {
                    txt_ta_date.Text = Class_pelvevio.ta_date();
                }

                // Same rule as the opening value: an empty or "0" textbox is filled from the
                // inventory sum up to the end date and written back.
                if (string.IsNullOrEmpty(txt_mojodi_Enteha.Text) || txt_mojodi_Enteha.Text == "0")
                {

                    mojodi_enteha_mavad_date = class_report.sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new(txt_ta_date.Text, cod_anbar_az, cod_anbar_ta);
                    txt_mojodi_Enteha.Text = mojodi_enteha_mavad_date.ToString();

                }
                else
                {
                    mojodi_enteha_mavad_date = Convert.ToDecimal(txt_mojodi_Enteha.Text);
                }

            }


            // Only rows of the current year inside the inclusive date range are summed, grouped
            // per tafsil. Dates are compared as strings, which orders them correctly only while
            // both sides use the same fixed-width text form.
            var lst_tafsil = (from h in db.tbl_hesab
                        join t in db.tbl_tafsil on h.id_tbl_tafsili_FK equals t.id_tbl_tafsil
                        where h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                          && t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                          && string.Compare(h.date_sanad, txt_az_date.Text) >= 0 && string.Compare(h.date_sanad, txt_ta_date.Text) <= 0

                            &&

                            h.noe_sanad == 1
                        group h by t.id_tbl_tafsil into r
                        select new
                        {
                            // Example of the one-sided balances: bed 500 and bes 200 give m_bed
                            // 300 and m_bes 0, and swapping them gives m_bed 0 and m_bes 300. mo
                            // and name_sarfasl are looked up by a separate sub-query for each
                            // group.
                            cod = r.Key,
                            mo = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key && t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => t.id_tbl_moien_fk).FirstOrDefault(),
                            name_sarfasl = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key && t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(t => t.name).FirstOrDefault(),
                            bed = r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bed),
                            bes = r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bes),
                            m_bed = r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bed) - r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bes) > 0 ? r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bed) - r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bes) : 0,
                            m_bes = r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bes) - r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bed) > 0 ? r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bes) - r.Where(nmo => nmo.id_tbl_tafsili_FK == r.Key).Sum(n => n.mab_bed) : 0
                        }).ToList();

            // lst_tafsil is already a list, so this join runs in memory: tbl_moien is enumerated
            // from the database, and each group's col and name are fetched by separate queries.
            // Tafsil rows whose moien is missing for this sale_mali drop out.
            var lst_moien = (from h in lst_tafsil.ToList()
                       join m in db.tbl_moien on h.mo equals m.id_tbl_moien
                       where m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                       group h by m.id_tbl_moien into r
                       select new
                       {
                           // bed and bes add up the tafsil totals, and m_bed and m_bes are
                           // recomputed from those sums, not added from the tafsil balances.
                           // Example: a debit tafsil of 300 and a credit tafsil of 100 under one
                           // moien give m_bed 200.
                           cod = r.Key,
                           col = db.tbl_moien.Where(m => m.id_tbl_moien == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.id_tbl_col_fk).FirstOrDefault(),
                           name = db.tbl_moien.Where(m => m.id_tbl_moien == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.name).FirstOrDefault(),
                           bed = r.Where(n => n.mo == r.Key).Sum(n => n.bed),
                           bes = r.Where(n => n.mo == r.Key).Sum(n => n.bes),
                           m_bed = r.Where(n => n.mo == r.Key).Sum(n => n.bed) - r.Where(n => n.mo == r.Key).Sum(n => n.bes) > 0 ? r.Where(n => n.mo == r.Key).Sum(n => n.bed) - r.Where(n => n.mo == r.Key).Sum(n => n.bes) : 0,
                           m_bes = r.Where(n => n.mo == r.Key).Sum(n => n.bes) - r.Where(n => n.mo == r.Key).Sum(n => n.bed) > 0 ? r.Where(n => n.mo == r.Key).Sum(n => n.bes) - r.Where(n => n.mo == r.Key).Sum(n => n.bed) : 0
                       }).ToList();


            if (tolidi == true)
            {
                // In tolidi mode the balance of the moien from find_moien_id becomes the cost
                // directly, and that moien is removed from lst_moien so it is not counted again at
                // col level.
                var lst_moien_mavad = lst_moien.Where(n => n.cod == moin_mavad_masrafi).ToList();

                // bed and bes are nullable sums read with .Value. The result is the signed
                // debit-minus-credit balance of that moien, and 0 when it has no rows.
                cod_hazineh_marboot_tolid = lst_moien_mavad.Sum(n => n.bed.Value - n.bes.Value);

                lst_moien = lst_moien.Where(n => n.cod != moin_mavad_masrafi).ToList();

            }

            // Third roll-up, from moien to col, over the list left after the tolidi removal. Cols
            // that tbl_col does not hold for this year drop out of the join.
            var lst_col = (from a in lst_moien

                          join c in db.tbl_col on a.col equals c.id_tbl_col
                          where c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                          group a by a.col into r
                          select new
                          {
                              // As at moien level, the one-sided balances are recomputed from the
                              // col's total bed and bes.
                              cod = r.Key,
                              id_group = db.tbl_col.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_col == r.Key).Select(m => m.id_tbl_group_FK).FirstOrDefault(),
                              name = db.tbl_col.Where(m => m.id_tbl_col == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.name).FirstOrDefault(),
                              bed = r.Where(n => n.col == r.Key).Sum(n => n.bed),
                              bes = r.Where(n => n.col == r.Key).Sum(n => n.bes),
                              m_bed = r.Where(n => n.col == r.Key).Sum(n => n.bed) - r.Where(n => n.col == r.Key).Sum(n => n.bes) > 0 ? r.Where(n => n.col == r.Key).Sum(n => n.bed) - r.Where(n => n.col == r.Key).Sum(n => n.bes) : 0,
                              m_bes = r.Where(n => n.col == r.Key).Sum(n => n.bes) - r.Where(n => n.col == r.Key).Sum(n => n.bed) > 0 ? r.Where(n => n.col == r.Key).Sum(n => n.bes) - r.Where(n => n.col == r.Key).Sum(n => n.bed) : 0
                          }).ToList();

            // Keeps only cols that have a tbl_setting_soods row in this year. Grouping by col
            // collapses duplicate setting rows, and tanzimat comes from the first matching row. m
            // is m_bed minus m_bes, which equals bed minus bes: m_bed 0 and m_bes 870 give m -870.
            var p_bargozar_col = (
                from c in lst_col

                join s in db.tbl_setting_soods on c.cod equals s.cod_col
                where s.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali

                group c by c.cod into r

                select new
                {
                    cod = r.Key,
                    tanzimat = db.tbl_setting_soods.Where(m => m.cod_col == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.tanzimat).FirstOrDefault(),
                    name = db.tbl_col.Where(m => m.id_tbl_col == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(m => m.name).FirstOrDefault(),
                    m_bed = r.Where(n => n.cod == r.Key).Select(n => n.m_bed.Value),
                    m_bes = r.Where(n => n.cod == r.Key).Select(n => n.m_bes.Value),
                    m = r.Where(n => n.cod == r.Key).Select(n => n.m_bed.Value).FirstOrDefault() - r.Where(n => n.cod == r.Key).Select(n => n.m_bes.Value).FirstOrDefault()
                }).ToList();

            // Each figure below is the m of the first col whose tanzimat matches, or 0 when none
            // matches, since FirstOrDefault over decimals yields 0. A second col with the same
            // tanzimat is ignored.
            decimal cod_forosh = decimal.Zero;
            decimal cod_bargasht_az_forosh = decimal.Zero;
            decimal cod_takhfifat_forosh = decimal.Zero;
            decimal cod_kharid = decimal.Zero;
            decimal cod_bargasht_az_kharid = decimal.Zero;
            decimal cod_takhfifat_kharid = decimal.Zero;
            decimal kharid_khales = decimal.Zero;
            decimal sum_bar_takh_forosh = decimal.Zero;
            decimal forosh_khales = decimal.Zero;


            cod_bargasht_az_kharid = Convert.ToDecimal(p_bargozar_col.Where(n => n.tanzimat == 5).Select(n => n.m).FirstOrDefault());



            cod_takhfifat_kharid = Convert.ToDecimal(p_bargozar_col.Where(n => n.tanzimat == 6).Select(n => n.m).FirstOrDefault());
            cod_kharid = Convert.ToDecimal(p_bargozar_col.Where(n => n.tanzimat == 4).Select(n => n.m).FirstOrDefault());




            // These are signed sums, so credit-side returns and discounts reduce purchases.
            // Example: cod_kharid 1000, cod_bargasht_az_kharid -100 and cod_takhfifat_kharid -50
            // give kharid_khales 850.
            kharid_khales = cod_kharid + (cod_bargasht_az_kharid + cod_takhfifat_kharid);




            cod_bargasht_az_forosh = Convert.ToDecimal(p_bargozar_col.Where(n => n.tanzimat == 2).Select(n => n.m).FirstOrDefault());

            // Only this sales figure goes through seh_noghteh before Convert.ToDecimal. The other
            // sales figures are converted straight from m.
            cod_takhfifat_forosh = Convert.ToDecimal(Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 3).Select(n => n.m).FirstOrDefault()));


            sum_bar_takh_forosh = cod_bargasht_az_forosh + cod_takhfifat_forosh;

            cod_forosh = Convert.ToDecimal(p_bargozar_col.Where(n => n.tanzimat == 1).Select(n => n.m).FirstOrDefault());

            // Example: cod_forosh -1000 as a credit, cod_bargasht_az_forosh 100 and
            // cod_takhfifat_forosh 30 give sum_bar_takh_forosh 130 and forosh_khales -870.
            forosh_khales = cod_forosh + sum_bar_takh_forosh;

            StiReport report1 = new StiReport();
            if (tolidi == true)
            {
                report1.Load(Application.StartupPath + "\\Report\\" + "Report_sood_va_ziyan_tolid.mrt");
            }
            else
            {
                report1.Load(Application.StartupPath + "\\Report\\" + "Report_sood_va_ziyan.mrt");


                // A nonzero tanzimat 8 balance is added to the opening value only when
                // txt_mojodi_Ebteda is still empty. After the earlier steps that happens only when
                // no start date was entered, so the addition starts from 0.
                if (p_bargozar_col.Where(n => n.tanzimat == 8).Select(n => n.m).FirstOrDefault() != decimal.Zero)
                {
                    if (string.IsNullOrEmpty(txt_mojodi_Ebteda.Text))
                    {

                        mojodi_ebteda_mavad_date = mojodi_ebteda_mavad_date + p_bargozar_col.Where(n => n.tanzimat == 8).Select(n => n.m).FirstOrDefault();

                    }
                }

            }

            // Variables are assigned after Compile, on the compiled report. They mix decimals,
            // plain strings and seh_noghteh results.
            report1.Compile();

            report1["sum_bar_takh_forosh"] = sum_bar_takh_forosh;

            report1["forosh_khales"] = forosh_khales;
            // The year's company row comes with its base configuration (frm_add_sale_mali).
            report1["company_name"] = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault().co_name;
            report1["az_date"] = txt_az_date.Text;
            report1["ta_date"] = txt_ta_date.Text;


            // The raw m of each setting col goes out through seh_noghteh, while the net totals are
            // passed as plain ToString text.
            report1["forosh_nakhales"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 1).Select(n => n.m).FirstOrDefault()));

            report1["bargasht_az_forosh"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 2).Select(n => n.m).FirstOrDefault()));

            report1["takhfifat_forosh"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 3).Select(n => n.m).FirstOrDefault()));
            report1[" forosh_khales"] = forosh_khales.ToString();



            report1["kharid_nakhales"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 4).Select(n => n.m).FirstOrDefault()));
            report1["bargasht_az_kharid"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 5).Select(n => n.m).FirstOrDefault()));
            report1["takhfifat_kharid"] = (Class_pelvevio.seh_noghteh(p_bargozar_col.Where(n => n.tanzimat == 6).Select(n => n.m).FirstOrDefault()));

            report1["kharid_khales"] = kharid_khales.ToString();
            // ebteday_doreh carries the opening value after any tanzimat 8 addition.
            report1["ebteday_doreh"] = (Class_pelvevio.seh_noghteh(mojodi_ebteda_mavad_date));

            // Example: kharid_khales 850 plus an opening value of 200 gives amadeh_forosh 1050.
            // With a closing value of 450, baha_forosh_rafteh becomes 600. In tolidi mode
            // baha_forosh_rafteh does not use amadeh_forosh.
            decimal amadeh_forosh = decimal.Zero;
            amadeh_forosh = kharid_khales + mojodi_ebteda_mavad_date;
            report1["amadeh_forosh"] = amadeh_forosh.ToString();
            report1["payan_doreh"] = (Class_pelvevio.seh_noghteh(mojodi_enteha_mavad_date));
            decimal baha_forosh_rafteh = decimal.Zero;
            if (tolidi == true)
            {
                baha_forosh_rafteh = cod_hazineh_marboot_tolid;
            }
            else
            {
                baha_forosh_rafteh = amadeh_forosh - mojodi_enteha_mavad_date;
            }

            report1["baha_forosh_rafteh"] = baha_forosh_rafteh.ToString();

            string sood_navije = "سود ناویژه";
            string ziyan_navije = "زیان ناویژه";
            decimal sood_or_ziyan_navije = decimal.Zero;
            // Balances are signed debit minus credit, so a credit total comes out negative and a
            // negative sood_or_ziyan_navije is labelled profit. Example: forosh_khales -870 plus
            // baha_forosh_rafteh 600 gives sood_or_ziyan_navije -270, shown as sood_navije.
            sood_or_ziyan_navije = forosh_khales + baha_forosh_rafteh;
            string sood_for_navije;
            if (sood_or_ziyan_navije < 0)
            {
                sood_for_navije = sood_navije;
            }

            else
            {

                sood_for_navije = ziyan_navije;
            }

            // cod_col values of this year's tanzimat 10 rows. Each is read with .Value in the
            // loop, so every such row needs a cod_col.
            var arkane_ezaf_or_cosor = db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                 && n.tanzimat == 10).Select(n => n.cod_col).ToList();

            decimal sum_ezafat = 0;
            decimal sum_kosorat = 0;
            // Names and balances go into four numbered slots per side. j counts filled ezafat
            // slots, k counts kosorat slots, and i indexes name_ezafat_kosorat.
            if (arkane_ezaf_or_cosor.Count > 0)
            {
                string[] name_ezafat_kosorat = new string[arkane_ezaf_or_cosor.Count];
                int i = 0;
                int j = 0;
                int k = 0;

                foreach (var item in arkane_ezaf_or_cosor)
                {
                    string name_ezafat_kosorat__ = "";
                    // A col with zero balance, or one absent from p_bargozar_col, yields m 0 and
                    // is skipped without using a slot.
                    if (p_bargozar_col.Where(n => n.cod == item.Value).Select(n => n.m).FirstOrDefault() == decimal.Zero)
                    {
                        continue;
                    }

                    if (p_bargozar_col.Where(n => n.cod == item.Value).Select(n => n.name).FirstOrDefault() != null)
                        name_ezafat_kosorat__ = p_bargozar_col.Where(n => n.cod == item.Value).Select(n => n.name).FirstOrDefault().ToString();
                    name_ezafat_kosorat[i] = name_ezafat_kosorat__;
                    decimal mandeh_col = p_bargozar_col.Where(n => n.cod == item.Value).Select(n => n.m).FirstOrDefault();

                    if (!p_bargozar_col.Any(n => n.cod == item.Value))
                    {
                        continue;
                    }

                    // Negative (credit) balances go to ezafat and positive ones to kosorat.
                    // Example: a col with m -40 fills name_ezafat_1 and m_ezafat_1 and makes
                    // sum_ezafat -40.
                    if (mandeh_col < 0)
                    {
                        switch (j)
                        {

                            case 0:

                                report1["name_ezafat_1"] = name_ezafat_kosorat__.ToString();
                                report1["m_ezafat_1"] = Convert.ToDecimal(mandeh_col);
                                sum_ezafat = sum_ezafat + mandeh_col;
                                j++;
                                break;

                            case 1:

                                report1["name_ezafat_2"] = name_ezafat_kosorat__.ToString();
                                report1["m_ezafat_2"] = Convert.ToDecimal(mandeh_col);
                                sum_ezafat = sum_ezafat + mandeh_col;
                                j++;
                                break;

                            case 2:

                                report1["name_ezafat_3"] = name_ezafat_kosorat__.ToString();
                                report1["m_ezafat_3"] = Convert.ToDecimal(mandeh_col);
                                sum_ezafat = sum_ezafat + mandeh_col;
                                j++;
                                break;

                            case 3:

                                report1["name_ezafat_4"] = name_ezafat_kosorat__.ToString();
                                report1["m_ezafat_4"] = Convert.ToDecimal(mandeh_col);
                                sum_ezafat = sum_ezafat + mandeh_col;
                                j++;
                                break;

                            // A fifth negative col reaches default, so it is neither shown nor
                            // added to sum_ezafat.
                            default:

                                break;

                        }
                    }
                    else
                    {
                        switch (k)
                        {

                            case 0:

                                report1["name_kosorat_1"] = name_ezafat_kosorat__.ToString();
                                report1["m_kosorat_1"] = Convert.ToDecimal(mandeh_col);
                                sum_kosorat = sum_kosorat + mandeh_col;
                                k++;
                                break;

                            case 1:

                                report1["name_kosorat_2"] = name_ezafat_kosorat__.ToString();
                                report1["m_kosorat_2"] = Convert.ToDecimal(mandeh_col);
                                sum_kosorat = sum_kosorat + mandeh_col;
                                k++;
                                break;



                            case 2:

                                report1["name_kosorat_3"] = name_ezafat_kosorat__.ToString();
                                report1["m_kosorat_3"] = Convert.ToDecimal(mandeh_col);
                                sum_kosorat = sum_kosorat + mandeh_col;
                                k++;
                                break;

                            case 3:

                                report1["name_kosorat_4"] = name_ezafat_kosorat__.ToString();
                                report1["m_kosorat_4"] = Convert.ToDecimal(mandeh_col);
                                sum_kosorat = sum_kosorat + mandeh_col;
                                k++;
                                break;

                            // Likewise, a fifth positive col is left out of the report and out of
                            // sum_kosorat.
                            default:

                                break;
                        }
                    }
                    // i advances for every col that got past the zero check, whether or not a slot
                    // was free for it.
                    if (i != arkane_ezaf_or_cosor.Count)
                        i++;




                }


            }
            if (tolidi == true)
            {
                // Both values are credit balances here, so adding them makes sum_ezafat more
                // negative, which moves sood_or_ziyan_vizheh towards profit.
                sum_ezafat = sum_ezafat + cod_bargasht_az_kharid + cod_takhfifat_kharid;
            }

            // Numbered slots that were not filled are never assigned, so they keep whatever value
            // the template holds.
            report1["sum_m_ezafat"] = Convert.ToDecimal(sum_ezafat);

            report1["sum_m_kosorat"] = Convert.ToDecimal(sum_kosorat);

            string sood_vizheh = "سود ویژه";
            string ziyan_vizheh = "زیان ویژه";
            decimal sood_or_ziyan_vizheh = decimal.Zero;
            // Same sign rule as sood_or_ziyan_navije: negative means profit. Example:
            // sood_or_ziyan_navije -270, sum_ezafat -40 and sum_kosorat 90 give
            // sood_or_ziyan_vizheh -220, shown as sood_vizheh.
            sood_or_ziyan_vizheh = sood_or_ziyan_navije + Convert.ToDecimal(sum_ezafat) + Convert.ToDecimal(sum_kosorat);
            string sood_for_vizheh;
            if (sood_or_ziyan_vizheh < 0)
            {
                sood_for_vizheh = sood_vizheh;
            }

            else
            {

                sood_for_vizheh = ziyan_vizheh;
            }




            // Both results pass to seh_noghteh_str as strings, and the labels chosen by sign are
            // sent alongside them.
            report1["m_sood_or_ziyan_vizheh"] = Class_pelvevio.seh_noghteh_str(sood_or_ziyan_vizheh.ToString());
            report1["name_sood_or_ziyan_vizheh"] = sood_for_vizheh;
            report1["resulte_sood_or_ziyan"] = Class_pelvevio.seh_noghteh_str(sood_or_ziyan_navije.ToString());
            report1["name_sood_or_ziyan"] = sood_for_navije;

            report1.ShowWithRibbonGUI();

            // Both helper threads are ended with Abort right after the viewer call. thread2 had
            // been running since before the tolidi checks.
            thread2.Abort();
            thread1.Abort();




        }

    }
}
