/*
 * Builds a journal-style report for the logged-in fiscal year: each posting in a date range is
 * traced from its tafsil account through its moein account to a col account, then netted per
 * document number and col account. The select button fills group_by_sh_sanad2 and binds it to the
 * grid; the print button reuses that same list, so a report must be produced before printing. The
 * two report lists are shared between the two handlers and are rebuilt on every run.
 */
using BehComponents;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard.EnitityInterfaces;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_daftar_rooznameh : Form
    {
        /// <summary>
        /// Per-posting rows for every document processed so far, each carrying its own debit minus
        /// credit in mandeh.
        /// </summary>
        private List<class_report.rpt_daftar_rooznameh> group_by_sh_sanad;
        /// <summary>
        /// Netted rows, one per col account per document, that feed both the grid and the printed
        /// report.
        /// </summary>
        private List<class_report.rpt_daftar_rooznameh> group_by_sh_sanad2;

        DatabaseContext db=new DatabaseContext();
   
        public decimal sum_m = 0;
        public frm_rpt_daftar_rooznameh()
        {
            InitializeComponent();
        }

  
        private void Frm_rpt_daftar_rooznameh_Load(object sender, EventArgs e)
        {
            Class_pelvevio.DgDeActive(dg_rpt);

            // The date boxes start with the default range supplied by Class_pelvevio.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
  
            txt_az_date.Focus();
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            // Dates are stored as text, so the range test is a string comparison. It works only
            // while every date has the same fixed width: "1402/01/05" falls between "1402/01/01"
            // and "1402/01/31". The moein id is looked up from the posting's tafsil account within
            // the same fiscal year.
            var list_hesab = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && string.Compare(a.date_sanad, txt_az_date.Text.Trim()) >= 0 && string.Compare(a.date_sanad, txt_ta_date.Text.Trim()) <= 0).Select(a => new { a.id_tbl_tafsili_FK, a.date_sanad, a.sh_sanad, a.mab_bed, a.mab_bes, id_moein = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == a.id_tbl_tafsili_FK).FirstOrDefault().id_tbl_moien_fk });
            if (list_hesab != null)
            {
                // The col account and its name are reached through the moein account. A missing
                // debit or credit amount is treated as 0, so the subtractions below never see
                // null.
                var b = list_hesab.Select(a => new { a.id_tbl_tafsili_FK, a.sh_sanad, a.date_sanad, id_tbl_col = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == a.id_moein).FirstOrDefault().id_tbl_col_fk, name = db.tbl_col.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_col == db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == a.id_moein).FirstOrDefault().id_tbl_col_fk).FirstOrDefault().name, mab_bed = a.mab_bed != null ? a.mab_bed.Value : 0, mab_bes = a.mab_bes != null ? a.mab_bes.Value : 0 });
                group_by_sh_sanad =new List<class_report.rpt_daftar_rooznameh>();
                group_by_sh_sanad2 =new List<class_report.rpt_daftar_rooznameh>(); 
                if (b!=null)
                {
                    // Each distinct document number is handled on its own. Because b is still an
                    // Entity Framework query, each document's postings are read by a separate
                    // database query in the loop below.
                    var resolt = b.Select(n=>n.sh_sanad).Distinct().ToList();
                    foreach (var a1 in resolt)
                    {
                        var group_by_col = b.Where(n => n.sh_sanad == a1);
                        if (group_by_col != null)
                        {
                            foreach (var r in group_by_col)
                            {
                                class_report.rpt_daftar_rooznameh row = new class_report.rpt_daftar_rooznameh()
                                {
                                    sh_sanad = r.sh_sanad,
                                    name = r.name,
                                    date_sanad = r.date_sanad,
                                    id_tbl_tafsili_FK = r.id_tbl_tafsili_FK,
                                    id_tbl_col = r.id_tbl_col,
                                    m_bed = r.mab_bed,
                                    m_bes = r.mab_bes,
                                    mandeh = (r.mab_bed - r.mab_bes)
                                };
                                group_by_sh_sanad.Add(row);
                            }
                            // Postings that net to zero are dropped, and the rest are summed per
                            // col account. A positive total goes to m_bed, a negative one goes to
                            // m_bes as its absolute value, and the name is shifted right with
                            // spaces. For example, col 101 with 1000 debit and 400 credit gives
                            // m_bed 600; col 201 with 600 credit gives m_bes 600.
                            var group_by_sh_sanad3 = group_by_sh_sanad.Where(a => a.sh_sanad == a1).Where(a=>a.mandeh !=0).GroupBy(a => a.id_tbl_col).OrderBy(res => res.Key).Select(res => new { sh_sanad = a1, date_sanad = res.FirstOrDefault().date_sanad, name = res.Sum(m => m.mandeh) > 0 ? res.FirstOrDefault().name : "                          "+res.FirstOrDefault().name, id_tbl_col = res.Key, m_bed = (res.Sum(m => m.mandeh) > 0 ? res.Sum(m => m.mandeh.Value) : 0), m_bes = (res.Sum(m => m.mandeh) < 0 ?Math.Abs( res.Sum(m => m.mandeh.Value)) : 0), del = res.Sum(m => m.mandeh) });
                            if (group_by_sh_sanad3 != null )
                            {
                                // Sorting by m_bed ascending puts credit rows (m_bed 0) ahead of
                                // debit rows within each document, so in the example col 201
                                // appears before col 101.
                                foreach (var nc in group_by_sh_sanad3.OrderBy(n=>n.m_bed))
                                {
                                    class_report.rpt_daftar_rooznameh col = new class_report.rpt_daftar_rooznameh()
                                    {
                                        sh_sanad = nc.sh_sanad,
                                        name = nc.name,
                                        date_sanad = nc.date_sanad,
                                        id_tbl_col = nc.id_tbl_col,
                                        m_bed = nc.m_bed,
                                        m_bes = nc.m_bes,
                                        mandeh = 0,
                                        id_tbl_tafsili_FK=0
                                    };
                                    group_by_sh_sanad2.Add(col);
                                }
                            }
                        }
                    }
                }

                var result = group_by_sh_sanad2.ToList();
                dg_rpt.DataSource = result;

                dg_rpt.Focus();
            }
            else
            {
                frm_example.message_empty_data();
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // Printing depends on the list built by the select button; if that list is empty, the
            // grid is cleared instead.
            if (group_by_sh_sanad2 != null && group_by_sh_sanad2.Count>0)
            {
                string cha = "rpt_rooznameh.mrt";
                // If Class_pelvevio.any_print rejects the report file name, the user is offered a
                // download of the layout instead of a print.
                if (Class_pelvevio.any_print(cha))
                {
                    StiReport _rport = new StiReport();
                    _rport.Load(Application.StartupPath + "\\Report\\" + cha);
                    // The layout is compiled first, and the logo, company, and date-range values
                    // are then assigned to the compiled report before it is printed with the
                    // netted rows.
                    _rport.Compile();
                    _rport["logo"] = Class_pelvevio.show_logo();
                    _rport["co"] = Class_pelvevio.Co();
                    _rport["az_date"] = txt_az_date.Text;
                    _rport["ta_date"] = txt_ta_date.Text;
                    Class_pelvevio.print(_rport, group_by_sh_sanad2.AsQueryable());

                }
                else
                {
                    if (MessageBoxFarsi.Show("در صورت وصل بودن به اینترنت فایل مربوطه دانلود شود ؟ \n" + "چاپ مربوطه در سیستم شما موجود نیست  ", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                    {
                        string link_def = "";
                        link_def = "https://downloads.example/reports/rpt_rooznameh.mrt";
                        class_report.link_rpt_in_copy_in_report_folder(cha, link_def);
                    }
                }
            }
            else
            {
                dg_rpt.DataSource = null;
                Class_pelvevio.msg_mirilor_info("اطلاعاتی برای پرینت پافت نشد !!!...");
                dg_rpt.Focus();
            }
        }
    }
}
