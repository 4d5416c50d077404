/*
 * Builds the profit-per-item grid from one joined query over the year's invoice lines whose
 * factor_movaghat is false. The query is split into sales within the date range and purchases up
 * to the end date, each summed per item in the database. The purchase totals give an average price
 * per item, which prices the sold quantity. The rows are bound to dg in sood_row property order,
 * and the footer label shows the sales, cost and profit totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Profit per item: for each item sold on sales invoices (type 21) in the date range, the
    /// quantity and net amount sold, the average purchase price of the year up to the end date
    /// (purchase invoices, type 1), the cost at that price, and the profit.
    /// </summary>
    public partial class frm_rpt_sood_kala : Form
    {
        /// <summary>
        /// These constants are compared with noe_faktor_FK to pick the sales lines and the purchase
        /// lines.
        /// </summary>
        const decimal noe_forosh = 21, noe_kharid = 1;

        /// <summary>
        /// Property order sets the grid column order, which the header array and the formatting of
        /// columns 3 to 6 depend on.
        /// </summary>
        class sood_row
        {
            public decimal cod_kala { get; set; }
            public string name_kala { get; set; }
            public decimal tedad { get; set; }
            public decimal mablagh_forosh { get; set; }
            public decimal nerkh_motevaset_kharid { get; set; }
            public decimal baha_tamam_shodeh { get; set; }
            public decimal sood { get; set; }
            public string darsad_sood { get; set; }
        }

        public frm_rpt_sood_kala()
        {
            InitializeComponent();
        }

        private void frm_rpt_sood_kala_Load(object sender, EventArgs e)
        {
            // The start date defaults to az_date, and the end date uses frm_main.start_date when
            // it is set.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = frm_main.start_date ?? Class_pelvevio.ta_date();
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            string az, ta;
            // Both dates must pass the check, and the strings it returns are compared with
            // date_factor as text.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            decimal az_cod, ta_cod;
            // The code range applies only when both boxes parse, and the single & attempts both
            // parses.
            bool by_cod = decimal.TryParse(txt_az_cod.Text.Trim(), out az_cod) & decimal.TryParse(txt_ta_cod.Text.Trim(), out ta_cod);
            var rows = new List<sood_row>();
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // The quantity adds tedad and tedad_joz as they stand, and any missing quantity,
                // rate or mab_takh counts as 0.
                var lines = from i in db.tbl_factor_item
                            join f in db.tbl_factor on i.id_tbl_factor_FK equals f.id_tbl_factor
                            where f.id_tbl_sale_mali_FK == sal && f.factor_movaghat == false && i.id_tbl_tafsili_Fk != null
                            select new { f.noe_faktor_FK, f.date_factor, cod = i.id_tbl_tafsili_Fk.Value, tedad = (i.tedad ?? 0) + (i.tedad_joz ?? 0), nerkh = i.nerkh ?? 0, takh = i.mab_takh ?? 0 };
                if (by_cod)
                {
                    lines = lines.Where(n => n.cod >= az_cod && n.cod <= ta_cod);
                }
                // The sales amount is quantity times rate minus mab_takh, summed per item over az
                // to ta inclusive.
                var forosh = lines.Where(n => n.noe_faktor_FK == noe_forosh && n.date_factor.CompareTo(az) >= 0 && n.date_factor.CompareTo(ta) <= 0)
                    .GroupBy(n => n.cod)
                    .Select(g => new { cod = g.Key, tedad = g.Sum(n => n.tedad), mablagh = g.Sum(n => n.tedad * n.nerkh - n.takh) }).ToList();
                // Purchases have no start bound, so every purchase of the year up to ta goes into
                // the average.
                var kharid = lines.Where(n => n.noe_faktor_FK == noe_kharid && n.date_factor.CompareTo(ta) <= 0)
                    .GroupBy(n => n.cod)
                    .Select(g => new { cod = g.Key, tedad = g.Sum(n => n.tedad), mablagh = g.Sum(n => n.tedad * n.nerkh - n.takh) }).ToList()
                    .ToDictionary(n => n.cod);
                var ids = forosh.Select(n => n.cod).ToList();
                // Names are fetched only for the items that were sold.
                var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && ids.Contains(n.id_tbl_tafsil)).ToList()
                    .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
                foreach (var item in forosh.OrderBy(n => n.cod))
                {
                    decimal nerkh_kharid = 0;
                    // With no purchases, or a purchased quantity of 0, the price stays 0, so the
                    // cost is 0 and the whole amount shows as profit. For example, purchases of 10
                    // at 1000 and 30 at 1200 give 46000 over 40, a price of 1150; 5 sold for 7000
                    // then cost 5750, leaving a profit of 1250, or 17.86%.
                    if (kharid.ContainsKey(item.cod) && kharid[item.cod].tedad != 0)
                    {
                        nerkh_kharid = Math.Round(kharid[item.cod].mablagh / kharid[item.cod].tedad, 0);
                    }
                    decimal baha = Math.Round(nerkh_kharid * item.tedad, 0);
                    string name;
                    // A missing name leaves name_kala null.
                    names.TryGetValue(item.cod, out name);
                    rows.Add(new sood_row
                    {
                        cod_kala = item.cod,
                        name_kala = name,
                        tedad = item.tedad,
                        mablagh_forosh = item.mablagh,
                        nerkh_motevaset_kharid = nerkh_kharid,
                        baha_tamam_shodeh = baha,
                        sood = item.mablagh - baha,
                        darsad_sood = item.mablagh == 0 ? "0%" : ((item.mablagh - baha) / item.mablagh * 100).ToString("F2") + "%"
                    });
                }
            }
            dg.DataSource = rows;
            string[] headers = { "کد کالا", "نام کالا", "تعداد فروش", "مبلغ فروش", "میانگین نرخ خرید", "بهای تمام شده", "سود", "درصد سود" };
            // Headers are applied by position. Columns 3 to 6 (amount, average price, cost,
            // profit) get thousand separators, while darsad_sood is already text.
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
                if (i >= 3 && i <= 6)
                {
                    dg.Columns[i].DefaultCellStyle.Format = "N0";
                }
            }
            lbl_sum.Text = "جمع فروش : " + Class_pelvevio.seh_noghteh(rows.Sum(n => n.mablagh_forosh)) + "   جمع بهای تمام شده : " + Class_pelvevio.seh_noghteh(rows.Sum(n => n.baha_tamam_shodeh))
                + "   جمع سود : " + Class_pelvevio.seh_noghteh(rows.Sum(n => n.sood));
            // The grid and totals are refreshed even when empty, before the no-data message
            // appears.
            if (!rows.Any())
            {
                frm_example.message_empty_data();
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
