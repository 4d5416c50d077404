/*
 * Compares one invoice type between a current and a base date range in three grid rows, and keeps
 * the loaded data in static fields for the detail form. Load fills the type list and proposes
 * default ranges. The show button validates the four Shamsi dates, calls load_items once per
 * range, fetches the names for both ranges, stores the ranges as Miladi text, then passes each
 * item list to summary and derives the change row from the two. The detail button needs that data
 * and runs the show step itself when no summary exists yet.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.DTOs.rpt.Herami;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Pyramid report: the goods basket of one invoice type in a current period against a base
    /// period. It loads both periods' invoice lines of the fiscal year into the static lists that
    /// frm_detail_herami reads (lines, item and party names, the summary rows, the period dates
    /// as Miladi yyyy-MM-dd so they parse in any culture) and shows the summary of each period.
    /// </summary>
    public partial class frm_rpt_herami : Form
    {
        public static string az_date_jari = string.Empty;
        public static string ta_Date_jari = string.Empty;
        public static string az_date_mabna = string.Empty;
        public static string ta_date_mabna = string.Empty;
        public static string factorName = string.Empty;
        public static List<tbl_factor_item_dto> factorItemsJari = new List<tbl_factor_item_dto>();
        public static List<tbl_factor_item_dto> factorItemsMabna = new List<tbl_factor_item_dto>();
        public static List<Classic.DTOs.rpt.Herami.lst_tafsils_dto> lst_tafsils_dto = new List<Classic.DTOs.rpt.Herami.lst_tafsils_dto>();
        public static List<rpt_herami> rpt_herami_public = new List<rpt_herami>();

        public frm_rpt_herami()
        {
            InitializeComponent();
        }

        private void frm_rpt_herami_Load(object sender, EventArgs e)
        {
            // Resets the shared lists so the detail button of a freshly opened form finds no
            // summary from an earlier run and triggers a new one instead of using old lines.
            factorItemsJari = new List<tbl_factor_item_dto>();
            factorItemsMabna = new List<tbl_factor_item_dto>();
            rpt_herami_public = new List<rpt_herami>();
            using (var db = new DatabaseContext())
            {
                // Only setting rows of the logged-in fiscal year with a positive invoice type are
                // offered, in type order; the anonymous property names are the ones the combo
                // binds by below.
                var types = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor != null && n.noe_faktor > 0)
                    .OrderBy(n => n.noe_faktor)
                    .Select(n => new { n.noe_faktor, n.name_vorodi_or_khoroji }).ToList();
                // Display and value members are set before DataSource so the first bind already
                // uses them.
                cmb_noe_factor.DisplayMember = "name_vorodi_or_khoroji";
                cmb_noe_factor.ValueMember = "noe_faktor";
                cmb_noe_factor.DataSource = types;
                // The entry with noe_faktor 21 is preselected when present; otherwise the
                // binding's default selection stays.
                int forosh = types.FindIndex(n => n.noe_faktor == 21);
                if (forosh >= 0)
                {
                    cmb_noe_factor.SelectedIndex = forosh;
                }
            }
            // Defaults: the working month so far against the same days of the month before.
            string today;
            // Today is the main form's start date when it parses, otherwise the system clock
            // converted to Shamsi; the fixed substring positions below read the normalized result
            // as yyyy/MM/dd.
            if (!Class_pelvevio.contorol_format_tarikh_new(frm_main.start_date ?? string.Empty, out today))
            {
                Class_pelvevio.contorol_format_tarikh_new(Class_pelvevio.MiladiToShamsiNew(DateTime.Now), out today);
            }
            int y = int.Parse(today.Substring(0, 4)), m = int.Parse(today.Substring(5, 2)), d = int.Parse(today.Substring(8, 2));
            // The base month is the previous one; month 1 steps back to month 12 of the previous
            // year.
            int py = m == 1 ? y - 1 : y, pm = m == 1 ? 12 : m - 1;
            // The day is capped at 31 for months 1 to 6 and 29 otherwise. Example: today
            // 1402/01/15 gives py 1401, pm 12, pd 15, so the base range is 1401/12/01 to
            // 1401/12/15.
            int pd = Math.Min(d, pm <= 6 ? 31 : 29);
            txt_az_date_jari.Text = string.Format("{0:0000}/{1:00}/01", y, m);
            txt_ta_date_jari.Text = today;
            txt_az_date_mabna.Text = string.Format("{0:0000}/{1:00}/01", py, pm);
            txt_ta_date_mabna.Text = string.Format("{0:0000}/{1:00}/{2:00}", py, pm, pd);
        }

        static string miladi(string shamsi)
        {
            return Class_pelvevio.ConvertShamsiToMiladi(shamsi);
        }

        /// <summary>
        /// Lines of the non-temporary invoices of this type and fiscal year dated az..ta (Shamsi
        /// text compares in date order), each with its invoice.
        /// </summary>
        static List<tbl_factor_item_dto> load_items(DatabaseContext db, decimal noe, string az, string ta)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            var rows = (from i in db.tbl_factor_item
                        join f in db.tbl_factor on i.id_tbl_factor_FK equals f.id_tbl_factor
                        where f.id_tbl_sale_mali_FK == sal && f.noe_faktor_FK == noe && f.factor_movaghat == false
                              && f.date_factor.CompareTo(az) >= 0 && f.date_factor.CompareTo(ta) <= 0
                        select new { i, f }).ToList();
            // One dto per invoice id, shared by all of that invoice's lines through their
            // tbl_factor reference, so summary reaches the party from any line.
            var factors = new Dictionary<decimal, tbl_factor_dto>();
            var items = new List<tbl_factor_item_dto>();
            foreach (var row in rows)
            {
                tbl_factor_dto factor;
                if (!factors.TryGetValue(row.f.id_tbl_factor, out factor))
                {
                    factor = new tbl_factor_dto
                    {
                        id_tbl_factor = row.f.id_tbl_factor,
                        id_tbl_tafsili_Fk = row.f.id_tbl_tafsili_Fk,
                        system_cod = row.f.system_cod,
                        date_factor = row.f.date_factor,
                        des_movaghat = row.f.des_movaghat,
                        DesFactor = row.f.DesFactor,
                        sh_factor = row.f.sh_factor ?? 0,
                        Time = row.f.Time,
                        noe_faktor_FK = row.f.noe_faktor_FK,
                        des_kol = row.f.des_kol,
                        des_factor_bedun_sanad = row.f.des_factor_bedun_sanad,
                        id_tbl_sale_mali_FK = row.f.id_tbl_sale_mali_FK,
                        tbl_factor_item = new List<tbl_factor_item_dto>()
                    };
                    factors.Add(factor.id_tbl_factor, factor);
                }
                // Null numeric columns become 0 here, which lets summary and the change row read
                // .Value on quantities and rates without a null check.
                var item = new tbl_factor_item_dto
                {
                    id_tbl_faktor_item = row.i.id_tbl_faktor_item,
                    id_tbl_factor_FK = row.i.id_tbl_factor_FK,
                    id_tbl_tafsili_Fk = row.i.id_tbl_tafsili_Fk ?? 0,
                    tedad = row.i.tedad ?? 0,
                    tedad_joz = row.i.tedad_joz ?? 0,
                    nerkh = row.i.nerkh ?? 0,
                    mab_takh = row.i.mab_takh ?? 0,
                    maliyat = row.i.maliyat ?? 0,
                    id_tbl_anbar_FK = row.i.id_tbl_anbar_FK,
                    id_tbl_sale_mali_FK = row.i.id_tbl_sale_mali_FK,
                    des_record = row.i.des_record,
                    tbl_factor = factor
                };
                factor.tbl_factor_item.Add(item);
                items.Add(item);
            }
            return items;
        }

        static rpt_herami summary(string status, List<tbl_factor_item_dto> items)
        {
            // Each line adds (tedad + tedad_joz) * nerkh; e.g. tedad 2, tedad_joz 1, nerkh 1000
            // adds 3000.
            decimal forosh = items.Sum(n => (n.tedad.Value + n.tedad_joz.Value) * n.nerkh.Value);
            // Invoices are counted by distinct invoice id, parties by distinct invoice-level
            // tafsili id, goods by distinct line-level tafsili id.
            int factor_count = items.Select(n => n.id_tbl_factor_FK).Distinct().Count();
            // Amounts leave here only as seh_noghteh display text, so later arithmetic recomputes
            // the raw values.
            return new rpt_herami
            {
                status = status,
                Forosh = Class_pelvevio.seh_noghteh(forosh),
                CustomerCount = items.Select(n => n.tbl_factor.id_tbl_tafsili_Fk).Distinct().Count(),
                FactorCount = factor_count,
                KalaCount = items.Select(n => n.id_tbl_tafsili_Fk).Distinct().Count(),
                avg_factor = Class_pelvevio.seh_noghteh(average(forosh, factor_count))
            };
        }

        /// <summary>
        /// A zero count gives 0 instead of dividing; otherwise the quotient is rounded to whole
        /// units with Math.Round's default to-even rule, e.g. 1000 over 3 invoices gives 333.
        /// </summary>
        static decimal average(decimal forosh, decimal factor_count)
        {
            return factor_count == 0 ? 0 : Math.Round(forosh / factor_count, 0);
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            if (cmb_noe_factor.SelectedValue == null)
            {
                Class_pelvevio.rad_alert("لطفا نوع فاکتور را انتخاب نمائید");
                return;
            }
            string az_j, ta_j, az_m, ta_m;
            // The normalized out values, not the raw box text, are what get compared, queried and
            // converted.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date_jari.Text, out az_j) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date_jari.Text, out ta_j)
                || !Class_pelvevio.contorol_format_tarikh_new(txt_az_date_mabna.Text, out az_m) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date_mabna.Text, out ta_m))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            // Ordinal comparison of the normalized fixed-width text follows date order; an equal
            // start and end is accepted as a one-day range.
            if (string.CompareOrdinal(az_j, ta_j) > 0 || string.CompareOrdinal(az_m, ta_m) > 0)
            {
                Class_pelvevio.rad_alert("تاریخ شروع هر بازه باید قبل از تاریخ پایان آن باشد");
                return;
            }
            decimal noe = Convert.ToDecimal(cmb_noe_factor.SelectedValue);
            string name = cmb_noe_factor.Text;
            // Return types keep their full name; otherwise a name containing the sale or purchase
            // word is shortened to that word, else kept whole. It becomes part of the amount
            // header.
            factorName = name.Contains("برگشت") ? name : name.Contains("فروش") ? "فروش" : name.Contains("خرید") ? "خرید" : name;

            using (var db = new DatabaseContext())
            {
                factorItemsJari = load_items(db, noe, az_j, ta_j);
                factorItemsMabna = load_items(db, noe, az_m, ta_m);
                // Line-level and invoice-level tafsili ids of both ranges go into one distinct
                // list, so a single query fetches the names of goods and parties together.
                var ids = factorItemsJari.Concat(factorItemsMabna)
                    .SelectMany(n => new[] { n.id_tbl_tafsili_Fk, n.tbl_factor.id_tbl_tafsili_Fk })
                    .Distinct().ToList();
                decimal sal = frm_login.id_tbl_sale_mali;
                lst_tafsils_dto = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && ids.Contains(n.id_tbl_tafsil))
                    .Select(n => new Classic.DTOs.rpt.Herami.lst_tafsils_dto { sarfasl = n.id_tbl_tafsil, Name = n.name })
                    .ToList();
            }
            az_date_jari = miladi(az_j);
            ta_Date_jari = miladi(ta_j);
            az_date_mabna = miladi(az_m);
            ta_date_mabna = miladi(ta_m);

            var jari = summary("بازه جاری", factorItemsJari);
            var mabna = summary("بازه مبنا", factorItemsMabna);
            // Raw sums are recomputed because the summary rows hold amounts only as formatted
            // text.
            decimal forosh_j = factorItemsJari.Sum(n => (n.tedad.Value + n.tedad_joz.Value) * n.nerkh.Value);
            decimal forosh_m = factorItemsMabna.Sum(n => (n.tedad.Value + n.tedad_joz.Value) * n.nerkh.Value);
            // Amount change is percent of base, e.g. current 1500 against base 1200 gives 25.00%,
            // and "-" when the base is 0; counts and the average are plain differences, the
            // average taken before formatting.
            var taghir = new rpt_herami
            {
                status = "تغییر",
                Forosh = forosh_m == 0 ? "-" : ((forosh_j - forosh_m) / forosh_m * 100).ToString("F2") + "%",
                CustomerCount = jari.CustomerCount - mabna.CustomerCount,
                FactorCount = jari.FactorCount - mabna.FactorCount,
                KalaCount = jari.KalaCount - mabna.KalaCount,
                avg_factor = Class_pelvevio.seh_noghteh(average(forosh_j, jari.FactorCount) - average(forosh_m, mabna.FactorCount))
            };
            rpt_herami_public = new List<rpt_herami> { jari, mabna, taghir };

            dg.DataSource = null;
            dg.DataSource = rpt_herami_public;
            string[] headers = { "بازه", "مبلغ " + factorName, "تعداد طرف حساب", "تعداد فاکتور", "تعداد کالا", "میانگین هر فاکتور" };
            // Headers go by column position, so they fit only while rpt_herami's bound properties
            // come in this order; the bounds check stops a shorter or longer column set from
            // throwing.
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            // The zero-filled rows stay on screen; the message only tells that neither range had
            // lines.
            if (!factorItemsJari.Any() && !factorItemsMabna.Any())
            {
                frm_example.message_empty_data();
            }
        }

        private void _btn_detail_Click(object sender, EventArgs e)
        {
            // With no summary yet the show step runs on the current inputs; if its validation
            // stops it, the lists stay empty and the check below returns.
            if (!rpt_herami_public.Any())
            {
                _btn_select_Click(sender, e);
            }
            if (!factorItemsJari.Any() && !factorItemsMabna.Any())
            {
                frm_example.message_empty_data();
                return;
            }
            new frm_detail_herami().ShowDialog();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
