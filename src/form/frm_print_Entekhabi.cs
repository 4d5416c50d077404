/*
 * Prints sales invoices chosen by ranges of customer code, invoice number and date for one invoice
 * type, making one Stimulsoft report per invoice. On load the form copies the fiscal year's
 * invoice, item, tafsil and tafsil_end rows into the lists below. _btn_print_Click filters those
 * lists into lst_readdata, and print_by_class groups that by invoice number, builds each invoice's
 * lines and fills and prints the report. The lookup buttons fill the range boxes from search and
 * date dialogs through static fields of those dialogs. noe_factor is shared between the print
 * click and print_by_class, so the click must set it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Classic.class_report;
using Classic.Models;
using Classic.Result.ConstData;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_print_Entekhabi : Form
    {
        /// <summary>
        /// Starts false and is only ever set to true, in Load.
        /// </summary>
        bool maliyati_sadoogh = false;
        /// <summary>
        /// In-memory copies of four tables for the logged-in fiscal year, filled once in Load. Both
        /// print methods read them instead of querying again; only zirvahed in print_by_class goes
        /// back to the database.
        /// </summary>
        List<tbl_factor_item> lst_tbl_factor_item;
        List<tbl_factor> lst_tbl_factor;
        List<tbl_tafsil_end> lst_tbl_tafsil_end;
        List<tbl_tafsil> lst_tbl_tafsil;
        /// <summary>
        /// Filtered rows of the latest print click, rebuilt on each click before print_by_class
        /// reads it.
        /// </summary>
        List<print_entekhabi> lst_readdata;
        /// <summary>
        /// Rows of every invoice handled so far in the current print_by_class run. It is not
        /// cleared between invoices, so lookups in it also filter by invoice number.
        /// </summary>
        List<print_entekhabi> lst_filterdatabyfactor;
        /// <summary>
        /// Report lines of the invoice being printed, replaced for each invoice.
        /// </summary>
        List<Print> lst_print;
        public frm_print_Entekhabi()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user pick an invoice type from the settings rows of the current fiscal year,
        /// then fills txt_noe_factor with its code and lbl with its name.
        /// </summary>
        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            // Used only in the catch block's log message; the real lookup is the LINQ query below.
            string query = "select * from tbl_setting where noe_faktor >= '0'";

            using (var db = new DatabaseContext())
            {
                Frm_Search frm = new Frm_Search();
                try
                {
                    // Maps each setting row to rpt_search so Frm_Search can list it: noe_faktor
                    // goes into id_tbl_tafsil and the setting's name into name.
                    var Get_lst_noe_faktor = db.tbl_setting
                     .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Where(a => a.noe_faktor >= 0)
                        .Select(a => new rpt_search { id_tbl_tafsil = a.noe_faktor, name = a.name_vorodi_or_khoroji })
                        .ToList();

                    if (Get_lst_noe_faktor.Any())
                    {
                        frm.lst_search_filter.Clear();
                        frm.lst_search_filter.AddRange(Get_lst_noe_faktor);
                        frm.dgv_search.DataSource = null;
                        frm.dgv_search.DataSource = Get_lst_noe_faktor;
                        frm.dgv_search.AutoGenerateColumns = false;
                        frm.dgv_search.EndEdit();
                        // ShowDialog blocks until the search form closes. Only then are its static
                        // selection fields read, so the two lines after it must stay below this
                        // call.
                        frm.ShowDialog();
                        frm.lst_search_filter.Clear();
                        txt_noe_factor.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString(); ;
                        lbl.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                    }
                    else
                    {
                        // Reached when the fiscal year has no setting row with a type of 0 or
                        // more.
                        Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(query + "\n" + ex.Message);
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        private void buttonX4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picking a start date sets both ends of the range to that day. A single-day range results
        /// unless buttonX7 then picks another end.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The static flag is cleared before the date dialog opens, and the picked value comes
            // back through the static frm_taviz_tarikh.date.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Changes only the end of the date range, leaving the start as it is.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        /// <summary>
        /// Reads the tax setting and the default date range, then caches the four tables that the
        /// print path filters in memory.
        /// </summary>
        private void frm_print_Entekhabi_Load(object sender, EventArgs e)
        {
            string query =
                @"
                    SELECT fi.id_tbl_factor_FK,fi.tedad,fi.tedad_joz,fi.nerkh,fi.maliyat,fi.avarez_tolid,fi.mab_takh,fi.des_record,fi.id_tbl_anbar_FK,fi.id_tbl_tafsili_Fk,fi.avarez_behdasht,
tf.name,f.noe_faktor_FK,f.Time,f.date_factor,f.id_tbl_tafsili_Fk,f.name_taraf,f.cod_karbar,f.sh_factor,fi.id_tbl_faktor_item,f.id_tbl_sale_mali_FK, (SELECT  top(1) te1.zirvahed FROM            dbo.tbl_tafsil_end AS te1
                         WHERE        (te1.id_tbl_tafsil_FK = fi.id_tbl_tafsili_Fk)) z  FROM dbo.tbl_factor_item as fi inner join
                        dbo.tbl_factor as f on f.id_tbl_factor = fi.id_tbl_factor_FK inner join
                        dbo.tbl_tafsil AS TF ON TF.id_tbl_tafsil = fi.id_tbl_tafsili_Fk
";
            // The lists are created before the try block, so they exist even when the settings
            // step below throws.
            lst_tbl_factor_item = new List<tbl_factor_item>();
            lst_tbl_factor = new List<tbl_factor>();
            lst_tbl_tafsil_end = new List<tbl_tafsil_end>();
            lst_tbl_tafsil = new List<tbl_tafsil>();
            // If anything in this block throws, the error is only written to the console, and the
            // date boxes keep the mask text set in the designer.
            try
            {
                // This flag decides whether mablagh includes the duties and maliyat, and whether
                // avarez_tolid is shown on each line. Only the first _pelvevio row counts.
                if (frm_login._pelvevio.FirstOrDefault().maliyatsadugh)
                {
                    maliyati_sadoogh = true;
                }

                txt_az_date.Text = Class_pelvevio.az_date();
                txt_ta_date.Text = Class_pelvevio.ta_date();
            }
            catch (Exception ex)
            {

                Console.WriteLine(query + "\n" + ex.Message);
            }


            // Each table is read once and limited to the logged-in fiscal year. Every later filter
            // runs on these copies.
            using (var db = new DatabaseContext())
            {
                lst_tbl_factor_item
                    .AddRange(db.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .ToList());

                lst_tbl_factor
                    .AddRange(db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .ToList());

                lst_tbl_tafsil_end
                    .AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .ToList());

                lst_tbl_tafsil
                    .AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .ToList());


            }

        }
        //defulte chap
        String defulte_chap = "ReportFactors.mrt";
        decimal noe_factor = 0;
        /// <summary>
        /// Validates the invoice type, turns empty range boxes into open bounds, filters the cached
        /// rows and hands the result to print_by_class.
        /// </summary>
        private void _btn_print_Click(object sender, EventArgs e)
        {
           lst_readdata = new List<print_entekhabi>();
         // An empty box maps to 100, which serves as the "not chosen" marker and stops the click
         // with a message. A typed 100 is treated the same way.
         noe_factor = txt_noe_factor.Text != string.Empty ? decimal.Parse(txt_noe_factor.Text) : 100;

            if (noe_factor == 100)
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع فاکتور را مشخص کنید");
              return;
            }

            // Empty customer bounds widen the range, from 0 up to Const_app.ta_cod_taraf.
            decimal az_cod_moshtari = txt_az_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_az_code_moshtari.Text) : 0;
            decimal ta_cod_moshtari = txt_ta_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_ta_code_moshtari.Text) : Const_app.ta_cod_taraf;

            decimal az_sh_factor = 0;
            decimal ta_sh_factor = 0;
            // Empty invoice-number bounds give 0 to 999999999999999, in effect no limit.
            az_sh_factor = txtProNet1.Text != string.Empty ? decimal.Parse(txtProNet1.Text) : 0;
            ta_sh_factor = txtProNet2.Text != string.Empty ? decimal.Parse(txtProNet2.Text) : 999999999999999;

            // Dates are compared as text with string.Compare, so the bounds only work while every
            // date shares one fixed-width year/month/day form. The invoice-type box takes no part
            // in this filter.
            var query_read_data = (from fi in lst_tbl_factor_item
                       join f in lst_tbl_factor
                       on fi.id_tbl_factor_FK equals f.id_tbl_factor
                       where f.id_tbl_tafsili_Fk >= az_cod_moshtari && f.id_tbl_tafsili_Fk <= ta_cod_moshtari && f.sh_factor >= az_sh_factor && f.sh_factor <= ta_sh_factor
                       && string.Compare(f.date_factor, txt_az_date.Text.Trim()) >= 0 && string.Compare(f.date_factor, txt_ta_date.Text.Trim()) <= 0
                       select new { f, fi })
                .OrderBy(a => a.f.sh_factor)
                .Select(aa =>
                new
                {
                    aa,
                    _z = lst_tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK == aa.fi.id_tbl_tafsili_Fk).Select(m => m.zirvahed.Value).FirstOrDefault() != 0 ? lst_tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK == aa.fi.id_tbl_tafsili_Fk).Select(m => m.zirvahed.Value).FirstOrDefault() : 1
                })
                .Select(o => new
                {
                    o,
                    name_taraf = lst_tbl_tafsil.Where(n => n.id_tbl_tafsil == o.aa.f.id_tbl_tafsili_Fk).FirstOrDefault().name
                })
                .Select(p => new
                {
                    p,
                    name = lst_tbl_tafsil.Where(n => n.id_tbl_tafsil == p.o.aa.fi.id_tbl_tafsili_Fk.Value).FirstOrDefault().name
                })
                .Select(a => new print_entekhabi
                {
                    avarez_behdasht = (a.p.o.aa.fi.avarez_behdasht == null ? 0 : a.p.o.aa.fi.avarez_behdasht),
                    avarez_tolid = (a.p.o.aa.fi.avarez_tolid == null ? 0 : a.p.o.aa.fi.avarez_tolid),
                    noe_faktor_FK = a.p.o.aa.f.noe_faktor_FK,
                    time = a.p.o.aa.f.Time,
                    date_factor = a.p.o.aa.f.date_factor,
                    id_tbl_tafsili_Fk = a.p.o.aa.f.id_tbl_tafsili_Fk,
                    name_taraf = a.p.name_taraf,
                    karbar = a.p.o.aa.f.cod_karbar,
                    mablagh = (maliyati_sadoogh == true ? 
                    ((a.p.o.aa.fi.tedad.Value * a.p.o._z + (a.p.o.aa.fi.tedad_joz ?? 0)) * a.p.o.aa.fi.nerkh.Value + (a.p.o.aa.fi.avarez_behdasht ?? 0) + (a.p.o.aa.fi.maliyat ?? 0) + (a.p.o.aa.fi.avarez_tolid ?? 0))/1000
                        : (a.p.o.aa.fi.tedad.Value * a.p.o._z + (a.p.o.aa.fi.tedad_joz ?? 0)) * a.p.o.aa.fi.nerkh.Value/1000  
                    ),
                    sh_factor = a.p.o.aa.f.sh_factor,
                    des_record = a.p.o.aa.fi.des_record,

                    id_tbl_anbar_FK = a.p.o.aa.fi.id_tbl_anbar_FK,
                    cod_kala = a.p.o.aa.fi.id_tbl_tafsili_Fk,
                    name = a.name,
                    tedad = a.p.o.aa.fi.tedad,
                    tedad_joz = a.p.o.aa.fi.tedad_joz,
                    nerkh = a.p.o.aa.fi.nerkh,
                    mab_takh = a.p.o.aa.fi.mab_takh,
                    maliyat = a.p.o.aa.fi.maliyat,
                    id_tbl_sale_mali_FK = a.p.o.aa.f.id_tbl_sale_mali_FK,
                    id_tbl_faktor_item = a.p.o.aa.fi.id_tbl_faktor_item,
                    sharh = ""
                });


            // ToList runs the deferred query. Each row's unit count _z is the item's first
            // zirvahed, with 0 or none turned into 1. mablagh is (tedad × _z + tedad_joz) × nerkh
            // / 1000. For example, 2 × 12 + 3 gives 27 units, and 27 × 5000 = 135000 gives 135.
            // With maliyati_sadoogh set, the duties and maliyat are added before the division.
            List<print_entekhabi> lst_read_data = query_read_data.ToList();

            // When no line matches, nothing is printed and the empty-data message shows instead.
            if (lst_read_data.Any())
            {
                lst_readdata.AddRange(lst_read_data);

                print_by_class();
            }
            else
            {

                frm_example.message_empty_data();
            }
        }
        /// <summary>
        /// For each invoice number in lst_readdata, builds its report lines, fills the header
        /// variables and prints one report.
        /// </summary>
        public void print_by_class()
        {
            if (lst_readdata.Any())
            {
                lst_filterdatabyfactor = new List<print_entekhabi>();

                // Distinct keeps first-seen order, so invoices print in ascending number, because
                // lst_readdata was sorted by sh_factor.
                List<decimal> factor =
                    lst_readdata.Select(n => n.sh_factor.Value).Distinct().ToList();

                using (var db = new DatabaseContext())
                {
                    // _company is a deferred query. Each FirstOrDefault below sends its own query,
                    // which is why the calls stay inside this using block.
                    var _company = db.tbl_company.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);

                    // Report file name for this invoice type. It replaces the field's initial
                    // value, and ".mrt" is appended when loading.
                    defulte_chap = db.tbl_factor_print.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_factor == noe_factor).Select(a => a.shomare_chap_factor).FirstOrDefault();

                    foreach (var _sh_factor in factor)
                    {
                        // Adds this invoice's filtered rows to the running list.
                        lst_filterdatabyfactor.AddRange(lst_readdata.Where(n => n.sh_factor == _sh_factor));

                        if (lst_filterdatabyfactor.Any())
                        {


                            lst_print = new List<Print>();
                            // Lines are taken again from the cached lists by type, number and
                            // fiscal year only. Every line of the invoice prints, not just those
                            // inside the customer and date ranges, and an invoice of another type
                            // yields no lines and is skipped.
                            var query_print = (from fi in lst_tbl_factor_item
                                      join f in lst_tbl_factor
                                      on fi.id_tbl_factor_FK equals f.id_tbl_factor
                                      where f.noe_faktor_FK == noe_factor && f.sh_factor == _sh_factor && f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                      select new { f, fi })
                     .Select(a =>
                     {
                             // zirvahed is read from the database for each item, not from the
                             // cached list, which costs two queries per line. A zirvahed of 0 or
                             // none, as for an item with no tbl_tafsil_end row, falls back to 1.
                             int _zerv = 1;
                             var _z = ((from n in db.tbl_tafsil_end
                                       where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == a.fi.id_tbl_tafsili_Fk.Value
                                       select n).FirstOrDefault()?.zirvahed ?? 0) == 0 ? _zerv : (from n in db.tbl_tafsil_end
                                                                                           where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == a.fi.id_tbl_tafsili_Fk.Value
                                                                                           select n).FirstOrDefault().zirvahed;
                                 return new { a, _z };
                             }
                    )
                     .Select(c => new Print
                     {
                         id_tbl_factor = c.a.f.id_tbl_factor,
                         id_tbl_tafsili_Fk = c.a.fi.id_tbl_tafsili_Fk.Value,
                         name = lst_tbl_tafsil.Where(n => n.id_tbl_tafsil == c.a.fi.id_tbl_tafsili_Fk.Value).FirstOrDefault().name.ToString(),
                         tedad = c.a.fi.tedad.Value,
                         tedad_joz = 0,

                         zirvahed = c._z.Value,
                         vahed1 = lst_tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK == c.a.fi.id_tbl_tafsili_Fk.Value).FirstOrDefault()?.vahed1,
                         nerkh = c.a.fi.nerkh.Value,
                         _mab = ((c.a.fi.tedad.Value * c._z.Value + 0) * c.a.fi.nerkh.Value),
                         mab_takh = c.a.fi.mab_takh.Value,
                         avarez_behdasht = c.a.fi.avarez_behdasht == null ? 0 : c.a.fi.avarez_behdasht.Value,
                         avarez_tolid = maliyati_sadoogh == false ? 0 : c.a.fi.avarez_tolid ?? 0,

                         _mab_bad_az_takh = ((c.a.fi.tedad.Value * c._z.Value) * c.a.fi.nerkh.Value) - c.a.fi.mab_takh.Value,

                         _mab_bad_az_takh_d = ((c.a.fi.tedad.Value * c._z.Value) * c.a.fi.nerkh.Value) * c.a.fi.mab_takh.Value / 100,
                         maliyat = c.a.fi.maliyat.Value,
                         des_record = c.a.fi.des_record,
                         time = c.a.f.Time,



                         _mab_khales = ((c.a.fi.tedad.Value * c._z.Value) * c.a.fi.nerkh.Value) - c.a.fi.mab_takh.Value + c.a.fi.maliyat.Value + (c.a.fi.avarez_tolid ?? 0),

                     });


                            // For each line, _mab is tedad × zirvahed × nerkh, with tedad_joz
                            // ignored, e.g. 2 × 12 × 5000 = 120000. _mab_bad_az_takh subtracts
                            // mab_takh as an amount (2000 gives 118000), while _mab_bad_az_takh_d
                            // treats it as a percent (5 gives 6000). _mab_khales is _mab −
                            // mab_takh + maliyat + avarez_tolid.
                            List<Print> _lst_print = query_print.ToList();

                            lst_print = _lst_print.ToList();

                            if (lst_print.Any())
                            {

                                // Date, customer name and customer code come from the first
                                // filtered row of this type and number; all lines of one invoice
                                // share them.
                                string date_factor =
                                  lst_filterdatabyfactor
                                  .Where(n => n.noe_faktor_FK == noe_factor && n.sh_factor == _sh_factor)
                                  .FirstOrDefault().date_factor;


                                string name_taraf =
                                    lst_filterdatabyfactor
                                    .Where(n => n.noe_faktor_FK == noe_factor && n.sh_factor == _sh_factor)
                                    .FirstOrDefault().name_taraf;

                                decimal cod_taraf =
                                    lst_filterdatabyfactor
                                    .Where(n => n.noe_faktor_FK == noe_factor && n.sh_factor == _sh_factor)
                                    .FirstOrDefault().id_tbl_tafsili_Fk.Value;

                                // The payable total is the sum of the lines' _mab_khales. The
                                // invoice-level discounts, shipping, commission and tax come from
                                // the tbl_factor row and are passed separately.
                                decimal _sum_khales =
                                    lst_print.Sum(n => n._mab_khales);
                                decimal id_factor =
                                    lst_print.FirstOrDefault().id_tbl_factor;
                                var f =
                               lst_tbl_factor.Where(n => n.id_tbl_factor == id_factor)
                               .FirstOrDefault();

                                // The buyer's address and national or economic number come from
                                // the customer's first tafsil_end row.
                                var tafsil_kharidar = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == cod_taraf);


                                string cod_karbar =
                                   frm_login.cod_karbar_tbl_sale_mali;

                                StiReport report = new StiReport();
                                // The file is loaded from the Report folder under the program's
                                // start directory. The variables below are assigned after Compile,
                                // on the compiled report.
                                report.Load(Application.StartupPath + "\\Report\\" + defulte_chap + ".mrt");
                                report.Compile();

                                // Both the @-prefixed and the plain names are set; the .mrt file
                                // decides which ones it reads.
                                report["@sh_factor"] = _sh_factor;
                                report["@noe_faktor_FK"] = noe_factor;
                                report["time"] = lst_print.FirstOrDefault().time;
                                report["adress_kharidar"] = tafsil_kharidar.adress.Length > 0 ? tafsil_kharidar.adress : string.Empty;
                                report["sh_meli_or_eghtesadi"] = tafsil_kharidar.sh_meli_or_eghtesadi.Length > 0 ? tafsil_kharidar.sh_meli_or_eghtesadi : string.Empty;
                                report["cod_karbar"] = cod_karbar;
                                report["sh_factor"] = _sh_factor.ToString();
                                report["description"] = "";
                                report["company_name"] = _company.FirstOrDefault().co_name;
                                report["tel1"] = _company.FirstOrDefault().co_tel_1;
                                report["tel2"] = _company.FirstOrDefault().co_tel_2;
                                report["adress"] = _company.FirstOrDefault().co_adress;
                                report["mob"] = _company.FirstOrDefault().co_mob.ToString();
                                report["cod_meli"] = _company.FirstOrDefault().sh_eghtesadi_or_cod_meli;
                                report["date_factor"] = date_factor;
                                // The title text is fixed and does not follow noe_factor.
                                report["factor_name"] = "فاکتور فروش";
                                report["txt_taraf_hesab"] = name_taraf;
                                report["_sum_takhfifat"] = f.takhfifat;
                                report["_hazineh"] = f.haml_kala;
                                report["_karmozd"] = f.karmozd;
                                report["_maliyat"] = f.maliyat;
                                report["_sum_khales"] = _sum_khales;

                                // The checkbox picks the print path: unchecked calls
                                // print_bedun_pish_namayesh, checked calls print with a null third
                                // argument.
                                if (chk_.Checked == false)
                                {
                                    Class_pelvevio.print_bedun_pish_namayesh(report, lst_print.AsQueryable());

                                }
                                else
                                {

                                    Class_pelvevio.print(report, lst_print.AsQueryable(), null);
                                }

                            }
                        }

                    }
                }


            }
            else
            {

                frm_example.message_empty_data();
            }
        }

        /// <summary>
        /// Picking a start customer sets both bounds to that code. One customer is selected unless
        /// buttonX6 then changes the end.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // id_tbl_mirilor is static. It is set to 100 only while this dialog is open and reset to
            // 0 afterwards.
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;

            txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();

        }

        /// <summary>
        /// Changes only the upper customer bound through the same search dialog.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// When the box loses focus with text in it, shows the name of the typed invoice type in
        /// lbl.
        /// </summary>
        private void txt_noe_factor_Leave(object sender, EventArgs e)
        {
            if (txt_noe_factor.Text != string.Empty)
            {
                decimal noe_faktor = 0;
                noe_faktor = 0;
                noe_faktor = decimal.Parse(txt_noe_factor.Text);

                // An unknown type returns null. The label is then cleared and focus moves to the
                // search button so a valid type can be picked.
                Classic.Models.tbl_setting tbl_set_ = Result.Get.Get.tbl_setting(noe_faktor);

                if (tbl_set_ != null)
                {
                    lbl.Text = tbl_set_.name_vorodi_or_khoroji;
                }
                else
                {
                    lbl.Text = string.Empty;
                    btn_noe_factor.Focus();
                }
            }
        }
    }
}
