/*
 * Produces a combined ledger for several detail-account codes typed into txt_codes. codes() parses
 * that text into a distinct list; btn_search_Click appends a code chosen in Frm_Search, and
 * _btn_select_Click reads the list again on every run. Rows are built from one opening row plus
 * the period's lines, and a single running balance is carried across all codes. The rows are bound
 * to the grid, whose headers and number formats are assigned by column position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Combined ledger of several headings: the voucher rows (tbl_hesab) of the detail accounts
    /// listed, in date and voucher order, with the balance brought forward from before the start
    /// date and a running balance (debit minus credit).
    /// </summary>
    public partial class frm_amalkard_edgham : Form
    {
        /// <summary>
        /// The grid builds its columns from these properties in declaration order, so headers and
        /// the N0 format (columns 5 onward: bedehkar, bestankar, mandeh) depend on this exact
        /// order.
        /// </summary>
        class edgham_row
        {
            public string date_sanad { get; set; }
            public decimal sh_sanad { get; set; }
            public decimal cod { get; set; }
            public string name { get; set; }
            public string des { get; set; }
            public decimal bedehkar { get; set; }
            public decimal bestankar { get; set; }
            public decimal mandeh { get; set; }
        }

        public frm_amalkard_edgham()
        {
            InitializeComponent();
        }

        private void frm_amalkard_edgham_Load(object sender, EventArgs e)
        {
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            txt_codes.Focus();
        }

        /// <summary>
        /// Splits on commas (Latin and Persian), spaces, newlines and hyphens. Parts that do not
        /// parse are skipped silently and duplicates are dropped, keeping the first order. For
        /// example, "101، 102 -101 x" gives [101, 102].
        /// </summary>
        List<decimal> codes()
        {
            var list = new List<decimal>();
            foreach (string part in txt_codes.Text.Split(new[] { ',', '،', ' ', '\n', '\r', '-' }, StringSplitOptions.RemoveEmptyEntries))
            {
                decimal cod;
                if (decimal.TryParse(part.Trim(), out cod) && !list.Contains(cod))
                {
                    list.Add(cod);
                }
            }
            return list;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // Frm_Search leaves a static code behind; 0 means nothing was chosen. A code already
            // in the list is not added again.
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0 && !codes().Contains(Frm_Search.CodSarfaslDgvFrmSearch))
            {
                // Trim removes the separator when the box was empty: "" + " , " + "205" gives " ,
                // 205", which becomes "205".
                txt_codes.Text = (txt_codes.Text.Trim() + " , " + Frm_Search.CodSarfaslDgvFrmSearch.ToString("0")).Trim(' ', ',');
            }
            Class_pelvevio.search_defulte();
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            var lst_cod = codes();
            if (!lst_cod.Any())
            {
                Class_pelvevio.rad_alert("لطفا کد سرفصل ها را وارد نمائید");
                txt_codes.Focus();
                return;
            }
            string az, ta;
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            var rows = new List<edgham_row>();
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                var hesab = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK != null && lst_cod.Contains(n.id_tbl_tafsili_FK.Value));
                // One opening balance covers all listed codes together, not one per code.
                decimal ghabl = hesab.Where(n => n.date_sanad.CompareTo(az) < 0).Sum(n => (decimal?)((n.mab_bed ?? 0) - (n.mab_bes ?? 0))) ?? 0;
                var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && lst_cod.Contains(n.id_tbl_tafsil)).ToList()
                    .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
                var list = hesab.Where(n => n.date_sanad.CompareTo(az) >= 0 && n.date_sanad.CompareTo(ta) <= 0)
                    .OrderBy(n => n.date_sanad).ThenBy(n => n.sh_sanad).ThenBy(n => n.id_yekta_tbl_hesab).ToList();
                decimal mandeh = ghabl;
                // The opening row is always added, even when ghabl is zero, so rows is never empty
                // and rows.Last() below cannot fail.
                rows.Add(new edgham_row { date_sanad = az, des = "مانده از قبل", mandeh = ghabl });
                foreach (var h in list)
                {
                    decimal bed = h.mab_bed ?? 0, bes = h.mab_bes ?? 0;
                    // Running balance as debit minus credit. For example, an opening balance of
                    // 1000, then a debit of 200, gives 1200; a later credit of 500 gives 700.
                    mandeh += bed - bes;
                    string name;
                    // A code with no tbl_tafsil row in this fiscal year leaves name null, and the
                    // row is still shown.
                    names.TryGetValue(h.id_tbl_tafsili_FK.Value, out name);
                    rows.Add(new edgham_row { date_sanad = h.date_sanad, sh_sanad = h.sh_sanad, cod = h.id_tbl_tafsili_FK.Value, name = name, des = h.des, bedehkar = bed, bestankar = bes, mandeh = mandeh });
                }
            }
            dg.DataSource = rows;
            string[] headers = { "تاریخ", "شماره سند", "کد سرفصل", "نام سرفصل", "شرح", "بدهکار", "بستانکار", "مانده" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
                // Columns 5 and above are the amount columns, shown with thousands separators and
                // no decimals.
                if (i >= 5)
                {
                    dg.Columns[i].DefaultCellStyle.Format = "N0";
                }
            }
            // The opening row has zero debit and credit, so the sums cover only the period, while
            // the last mandeh equals the opening balance plus that movement.
            decimal sum_bed = rows.Sum(n => n.bedehkar), sum_bes = rows.Sum(n => n.bestankar);
            lbl_sum.Text = "جمع بدهکار : " + Class_pelvevio.seh_noghteh(sum_bed) + "   جمع بستانکار : " + Class_pelvevio.seh_noghteh(sum_bes)
                + "   مانده : " + Class_pelvevio.seh_noghteh(rows.Last().mandeh);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
