/*
 * Prints the vouchers held in lst_hesab_res. The per-year tbl_tafsil, tbl_moien and tbl_col
 * lookups and the company des_4 text are loaded once, then one report is built, compiled and
 * filled per voucher. The official layout resolves each row's account chain, then orders the rows
 * and sets per-group sums in the shared lst_print2 before print_noe_2_sanad runs, and binds
 * lst_col. The plain layout binds an anonymous row list directly, and show sends every report to
 * the viewer or the printer.
 */
using System;
using System.Linq;
using Classic.Models;
using Stimulsoft.Report;
using static Classic.class_report;

namespace Classic.form
{
    public partial class frm_rpt_sanad
    {
        /// <summary>
        /// Prints every voucher the last "select" prepared (lst_hesab_res), one report per voucher
        /// in date order: the official layout (Report_sanadNoeTwo, rows grouped under their general
        /// account by print_noe_2_sanad) when the settings ask for it, else Report_sanad. With
        /// "show preview" each opens in the viewer, otherwise it goes straight to the printer.
        /// </summary>
        private void _btn_print_Click(object sender, EventArgs e)
        {
            // Nothing is read from the database until an earlier select has filled lst_hesab_res.
            if (lst_hesab_res == null || !lst_hesab_res.Any())
            {
                Class_pelvevio.msg_mirilor_info("ابتدا اسناد را با دکمه تولید گزارش آماده نمائید");
                return;
            }
            // Only an explicit true on the first settings row picks the official layout; no row or
            // a null value gives the plain one.
            bool rasmi = frm_login._pelvevio.FirstOrDefault()?.PrintSanadRasmi == true;
            string file = rasmi ? "Report_sanadNoeTwo.mrt" : "Report_sanad.mrt";
            // The template is checked once, before any lookup loads, and each report later reads
            // it from the Report folder under the startup path.
            if (!Class_pelvevio.any_print(file))
            {
                Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید\n" + file);
                return;
            }
            decimal sal = frm_login.id_tbl_sale_mali;
            using (var db = new DatabaseContext())
            {
                // Taking the first row of each group keeps a repeated id from throwing.
                var tafsil = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal).ToList().GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First());
                var moien = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == sal).ToList().GroupBy(n => n.id_tbl_moien).ToDictionary(g => g.Key, g => g.First());
                var col = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == sal).ToList().GroupBy(n => n.id_tbl_col).ToDictionary(g => g.Key, g => g.First());
                string deteal = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => n.des_4).FirstOrDefault();
                // Builds one report per distinct voucher number and date pair, ordered by date and
                // then by number.
                foreach (var sanad in lst_hesab_res.GroupBy(n => new { n.sh_sanad, n.date_sanad }).OrderBy(g => g.Key.date_sanad).ThenBy(g => g.Key.sh_sanad))
                {
                    var rows = sanad.OrderBy(n => n.id_yekta_tbl_hesab).ToList();
                    // Variables are set after Compile on this fresh instance, so no values carry
                    // over from the previous voucher.
                    StiReport report = new StiReport();
                    report.Load(System.Windows.Forms.Application.StartupPath + "\\Report\\" + file);
                    report.Compile();
                    // deteal is set only when the company row has text, so an empty value leaves
                    // the template's own value in place.
                    if (!string.IsNullOrEmpty(deteal)) report["deteal"] = deteal;
                    report["shomare_sanad"] = sanad.Key.sh_sanad.ToString();
                    report["tarikh_sanad"] = sanad.Key.date_sanad;
                    report["name_sanad"] = cmb_noe_sanad.Text;
                    if (rasmi)
                    {
                        // Rows are ordered with debit rows first (false sorts before true for
                        // mab_bed == 0), then by col and by tafsil code.
                        lst_print2 = rows.Select(h =>
                        {
                            // The account chain runs from tafsil to its moien to its col, and a
                            // missing link leaves that level and the levels above it as null names
                            // and 0 codes.
                            tbl_tafsil t; tbl_moien m = null; tbl_col c = null;
                            tafsil.TryGetValue(h.id_tbl_tafsili_FK ?? 0, out t);
                            if (t != null) moien.TryGetValue(t.id_tbl_moien_fk, out m);
                            if (m != null) col.TryGetValue(m.id_tbl_col_fk, out c);
                            return new print_sanad_Noe_tow
                            {
                                CodSarfasl = h.id_tbl_tafsili_FK ?? 0,
                                NameSarfasl = t?.name,
                                id_moien = m?.id_tbl_moien ?? 0,
                                NameSarfaslMoein = m?.name,
                                cod_col = c?.id_tbl_col ?? 0,
                                NameSarfaslCol = c?.name,
                                Description = h.des,
                                date_check = h.date_check,
                                shomare_check = h.shomare_check,
                                date_sanad = h.date_sanad,
                                sh_sanad = h.sh_sanad,
                                id_yekta_tbl_hesab = h.id_yekta_tbl_hesab,
                                mab_bed = h.mab_bed ?? 0,
                                mab_bes = h.mab_bes ?? 0
                            };
                        }).OrderBy(n => n.mab_bed == 0).ThenBy(n => n.cod_col).ThenBy(n => n.CodSarfasl).ToList();
                        foreach (var r in lst_print2)
                        {
                            // Each row gets the total of its moien group and of its col group,
                            // counting the debit when non-zero and otherwise the credit. For
                            // example, rows under moien 5 with debit 100 and credit 40 both get
                            // 140.
                            r.SumNumberByMoin = lst_print2.Where(n => n.id_moien == r.id_moien).Sum(n => n.mab_bed != 0 ? n.mab_bed : n.mab_bes);
                            r.SumNumberByCol = lst_print2.Where(n => n.cod_col == r.cod_col).Sum(n => n.mab_bed != 0 ? n.mab_bed : n.mab_bes);
                        }
                        // print_noe_2_sanad runs only after lst_print2 and its sums are set, and
                        // the report is then fed lst_col rather than lst_print2.
                        print_noe_2_sanad();
                        // These totals cover lst_print2, which holds only this voucher's rows.
                        report["sum_bed"] = lst_print2.Sum(n => n.mab_bed);
                        report["sum_bes"] = lst_print2.Sum(n => n.mab_bes);
                        show(report, lst_col.AsQueryable());
                    }
                    else
                    {
                        // A row whose tafsil id is missing from the lookup gets an empty name.
                        var data = rows.Select(h => new
                        {
                            h.id_tbl_sale_mali_FK,
                            name = tafsil.TryGetValue(h.id_tbl_tafsili_FK ?? 0, out var t) ? t.name : "",
                            h.date_check,
                            h.shomare_check,
                            h.des,
                            h.mab_bed,
                            h.mab_bes,
                            h.sh_sanad,
                            h.date_sanad,
                            h.id_tbl_tafsili_FK
                        }).ToList();
                        show(report, data.AsQueryable());
                    }
                }
            }
        }

        /// <summary>
        /// chk_showPrint decides this for each report: checked opens the viewer, unchecked prints
        /// without a preview.
        /// </summary>
        private void show<T>(StiReport report, IQueryable<T> data)
        {
            if (chk_showPrint.Checked) Class_pelvevio.print(report, data, null);
            else Class_pelvevio.print_bedun_pish_namayesh(report, data, null);
        }
    }
}
