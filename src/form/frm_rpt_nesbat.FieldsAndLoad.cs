/*
 * Resolves a stock code range from the login settings and copies the current fiscal year's account
 * and chart tables into in-memory lists when the form loads. Frm_rpt_nesbat_Load reads the first
 * row of frm_login._pelvevio. When its tolidi flag is set, the range comes from the raw-material
 * settings and detail-account bounds are worked out under the product sub-ledger; otherwise
 * Class_pelvevio supplies the range. A missing setting ends the load early with a message, before
 * dates or tables are filled. The load then sets nine group captions and builds lst_hesab by
 * joining account rows with their detail accounts. color_background tints a text box by the sign
 * of the number it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_nesbat : Form
    {
        #region Declaration
        /// <summary>
        /// In-memory copies of the chart tables for the current fiscal year. Frm_rpt_nesbat_Load
        /// recreates and fills them, and the join that builds lst_hesab runs against these lists
        /// rather than against the database.
        /// </summary>
        List<tbl_hesab> tbl_hesab;
        List<tbl_tafsil> tbl_tafsil;
        List<tbl_moien> tbl_moien;
        List<tbl_col> tbl_col;
        List<tblgroup> tbl_group;
        /// <summary>
        /// These lists are static, so every instance of the form shares one set, and their contents
        /// stay after a form closes. Nothing in the load handler fills or clears them.
        /// </summary>
        public static List<class_report.rpt_nesbat> sum_by_id_tafsil1;
        public static List<class_report.rpt_nesbat> sum_by_id_moien1;
        public static List<class_report.rpt_nesbat> sum_by_id_col1;
        public static List<class_report.rpt_nesbat> sum_by_id_group1;

        public static List<class_report.rpt_nesbat> sum_by_id_tafsil2;
        public static List<class_report.rpt_nesbat> sum_by_id_moien2;
        public static List<class_report.rpt_nesbat> sum_by_id_col2;
        public static List<class_report.rpt_nesbat> sum_by_id_group2;
        /// <summary>
        /// Rebuilt in each load from the join of tbl_hesab and tbl_tafsil. Each row keeps the
        /// account row's id, debit, credit and document date, plus the sub-ledger id and name of
        /// its detail account.
        /// </summary>
        List<class_report.rpt_nesbat> lst_hesab;
        List<class_report.rpt_nesbat> lst_result;
        List<class_report.rpt_nesbat> lst_result1;
        /// <summary>
        /// One context lives as long as the form. Every query in the load goes through it and
        /// filters on frm_login.id_tbl_sale_mali, so only the logged-in fiscal year is read.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Stock code bounds. Zero means the value was never set, and the catch in the load relies
        /// on that to decide whether to stop.
        /// </summary>
        decimal az_cod_anbar = 0;
        decimal ta_cod_anbar = 0;
        decimal mandeh_riyali_ta_tarikh_two;
        decimal mandeh_riyali_ta_tarikh_one;
        decimal num_min;
        decimal num_max;
        #endregion

        #region Controls
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private TextBoxtest.TxtProNet txt_nesbat2;
        private TextBoxtest.TxtProNet txt_nesbat1;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_tafavot;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet txt_sar2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_sar1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rd_taf;
        private System.Windows.Forms.RadioButton rd_moein;
        private System.Windows.Forms.RadioButton rd_col;
        private Telerik.WinControls.UI.RadCheckBox chk_anbar_rial;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX lbl_tafavot;
        private DevComponents.DotNetBar.LabelX lbl_date_two;
        private DevComponents.DotNetBar.LabelX lbl_date_one;
        private TextBoxtest.TxtProNet txt_sayere_hesabha3;
        private TextBoxtest.TxtProNet txt_hazineha3;
        private TextBoxtest.TxtProNet txt_baha3;
        private TextBoxtest.TxtProNet txt_daramad3;
        private TextBoxtest.TxtProNet txt_hoghogh_saheban_saham3;
        private TextBoxtest.TxtProNet txt_bedehihaye_bolandmodat3;
        private TextBoxtest.TxtProNet txt_bedehihaye_jari3;
        private TextBoxtest.TxtProNet txt_daraei_gheyre_jari3;
        private TextBoxtest.TxtProNet txt_daraei_jari3;
        private TextBoxtest.TxtProNet txt_sayere_hesabha2;
        private TextBoxtest.TxtProNet txt_baha2;
        private TextBoxtest.TxtProNet txt_hazineha2;
        private TextBoxtest.TxtProNet txt_daramad2;
        private TextBoxtest.TxtProNet txt_hoghogh_saheban_saham2;
        private TextBoxtest.TxtProNet txt_bedehihaye_bolandmodat2;
        private TextBoxtest.TxtProNet txt_daraei_gheyre_jari2;
        private TextBoxtest.TxtProNet txt_bedehihaye_jari2;
        private TextBoxtest.TxtProNet txt_daraei_jari2;
        private DevComponents.DotNetBar.LabelX lbl_sayere_hesabha;
        private TextBoxtest.TxtProNet txt_sayere_hesabha;
        private DevComponents.DotNetBar.LabelX lbl_hazineha;
        private DevComponents.DotNetBar.LabelX lbl_baha;
        private TextBoxtest.TxtProNet txt_hazineha;
        private TextBoxtest.TxtProNet txt_baha;
        private DevComponents.DotNetBar.LabelX lbl_daramad;
        private TextBoxtest.TxtProNet txt_daramad;
        private DevComponents.DotNetBar.LabelX lbl_hoghogh_saheban_saham;
        private TextBoxtest.TxtProNet txt_hoghogh_saheban_saham;
        private DevComponents.DotNetBar.LabelX lbl_bedehihaye_bolandmodat;
        private TextBoxtest.TxtProNet txt_bedehihaye_bolandmodat;
        private DevComponents.DotNetBar.LabelX lbl_bedehihaye_jari;
        private DevComponents.DotNetBar.LabelX lbl_daray_sabet;
        private TextBoxtest.TxtProNet txt_bedehihaye_jari;
        private TextBoxtest.TxtProNet txt_daraei_gheyre_jari;
        private DevComponents.DotNetBar.LabelX lbl_daraei_jari;
        private TextBoxtest.TxtProNet txt_daraei_jari;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_m_one;
        private TextBoxtest.TxtProNet txt_m_two;
        private TextBoxtest.TxtProNet txt_rial_anbar_date_one;
        private TextBoxtest.TxtProNet txt_rial_anbar_date_two;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابـــــزارهایکمکیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private IContainer components = null;
        #endregion

        public frm_rpt_nesbat()
        {
            InitializeComponent();
        }
        private void Frm_rpt_nesbat_Load(object sender, EventArgs e)
        {
            #region Initial
            // Lowest and highest detail-account ids under the product sub-ledger. They are
            // assigned only when the tolidi flag is set and stay 0 otherwise.
            decimal id_tafsil_tolidi = 0;

            decimal id_tafsil_tolidi2 = 0;

            // This needs at least one settings row. With none, FirstOrDefault returns null and
            // this line throws outside any try. The tolidi flag decides whether the stock code
            // range comes from the raw-material settings or from Class_pelvevio.
            if (frm_login._pelvevio.FirstOrDefault().tolidi)
            {
                // Reading .Value on a null nullable setting throws InvalidOperationException,
                // which lands in the catch. If az_cod_mavad is read but ta_cod_mavad throws,
                // az_cod_anbar is already nonzero while ta_cod_anbar is still 0. The
                // either-is-zero check therefore still stops the load.
                try
                {
                    az_cod_anbar = frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value;
                    ta_cod_anbar = frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value;
                }
                catch
                {
                    if (az_cod_anbar == 0 || ta_cod_anbar == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا محدوده مواد اولیه خود را مشخص نمائید");
                        return;
                    }
                }
                // The product sub-ledger must be present and nonzero. If it is not, the user is
                // asked to set the product range and the handler returns, so the dates and the
                // lists are left unfilled.
                if (frm_login._pelvevio.FirstOrDefault().moien_mahsul != null && frm_login._pelvevio.FirstOrDefault().moien_mahsul.Value != 0)
                {
                    try
                    {
                        // Min and Max are two separate queries over the detail accounts of that
                        // sub-ledger in this fiscal year. For example, detail ids 10515003,
                        // 10515007 and 10515010 give bounds of 10515003 and 10515010.
                        id_tafsil_tolidi = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien_fk == frm_login._pelvevio.FirstOrDefault().moien_mahsul.Value).Min(n => n.id_tbl_tafsil);

                        id_tafsil_tolidi2 = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien_fk == frm_login._pelvevio.FirstOrDefault().moien_mahsul.Value).Max(n => n.id_tbl_tafsil);
                    }
                    catch(Exception)
                    {
                        // If either query throws, the bounds fall back to a fixed block of
                        // 10515000 through 10515999. The message tells the user that this default
                        // was applied and that it can be changed in the settings table.
                        id_tafsil_tolidi = 10515000;

                        id_tafsil_tolidi2 = 10515999;

                        Class_pelvevio.msg_mirilor_info("بدلیل اینکه معین محصول مشخص نشده یا اشتباه مشخص شده ، سیستم بصورت پیش فرض معین را تنظیم کرده است \nدرصورتیکه معین 10515000 نمیباشد در جدول تنظیمات تنظیم کنید و مطمئن باشید که در معین مربوطه کد سرفصل محصول ، تعریف شده باشد");
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا محدوده محصول خود را مشخص نمائید");
                    return;
                }
            }
            else
            {
                // Without the tolidi flag, the range comes from Class_pelvevio and no sub-ledger
                // bounds are computed.
                az_cod_anbar = Class_pelvevio.az_cod_anbar();
                ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
            }
            // The date boxes are filled only after the stock range is settled. Any early return
            // above leaves them as they were.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            // The lists are recreated on each call, so running the load again replaces their
            // contents instead of appending rows a second time.
            tbl_hesab = new List<tbl_hesab>();
            tbl_tafsil = new List<tbl_tafsil>();
            tbl_moien = new List<tbl_moien>();
            tbl_col = new List<tbl_col>();
            tbl_group = new List<tblgroup>();
            // Each query reads a whole fiscal-year table into memory. The Count check only skips
            // AddRange when the table has no rows for this year.
            var query1 = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query1.Count > 0)
            {
                tbl_hesab.AddRange(query1);
            }
            var query2 = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query2.Count > 0)
            {
                tbl_tafsil.AddRange(query2);
            }
            var query3 = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query3.Count > 0)
            {
                tbl_moien.AddRange(query3);
            }
            var query4 = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query4.Count > 0)
            {
                tbl_col.AddRange(query4);
            }
            var query5 = db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (query5.Count > 0)
            {
                tbl_group.AddRange(query5);
                // Nine captions are read from fixed group ids 10000000 through 90000000, stepping
                // by 10000000. Once any group row exists, every one of these ids must be present.
                // FirstOrDefault returns null for a missing id, and reading name from null throws.
                lbl_daraei_jari.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 10000000).name;
                lbl_daray_sabet.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 20000000).name;
                lbl_bedehihaye_jari.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 30000000).name;
                lbl_bedehihaye_bolandmodat.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 40000000).name;
                lbl_hoghogh_saheban_saham.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 50000000).name;
                lbl_daramad.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 60000000).name;
                lbl_baha.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 70000000).name;
                lbl_hazineha.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 80000000).name;
                lbl_sayere_hesabha.Text = tbl_group.FirstOrDefault(n => n.id_tbl_group == 90000000).name;
            }



            lst_hesab = new List<class_report.rpt_nesbat>();
            // This is an inner join on the detail-account id. An account row whose
            // id_tbl_tafsili_FK matches no detail account in this year is dropped. Debit, credit
            // and date come from the account row, and the sub-ledger id and name come from the
            // detail account.
            var query = (from a in tbl_hesab
                         join tt in tbl_tafsil

                         on a.id_tbl_tafsili_FK equals tt.id_tbl_tafsil
                         where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && tt.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali

                         select new { a, tt }).
                         Where(a => a.a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)

                         .Select(a => new class_report.rpt_nesbat()
                         {
                             id_yekta_tbl_hesab = a.a.id_yekta_tbl_hesab,
                             id_tbl_tafsili_FK = a.a.id_tbl_tafsili_FK,
                             mab_bed = a.a.mab_bed,
                             mab_bes = a.a.mab_bes,
                             date_sanad = a.a.date_sanad,
                             id_tbl_moien_fk = a.tt.id_tbl_moien_fk,
                             name_id_tbl_tafsili = a.tt.name,
                         })
                         .ToList();
            // ToList returns an empty list rather than null. A join with no matches therefore
            // leaves lst_hesab empty, and the loop copies nothing.
            if (query != null)
            {

                foreach (var item in query)
                {
                    lst_hesab.Add(item);
                }
            }
            #endregion
        }
        #region Color_Func
        /// <summary>
        /// تابع رنگ پس زمینه
        /// </summary>
        void color_background(string number, TextBox text_box)
        {
            // Only the empty string is turned into zero. Null or non-numeric text is passed to
            // decimal.Parse, which throws. Parsing uses the current culture.
            decimal d = 0;
            d = number != string.Empty ? decimal.Parse(number) : 0;


            // A positive value gives green, a negative one pink, and zero yellow. For example,
            // "1200" gives DarkSeaGreen, "-250" gives LightPink and "0" gives
            // LightGoldenrodYellow.
            if (d > 0)
            {
                text_box.BackColor = System.Drawing.Color.DarkSeaGreen;
            }
            else if (d < 0)
            {
                text_box.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                text_box.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            }

        }
        #endregion
    }
}
