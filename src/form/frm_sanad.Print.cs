/*
 * Prints the voucher whose number is typed in txt_sh_sanad. If the first settings row in
 * frm_login._pelvevio has PrintSanadRasmi set, it calls toolStripMenuItem8_Click, or
 * link_file_in_copy_in_root when Class_pelvevio.any_print rejects the template name, and stops
 * there. Otherwise it loads this voucher's tbl_hesab rows for the current fiscal year, fills
 * Report_sanad.mrt variables from the first row and prints all the rows, or shows an alert when
 * there are none.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;
using Classic.Models;
using Telerik.WinControls.UI;
using Classic;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        private void btn_print_Click(object sender, EventArgs e)
        {

            // FirstOrDefault assumes _pelvevio holds at least one settings row; an empty set
            // throws here.
            if (frm_login._pelvevio.FirstOrDefault().PrintSanadRasmi)
            {
                string open = "Report_sanadNoeTwo.mrt";
                // When any_print returns false, the template name goes to
                // link_file_in_copy_in_root with the startup Report folder, and this click then
                // returns without printing.
                if (!Class_pelvevio.any_print(open))
                {
                    string App = Application.StartupPath + "\\Report";
                    string link = "https://files.example/reports/Report_sanadNoeTwo.mrt";
                    class_report.link_file_in_copy_in_root(open, App, link);
                }
                else
                {
                    toolStripMenuItem8_Click(null, null);
                }
                return;

            }

            decimal sh_sanad = 0;
            // A blank or non-numeric box maps to voucher number 0.
            sh_sanad = decimal.TryParse(txt_sh_sanad.Text.Trim(), out sh_sanad) ? sh_sanad : 0;

            var c =
                   from a in db.tbl_hesab
                   where a.sh_sanad == sh_sanad
                       && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                   select new
                   {
                       // Each row's name comes from a tbl_tafsil lookup in the same fiscal year,
                       // and is null when no tafsil row matches.
                       a.id_tbl_sale_mali_FK,
                       name = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == a.id_tbl_tafsili_FK).Select(m => m.name).FirstOrDefault(),
                       a.date_check,
                       a.shomare_check,
                       a.des,
                       a.mab_bed,
                       a.mab_bes,
                       a.sh_sanad,
                       a.date_sanad,
                       a.id_tbl_tafsili_FK
                   };
            var list = c.ToList();
            if (list.Count > 0)
            {

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                report.Load(Application.StartupPath + "\\Report\\Report_sanad.mrt");
                // Compile runs before any of the variables below are assigned.
                report.Compile();

                // SingleOrDefault throws if the fiscal year has more than one company row. When
                // des_4 is null or empty, deteal keeps the template's own value.
                string file = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.des_4).SingleOrDefault();
                if (!string.IsNullOrEmpty(file)) { report["deteal"] = file; }


                report["shomare_sanad"] = sh_sanad.ToString();
                report["name_sanad"] = lbl_soodoor_sanad.Text;
                // Header variables come from the first row only, and the list is known to be
                // non-empty here.
                report["tarikh_sanad"] = list.FirstOrDefault().date_sanad;
                report["id_tbl_sale_mali_FK"] = list.FirstOrDefault().id_tbl_sale_mali_FK;
                report["id_tbl_tafsili_FK"] = list.FirstOrDefault().id_tbl_tafsili_FK;
                report["shomare_check"] = list.FirstOrDefault().shomare_check;
                report["date_check"] = list.FirstOrDefault().date_check;
                report["des"] = list.FirstOrDefault().des;
                report["mab_bed"] = list.FirstOrDefault().mab_bed;
                report["mab_bes"] = list.FirstOrDefault().mab_bes;

                // The full row list is the report's data source.
                Class_pelvevio.print(report, list.AsQueryable(), null);
            }
            else
            {
                Class_pelvevio.rad_alert("سند به شمـــــاره " + txt_sh_sanad.Text + "وجود ندارد");

            }
        }

    }
}
