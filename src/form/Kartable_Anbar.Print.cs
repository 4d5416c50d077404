/*
 * Prints the factors ticked in the warehouse grid through a report template, either one factor at
 * a time or merged into a single PDF. The handler collects the ticked factor numbers, picks the
 * template name from a dialog or from the database, and asks whether to save as PDF and whether to
 * merge. Each ticked factor is then looked up in the in-memory factor list. Its items are turned
 * into priced rows using unit, discount, tax and production-levy rules, and report variables are
 * filled from the factor, the counter-party record and company settings. The fields noe_factor,
 * lst_tbl_factorbodyDto and the static frm_print_selected.sh_chap carry state between the steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.DTOs.FactorDto;
using Classic.Extentions.DateTimes;
using Classic.Models;
using Classic.Result.Get;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using MessageBoxFarsiButtons = BehComponents.MessageBoxFarsiButtons;
using MessageBoxFarsiIcon = BehComponents.MessageBoxFarsiIcon;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        /// <summary>
        /// تابع چاپ گروهی فاکتورهای انتخاب شده
        /// </summary>
        private void چاپفاکتورفرمهایانتخابیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits any pending checkbox edit so the selected_factor values read below include
            // the user's last click.
            dg.EndEdit();
            dg.Refresh();

            //---------------------------------------------------------  چک انتخاب فاکتور جهت چاپ
            var selectedFactors = new List<decimal>();
            // Walks ChildRows, the rows the grid currently presents, so only factors shown in the
            // kartable are considered.
            for (var i = 0; i < dg.ChildRows.Count; i++)
            {
                // A null factor number becomes 0, which keeps the row out of the selection; a
                // non-numeric value makes decimal.Parse throw.
                var sh_factor = dg.ChildRows[i].Cells["sh_factor"].Value != null
                    ? decimal.Parse(dg.ChildRows[i].Cells["sh_factor"].Value.ToString())
                    : 0m;
                // The cell value is cast straight to bool, so each row is expected to hold a
                // non-null true or false in selected_factor.
                if ((bool)dg.ChildRows[i].Cells["selected_factor"].Value && sh_factor != 0m) selectedFactors.Add(sh_factor);
            }

            // The collected list only gates this emptiness check; the printing loops below read
            // the grid again row by row.
            if (!selectedFactors.Any())
            {
                Class_pelvevio.msg_mirilor_info("شما فاکتوری را انتخاب نکرده اید");
                return;
            }

            // The factor type must be given, because it selects both the factor records and the
            // settings row that names the output folder.
            if (string.IsNullOrEmpty(txt_noe_factor.Text) || string.IsNullOrWhiteSpace(txt_noe_factor.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور مورد نظر را مشخص نمائید");
                return;
            }

            // Stored in the form field noe_factor, which the factor lookups and Get.tbl_setting
            // calls below all read.
            noe_factor = txt_noe_factor.Text != string.Empty ? decimal.Parse(txt_noe_factor.Text) : 100;
            //اگه قیمت نا خالص فاکتور محاسبه شده تخفیف درصدی باشه یا عدد بولین مقدار دهی شود

            var TakhfifIsDarsad = frm_login._pelvevio.Any(n => n.darsad_har_record);

            #region صدور فاکتور فقط به تعدادی که در کارتابل نمایش داده شده در لیست برای صدور فاکتور نگهداری می شوند

            // Reset so rows from an earlier print do not linger in the shared list.
            lst_tbl_factorbodyDto = new List<tbl_factorbodyDto>();
            // With print_entekhabi set, the dialog lets the user choose the template and stores it
            // in frm_print_selected.sh_chap; otherwise it is read from the database.
            if (frm_login._pelvevio.Any(n => n.print_entekhabi))
            {
                var frm = new frm_print_selected();
                frm.ShowDialog();
            }
            else
            {
                using (var db = new DatabaseContext())
                {
                    // Takes the first tbl_factor_print row for the current fiscal year and factor
                    // type; if there is none, sh_chap becomes null and the check below stops the
                    // print.
                    frm_print_selected.sh_chap = db.tbl_factor_print.FirstOrDefault(n =>
                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor == noe_factor
                    )?.shomare_chap_factor;
                }
            }

            // An empty template name and a null one both end the handler with the same message.
            if (frm_print_selected.sh_chap == string.Empty)
            {
                Class_pelvevio.msg_mirilor_info("لطفا چاپی برای فاکتور خود مشخص کنید");
                return;
            }

            if (frm_print_selected.sh_chap == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا چاپی برای فاکتور خود مشخص کنید");
                return;
            }

            var PdfSave = false;
            var PdfAll = false;
            // With print_bedun_pish set, the per-factor path prints or saves without a preview;
            // otherwise it goes through Class_pelvevio.print.
            var Print = frm_login._pelvevio.Any(n => n.print_bedun_pish);
            var name_vorodi = Get.tbl_setting(noe_factor).name_vorodi_or_khoroji;
            var directory = string.Empty;
            var PdfFullFileName = string.Empty;
            // Output folder is C:\Reports\ plus the name of the factor type from settings, so each
            // type gets its own folder.
            directory = @"C:\Reports\" + name_vorodi + @"\";
            // The second question, about merging into one file, is asked only after the user
            // agrees to PDF output; PdfAll therefore implies PdfSave.
            if (MessageBoxFarsi.Show("آیا بصورت پی دی اف ذخیره شود ؟", "تبدیل به Pdf",
                MessageBoxFarsiButtons.YesNo,
                MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                PdfSave = true;
                if (MessageBoxFarsi.Show("آیا همه فاکتور ها در یک فایل پی دی اف ذخیره شوند ؟", "تبدیل به Pdf",
                    MessageBoxFarsiButtons.YesNo,
                    MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) ==
                    DialogResult.Yes)
                    PdfAll = true;
            }
            // Loads the template named by sh_chap from the Report folder under the startup path,
            // and a missing or unreadable file stops the handler before any output.
            var report = new StiReport();
            try
            {
                // In the merged-PDF branch each factor loads its own copy of the template, so
                // there this load only confirms the file can be opened before work starts.
                report.Load(Application.StartupPath + "\\Report\\" + frm_print_selected.sh_chap + ".mrt");
            }
            catch (Exception exception)
            {
                Class_pelvevio.msg_mirilor_info("چاپ " + frm_print_selected.sh_chap + " در مسیر برنامه وجود ندارد");
                Class_pelvevio.rad_alert(exception.Message.ToString());
                return;
            }


            // Merged branch: every ticked factor is rendered into its own report, and the pages
            // are gathered into the first rendered report, which is exported once.
            if (PdfAll)
            {
                // تبدیل همه فاکتورها به pdf
                try
                {
                    // The Shamsi date has its slashes turned into dashes and its three parts
                    // reversed, so a-b-c becomes c-b-a, giving a file name without path
                    // separators.
                    var tarikh = DateTime.Now.ToShamsi().Replace("/", "-");
                    var split = tarikh.Split('-');
                    tarikh = split[2] + "-" + split[1] + "-" + split[0];
                    PdfFullFileName = "فاکتور " + name_vorodi + " به تاریخ " + tarikh + ".pdf ";

                    // From here directory holds the full file path; GetDirectoryName recovers the
                    // folder so it can be created when missing.
                    directory = directory + PdfFullFileName;
                    var path = Path.GetDirectoryName(directory);
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                    // Stays null until the first factor renders; that report then becomes the
                    // container for every later factor's pages.
                    StiReport stiReport = null;
                    for (var i = 0; i < dg.ChildRows.Count; i++)
                    {
                        var sh_factor = dg.ChildRows[i].Cells["sh_factor"].Value != null
                            ? decimal.Parse(dg.ChildRows[i].Cells["sh_factor"].Value.ToString())
                            : 0m;
                        if ((bool)dg.ChildRows[i].Cells["selected_factor"].Value && sh_factor != 0m)
                        {
                            // Matches on both factor type and number; a ticked row with no match
                            // in lst_tbl_factor is skipped silently.
                            var Factor = lst_tbl_factor.FirstOrDefault(n =>
                                n.noe_faktor_FK == noe_factor && n.sh_factor == sh_factor);
                            // For each item: Tedad = tedad × zirvahed + tedad_joz, with zirvahed 0
                            // when no detail row is found. For example 2 × 12 + 3 = 27; at nerkh
                            // 1000 that gives a gross of 27000. A percent discount of 10 gives
                            // 2700, while a flat one gives 10. Then 24300 after discount, tax at
                            // maliyat 0.09 gives 2187 and 26487. A levy of 5 per unit adds 135,
                            // for 26622. The levy counts only when the detail row exists, has
                            // moshakhasat and the item has avarez_tolid.
                            if (Factor != null)
                            {
                                //  بارگزاری کد حساب ها از کد کالا های فاکتور
                                var lstfactobody = (from n in lst_tbl_factor_item
                                    where n.id_tbl_factor_FK == Factor.id_tbl_factor
                                    let tafsil = lst_tbl_tafsil_end.FirstOrDefault(t => t.id_tbl_tafsil_FK == n.id_tbl_tafsili_Fk)
                                    let tafsilMain = lst_tbl_tafsil.FirstOrDefault(t => t.id_tbl_tafsil == tafsil?.id_tbl_tafsil_FK)
                                    let _z = (tafsil?.zirvahed).GetValueOrDefault()
                                    let avareztolid = tafsil == null || string.IsNullOrEmpty(tafsil.moshakhasat) || n.avarez_tolid == null
                                        ? 0
                                        : n.avarez_tolid.Value
                                    let Tedad = n.tedad.GetValueOrDefault() * _z + n.tedad_joz.GetValueOrDefault()
                                    let MablaghNakhales = Tedad * n.nerkh.GetValueOrDefault()
                                    let MablaghTakhfif = TakhfifIsDarsad
                                        ? MablaghNakhales * n.mab_takh.GetValueOrDefault() / 100
                                        : n.mab_takh.GetValueOrDefault()
                                    let name_kala = tafsilMain?.name ?? ""
                                    select new tbl_factorbodyDto
                                    {
                                        cod_kala = n.id_tbl_tafsili_Fk.GetValueOrDefault(),
                                        name_kala = name_kala,
                                        tedad = n.tedad.GetValueOrDefault(),
                                        tedad_joz = n.tedad_joz.GetValueOrDefault(),
                                        nerkh = n.nerkh.GetValueOrDefault(),
                                        arzesh_afzudeh = (MablaghNakhales - MablaghTakhfif) * n.maliyat.GetValueOrDefault(),
                                        avarez_tolid = Tedad * avareztolid,
                                        takhfif = MablaghTakhfif,
                                        mablagh_nakhales = MablaghNakhales,
                                        mablagh_bad_az_takhfif = MablaghNakhales - MablaghTakhfif,
                                        mablagh_bad_az_arzesh_afzudeh = (MablaghNakhales - MablaghTakhfif) *
                                                                        (1 + n.maliyat.GetValueOrDefault()),
                                        mablagh_bad_az_avarez_tolid = (MablaghNakhales - MablaghTakhfif) *
                                                                      (1 + n.maliyat.GetValueOrDefault()) +
                                                                      Tedad * avareztolid
                                    }).ToList();

                                // A factor with no items adds no pages.
                                if (!lstfactobody.Any()) continue;
                                // The counter-party's detail row supplies address, national or
                                // economic number and phones; when it is missing, those variables
                                // fall back to empty strings.
                                var entered_tbl_tafsil_end = lst_tbl_tafsil_end.FirstOrDefault(n =>
                                    n.id_tbl_tafsil_FK == Factor.id_tbl_tafsili_Fk);

                                var forBindingReportDto = new List<class_report.Print>();
                                // The party's balance is computed once and passed as both
                                // mandeh_nahaee and mandeh_cod_taraf.
                                var mandeh = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(
                                    decimal.Parse(Factor.id_tbl_tafsili_Fk.ToString()));
                                // Maps the priced rows onto the report's row type; unit name
                                // defaults to the fixed label and zirvahed to 1 when the item has
                                // no detail row, which only affects the displayed fields.
                                forBindingReportDto = lstfactobody
                                    .Select(a =>
                                        new
                                        {
                                            a,
                                            _taf_end =
                                                lst_tbl_tafsil_end.FirstOrDefault(t => t.id_tbl_tafsil_FK == a.cod_kala)
                                        })
                                    .Select(a => new class_report.Print
                                    {
                                        id_tbl_tafsili_Fk = a.a.cod_kala,
                                        name = a.a.name_kala,
                                        tedad = a.a.tedad,
                                        nerkh = a.a.nerkh,
                                        _mab = a.a.mablagh_nakhales,
                                        _mab_bad_az_takh = a.a.mablagh_bad_az_takhfif,
                                        _mab_khales_d = a.a.mablagh_bad_az_arzesh_afzudeh,
                                        _mab_khales = a.a.mablagh_bad_az_avarez_tolid,
                                        avarez_tolid = a.a.avarez_tolid,
                                        maliyat = a.a.arzesh_afzudeh,
                                        vahed1 = a._taf_end?.vahed1 ?? "عدد",
                                        zirvahed = a._taf_end?.zirvahed ?? 1
                                    })
                                    .ToList();

                                // A fresh report per factor keeps each factor's variables and
                                // render separate before its pages are merged.
                                var reportOrj = new StiReport();

                                // بارگذاری فایل گزارش
                                reportOrj.Load(Application.StartupPath + "\\Report\\" + frm_print_selected.sh_chap + ".mrt");

                                // اتصال دیتا
                                reportOrj.RegData("q", forBindingReportDto);

                                // کامپایل برای اجرای عبارات داخل گزارش
                                reportOrj.Compile();
                                // These assignments come after Compile because the StiReport
                                // indexer sets variables on the compiled report.
                                reportOrj["sh_factor"] = Factor.sh_factor.ToString();
                                reportOrj["time"] = forBindingReportDto.FirstOrDefault()?.time;
                                reportOrj["@noe_faktor_FK"] = Factor.noe_faktor_FK;
                                reportOrj["adress_kharidar"] = entered_tbl_tafsil_end?.adress ?? string.Empty;
                                reportOrj["sh_meli_or_eghtesadi"] = entered_tbl_tafsil_end?.sh_meli_or_eghtesadi ??
                                                                    string.Empty;
                                // Only an exactly empty des_factor_bedun_sanad falls back to
                                // des_movaghat; a null value is passed on as is. The same choice
                                // feeds des and str_sharh.
                                reportOrj["description"] = Factor.des_factor_bedun_sanad != string.Empty
                                    ? Factor.des_factor_bedun_sanad
                                    : Factor.des_movaghat;
                                reportOrj["des"] = Factor.des_factor_bedun_sanad != string.Empty
                                    ? Factor.des_factor_bedun_sanad
                                    : Factor.des_movaghat;
                                reportOrj["cod_karbar"] = Factor.cod_karbar;
                                reportOrj["mandeh_nahaee"] = mandeh;
                                reportOrj["str_id"] = Factor.sh_factor?.ToString() ?? "";
                                // Company details come from Get.tbl_company(false), which is
                                // called again for each field.
                                reportOrj["company_name"] = Get.tbl_company(false).co_name;
                                reportOrj["tel1"] = Get.tbl_company(false).co_tel_1;
                                reportOrj["tel_cod_taraf"] = entered_tbl_tafsil_end?.tel ?? "";
                                reportOrj["mob_cod_taraf"] = entered_tbl_tafsil_end?.mob1 ?? "";
                                reportOrj["mandeh_cod_taraf"] = mandeh;
                                reportOrj["cod_taraf"] = Factor.id_tbl_tafsili_Fk.ToString();
                                reportOrj["tel2"] = Get.tbl_company(false).co_tel_2;
                                reportOrj["adress"] = Get.tbl_company(false).co_adress;
                                reportOrj["mob"] = Get.tbl_company(false).co_mob;
                                reportOrj["cod_meli"] = Get.tbl_company(false).sh_eghtesadi_or_cod_meli;
                                reportOrj["date_factor"] = Factor.date_factor;
                                reportOrj["factor_name"] = Get.tbl_setting(noe_factor).name_vorodi_or_khoroji;
                                reportOrj["txt_taraf_hesab"] =
                                    Class_pelvevio.name_by_id_in_tbl_tafsili(Factor.id_tbl_tafsili_Fk);
                                reportOrj["str_sharh"] = Factor.des_factor_bedun_sanad != string.Empty
                                    ? Factor.des_factor_bedun_sanad
                                    : Factor.des_movaghat;
                                // Factor-level totals default to 0 when null, and _sum_khales is
                                // always passed as 0.
                                reportOrj["_sum_takhfifat"] = Factor.takhfifat ?? 0;
                                reportOrj["_hazineh"] = Factor.haml_kala ?? 0;
                                reportOrj["_karmozd"] = Factor.karmozd ?? 0;
                                reportOrj["_maliyat"] = Factor.maliyat ?? 0;
                                reportOrj["_sum_khales"] = 0m;
                                // Renders now so the pages exist before they are appended to the
                                // container report.
                                reportOrj.Render(false);

                                // The first rendered report keeps its own pages; each later one
                                // contributes only its RenderedPages.
                                if (stiReport == null)
                                    stiReport = reportOrj;
                                else
                                    stiReport.RenderedPages.AddRange(reportOrj.RenderedPages);
                            }
                        }
                    }

                    // When no ticked factor rendered, no file is written and no message is shown.
                    if (stiReport != null)
                    {
                        // Fonts are embedded so the Persian text renders on machines without those
                        // fonts; the output is compressed and images use the highest quality
                        // setting.
                        var pdfSettings = new Stimulsoft.Report.Export.StiPdfExportSettings()
                        {
                            ImageQuality = 1f,
                            Compressed = true,     // فشرده‌سازی فایل
                            EmbeddedFonts = true   // فونت‌های فارسی داخل فایل باشند
                        };

                        // directory now holds the full file path built above, so the merged
                        // document is written to that file.
                        stiReport.ExportDocument(StiExportFormat.Pdf, directory, pdfSettings);


                        Class_pelvevio.msg_mirilor_info("تمام فاکتورها با موفقیت در فایل Mirilor.pdf در مسیر " + directory +
                                                  " ذخیره شد ✅");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the merged branch, including a template load or a single
                    // factor's render, is reported once here and stops the whole batch.
                    Class_pelvevio.rad_alert("خطا در ساخت فایل PDF: " + ex.Message);
                }


                // Ends the handler so the per-factor loop below does not also run for a merged
                // export.
                return;
            }

            // Per-factor branch: one shared report is recompiled and filled for each ticked
            // factor, then printed or saved before moving on.
            for (var j = 0; j < dg.ChildRows.Count; j++)
            {
                var sh_factor = dg.ChildRows[j].Cells["sh_factor"].Value != null
                    ? decimal.Parse(dg.ChildRows[j].Cells["sh_factor"].Value.ToString())
                    : 0m;
                if ((bool)dg.ChildRows[j].Cells["selected_factor"].Value && sh_factor != 0m)
                {
                    var Factor = lst_tbl_factor.FirstOrDefault(n =>
                        n.noe_faktor_FK == noe_factor && n.sh_factor == sh_factor);
                    // Pricing matches the merged branch, e.g. 27 units at 1000 with a 10 percent
                    // discount and 0.09 tax give 26487, plus levy 135 for 26622. The after-tax
                    // totals here are written out in full rather than through MablaghNakhales, and
                    // cod_anbar is also kept.
                    if (Factor != null)
                    {
                        //  بارگزاری کد حساب ها از کد کالا های فاکتور
                        var lstfactobody = (from n in lst_tbl_factor_item
                            where n.id_tbl_factor_FK == Factor.id_tbl_factor
                            let tafsil = lst_tbl_tafsil_end.FirstOrDefault(t => t.id_tbl_tafsil_FK == n.id_tbl_tafsili_Fk)
                            let tafsilMain = lst_tbl_tafsil.FirstOrDefault(t => t.id_tbl_tafsil == tafsil?.id_tbl_tafsil_FK)
                            let _z = (tafsil?.zirvahed).GetValueOrDefault()
                            let avareztolid = tafsil == null || string.IsNullOrEmpty(tafsil.moshakhasat) || n.avarez_tolid == null
                                ? 0
                                : n.avarez_tolid.Value
                            let Tedad = n.tedad.GetValueOrDefault() * _z + n.tedad_joz.GetValueOrDefault()
                            let MablaghNakhales = Tedad * n.nerkh.GetValueOrDefault()
                            let MablaghTakhfif = TakhfifIsDarsad
                                ? MablaghNakhales * n.mab_takh.GetValueOrDefault() / 100
                                : n.mab_takh.GetValueOrDefault()
                            let name_kala = tafsilMain?.name ?? ""
                            select new tbl_factorbodyDto
                            {
                                cod_kala = n.id_tbl_tafsili_Fk.GetValueOrDefault(),
                                name_kala = name_kala,
                                tedad = n.tedad.GetValueOrDefault(),
                                tedad_joz = n.tedad_joz.GetValueOrDefault(),
                                nerkh = n.nerkh.GetValueOrDefault(),
                                arzesh_afzudeh = (MablaghNakhales - MablaghTakhfif) * n.maliyat.GetValueOrDefault(),
                                avarez_tolid = Tedad * avareztolid,
                                cod_anbar = n.id_tbl_anbar_FK,
                                takhfif = MablaghTakhfif,
                                mablagh_bad_az_arzesh_afzudeh =
                                    Tedad * n.nerkh.GetValueOrDefault()
                                    - MablaghTakhfif
                                    + (Tedad * n.nerkh.GetValueOrDefault() - MablaghTakhfif) *
                                    n.maliyat.GetValueOrDefault(),
                                mablagh_bad_az_takhfif = MablaghNakhales - MablaghTakhfif,
                                mablagh_nakhales = MablaghNakhales,
                                mablagh_bad_az_avarez_tolid =
                                    Tedad * n.nerkh.GetValueOrDefault()
                                    - MablaghTakhfif
                                    + (Tedad * n.nerkh.GetValueOrDefault() - MablaghTakhfif) *
                                    n.maliyat.GetValueOrDefault()
                                    + Tedad * avareztolid
                            }).ToList();
                        // The shared list is refilled for each factor, so it holds only the
                        // current factor's rows when maliyat_sum is computed below.
                        lst_tbl_factorbodyDto.Clear();
                        lst_tbl_factorbodyDto.AddRange(lstfactobody);

                        // An itemless factor prints nothing.
                        if (lst_tbl_factorbodyDto.Any())
                        {
                            var entered_tbl_tafsil_end = lst_tbl_tafsil_end.FirstOrDefault(n =>
                                n.id_tbl_tafsil_FK == Factor.id_tbl_tafsili_Fk);
                            var add = new List<class_report.Print>();
                            var mandeh = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(
                                decimal.Parse(Factor.id_tbl_tafsili_Fk.ToString()));
                            // maliyat_sum repeats the whole factor's tax total on every row, and
                            // tedad_joz is always sent as 0 because the part count is already
                            // folded into the amounts.
                            add = lst_tbl_factorbodyDto
                                .Select(a => new { a, _name = a.name_kala })
                                .Select(a => new
                                {
                                    a,
                                    _taf_end = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == a.a.cod_kala)
                                })
                                .Select(a => new class_report.Print
                                {
                                    tedad = a.a.a.tedad,
                                    nerkh = a.a.a.nerkh,
                                    _mab = a.a.a.mablagh_nakhales,
                                    _mab_bad_az_takh = a.a.a.mablagh_bad_az_takhfif,
                                    _mab_bad_az_takh_d = a.a.a.takhfif,
                                    _mab_khales = a.a.a.mablagh_bad_az_avarez_tolid,
                                    _mab_khales_bad_az_takh_va_maliyat = a.a.a.mablagh_bad_az_arzesh_afzudeh,
                                    _mab_khales_d = a.a.a.mablagh_bad_az_arzesh_afzudeh,
                                    avarez_behdasht = 0,
                                    avarez_tolid = a.a.a.avarez_tolid,
                                    des_record = "",
                                    id_tbl_tafsili_Fk = a.a.a.cod_kala,
                                    mab_takh = a.a.a.takhfif,
                                    maliyat = a.a.a.arzesh_afzudeh,
                                    maliyat_sum = lst_tbl_factorbodyDto.Sum(n => n.arzesh_afzudeh),
                                    name = a.a._name,
                                    vahed1 = a._taf_end?.vahed1 ?? "عدد",
                                    zirvahed = a._taf_end?.zirvahed ?? 1,
                                    tedad_joz = 0
                                }).ToList();
                            // The same report object is recompiled for each factor before its
                            // variables are set, so the previous factor's values are replaced.
                            report.Compile();
                            report["sh_factor"] = Factor.sh_factor.ToString();
                            // add has at least one row here because lst_tbl_factorbodyDto was just
                            // checked to be non-empty.
                            report["time"] = add.FirstOrDefault().time;
                            report["@noe_faktor_FK"] = Factor.noe_faktor_FK;
                            // Null-safe address: an empty string when either the detail row or its
                            // address is missing.
                            report["adress_kharidar"] = entered_tbl_tafsil_end != null &&
                                                        entered_tbl_tafsil_end.adress != null
                                ? entered_tbl_tafsil_end.adress
                                : string.Empty;
                            report["sh_meli_or_eghtesadi"] = entered_tbl_tafsil_end != null &&
                                                             entered_tbl_tafsil_end.sh_meli_or_eghtesadi != null
                                ? entered_tbl_tafsil_end.sh_meli_or_eghtesadi
                                : string.Empty;
                            report["description"] = Factor.des_factor_bedun_sanad != string.Empty
                                ? Factor.des_factor_bedun_sanad
                                : Factor.des_movaghat;
                            report["des"] = Factor.des_factor_bedun_sanad != string.Empty
                                ? Factor.des_factor_bedun_sanad
                                : Factor.des_movaghat;
                            report["cod_karbar"] = Factor.cod_karbar;
                            report["mandeh_nahaee"] = mandeh;
                            // Factor.sh_factor has a value here, since it was matched against a
                            // nonzero grid number.
                            report["str_id"] = Factor.sh_factor.Value.ToString();
                            report["company_name"] = Get.tbl_company(false).co_name;
                            report["tel1"] = Get.tbl_company(false).co_tel_1;
                            report["tel_cod_taraf"] = entered_tbl_tafsil_end != null &&
                                                      entered_tbl_tafsil_end.tel != null
                                ? entered_tbl_tafsil_end.tel
                                : "";
                            report["mob_cod_taraf"] = entered_tbl_tafsil_end != null &&
                                                      entered_tbl_tafsil_end.mob1 != null
                                ? entered_tbl_tafsil_end.mob1
                                : "";
                            report["mandeh_cod_taraf"] = mandeh;
                            report["cod_taraf"] = Factor.id_tbl_tafsili_Fk.ToString();
                            report["tel2"] = Get.tbl_company(false).co_tel_2;
                            report["adress"] = Get.tbl_company(false).co_adress;
                            report["mob"] = Get.tbl_company(false).co_mob;
                            report["cod_meli"] = Get.tbl_company(false).sh_eghtesadi_or_cod_meli;
                            report["date_factor"] = Factor.date_factor;
                            report["factor_name"] = Get.tbl_setting(noe_factor).name_vorodi_or_khoroji;
                            report["txt_taraf_hesab"] =
                                Class_pelvevio.name_by_id_in_tbl_tafsili(Factor.id_tbl_tafsili_Fk);
                            report["str_sharh"] = Factor.des_factor_bedun_sanad != string.Empty
                                ? Factor.des_factor_bedun_sanad
                                : Factor.des_movaghat;
                            // Unlike the merged branch, a null takhfifat is sent as an empty
                            // string rather than 0.
                            report["_sum_takhfifat"] = Factor.takhfifat != null ? Factor.takhfifat.Value : "";
                            report["_hazineh"] = Factor.haml_kala ?? 0;
                            report["_karmozd"] = Factor.karmozd ?? 0;
                            report["_maliyat"] = Factor.maliyat ?? 0;
                            report["_sum_khales"] = 0m;
                            // Visitor fields are filled only when any _pelvevio entry has poorsant
                            // set.
                            if (frm_login._pelvevio.Any(n => n.poorsant))
                            {
                                // A zero visitor code is passed as 0m, and any other value, null
                                // included, is passed unchanged.
                                report["cod_visitor"] = Factor.cod_visitor == 0m ? 0m : Factor.cod_visitor;
                                // The visitor name is looked up only for a non-null, nonzero code;
                                // otherwise the no-visitor label is used.
                                if (Factor.cod_visitor != null && Factor.cod_visitor != 0m)
                                    report["name_visitor"] = Class_pelvevio.name_visitor(Factor.cod_visitor.Value);
                                else report["name_visitor"] = "بدون ویزیتور";
                            }

                            //----------------------------------chap
                            if (Print)
                            {
                                // PDF saving applies only when print_bedun_pish is set; without
                                // it, each factor goes to Class_pelvevio.print whatever the PDF
                                // answers were.
                                if (PdfSave)
                                {
                                    // One file per factor, named by factor type and number, placed
                                    // in the folder for that factor type.
                                    PdfFullFileName =
                                        $" فاکتور {name_vorodi} شماره {sh_factor}.pdf";

                                    // The rows are handed over as IQueryable along with the filled
                                    // report and the target path.
                                    _Utils.PrintHelper.PrintToPdf(report, add.AsQueryable(), directory + PdfFullFileName);
                                }
                                else
                                {
                                    // Sends the filled report straight to print without showing a
                                    // preview.
                                    Class_pelvevio.print_bedun_pish_namayesh(report, add.AsQueryable());
                                }
                            }
                            else
                            {
                                // Passes null as the third argument to Class_pelvevio.print.
                                Class_pelvevio.print(report, add.AsQueryable(), null);
                            }
                            //----------------
                        }
                    }
                }
            }

            // Shown once after the per-factor loop ends, naming the base output folder.
            Class_pelvevio.msg_mirilor_info("تمام فاکتورها با موفقیت در فایل Mirilor.pdf در مسیر " + directory + " ذخیره شد ✅");

            #endregion
        }
    }
}
