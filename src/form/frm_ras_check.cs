/*
 * The form fills the base date with today's Shamsi date on load. Cheque rows in the grid are
 * either typed in or loaded for a party code. On Calculate, the handler checks the dates, passes
 * every non-new row to ras as an (amount, due date) pair and shows the total, the mean days and
 * the resulting date. ras is static and reads no control, so it works on any pairs. adad is the
 * lenient number parser shared by grid cells and the code box.
 */
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Due-date averaging of cheques (ras giri): the amount-weighted mean of the days from the
    /// base date to each due date gives one date on which the whole sum falls due. Cheques are
    /// typed in, or brought from the treasury: the open cheques of a party.
    /// </summary>
    public partial class frm_ras_check : Form
    {
        public frm_ras_check()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Strips comma separators and spaces before parsing, so "1,250,000" gives 1250000. Null,
        /// blank or unparseable input gives 0, which later code treats as an empty amount or no
        /// code.
        /// </summary>
        static decimal adad(object o)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(o)?.Replace(",", "").Trim(), out d) ? d : 0;
        }

        private void frm_ras_check_Load(object sender, EventArgs e)
        {
            txt_date_mabna.Text = Class_pelvevio.MiladiToShamsiNew(DateTime.Now);
        }

        /// <summary>The averaged due date and mean days for (amount, due date) pairs from the base date.</summary>
        public static string ras(string date_mabna, System.Collections.Generic.IEnumerable<Tuple<decimal, string>> check_ha, out decimal jam, out decimal miyangin_rooz)
        {
            DateTime mabna = Class_pelvevio.ConvertShamsiToMiladi_new(date_mabna, TimeSpan.Zero);
            // Drops rows whose amount is not positive or whose date is invalid. Since the click
            // handler already rejects positive amounts with bad dates, this mainly skips blank
            // rows.
            var list = check_ha.Where(c => c.Item1 > 0 && Class_pelvevio.CheckingDate(c.Item2)).ToList();
            jam = list.Sum(c => c.Item1);
            miyangin_rooz = 0;
            // With no usable cheque the result is an empty date with zero total and zero days, and
            // the division below is never reached.
            if (jam == 0) return string.Empty;
            // Weights each cheque's day offset from the base date by its amount. For example, 100
            // due in 10 days and 300 due in 30 days give 1000 + 9000 = 10000 over 400, which is 25
            // days. Dates before the base date give negative offsets that pull the result earlier.
            decimal zarb = list.Sum(c => c.Item1 * (decimal)(Class_pelvevio.ConvertShamsiToMiladi_new(c.Item2, TimeSpan.Zero) - mabna).TotalDays);
            // Rounds to whole days with halves away from zero, so 12.5 becomes 13 and -12.5
            // becomes -13.
            miyangin_rooz = Math.Round(zarb / jam, 0, MidpointRounding.AwayFromZero);
            return Class_pelvevio.MiladiToShamsiNew(mabna.AddDays((double)miyangin_rooz));
        }

        private void _btn_mohasebeh_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its typed value is read below.
            dg_.EndEdit();
            if (!Class_pelvevio.CheckingDate(txt_date_mabna.Text))
            {
                Class_pelvevio.rad_alert("فرمت تاریخ را درست وارد نمائید");
                txt_date_mabna.Focus();
                return;
            }
            foreach (DataGridViewRow r in dg_.Rows)
            {
                if (r.IsNewRow) continue;
                // Only rows carrying a positive amount need a valid due date. Zero or blank
                // amounts are ignored by ras anyway.
                if (adad(r.Cells["dg_mab"].Value) > 0 && !Class_pelvevio.CheckingDate(Convert.ToString(r.Cells["dg_date"].Value)))
                {
                    Class_pelvevio.rad_alert("تاریخ سررسید ردیف " + (r.Index + 1) + " را درست وارد نمائید");
                    dg_.CurrentCell = r.Cells["dg_date"];
                    return;
                }
            }
            decimal jam, rooz;
            string date = ras(txt_date_mabna.Text, dg_.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Tuple.Create(adad(r.Cells["dg_mab"].Value), Convert.ToString(r.Cells["dg_date"].Value))), out jam, out rooz);
            lbl_jam.Text = Class_pelvevio.seh_noghteh(jam);
            lbl_rooz.Text = rooz.ToString();
            lbl_ras.Text = date;
        }

        private void btn_check_taraf_Click(object sender, EventArgs e)
        {
            decimal cod = adad(txt_cod.Text);
            if (cod == 0)
            {
                // An empty or zero code opens the search dialog, and its static selection is read
                // back. A result still at zero means nothing was chosen, and the grid is left
                // untouched.
                new Frm_Search().ShowDialog();
                cod = Frm_Search.CodSarfaslDgvFrmSearch;
                txt_cod.Text = cod != 0 ? cod.ToString() : string.Empty;
            }
            if (cod == 0) return;
            lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
            using (var db = new DatabaseContext())
            {
                // Open cheques are treasury entries of the current fiscal year for this party that
                // are neither marked collected nor tied to an outgoing document (null or 0),
                // listed by due date.
                var list = (from k in db.tbl_khazaneh
                            join h in db.tbl_hesab on k.id_yekta_tbl_hesab_FK equals h.id_yekta_tbl_hesab
                            where k.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && k.cod_tar == cod
                                  && (k.vosol_shodeh == null || k.vosol_shodeh == false) && (k.sanad_khoroji == null || k.sanad_khoroji == 0)
                            orderby h.date_check
                            select new { h.shomare_check, h.date_check, h.mab_bed, h.mab_bes }).ToList();
                // The grid is cleared first, so loading replaces rows rather than appending, even
                // when nothing is found.
                dg_.Rows.Clear();
                foreach (var c in list)
                    dg_.Rows.Add(c.shomare_check, c.date_check, ((c.mab_bed ?? 0) != 0 ? c.mab_bed : c.mab_bes ?? 0).Value.ToString("0.##"));
                if (list.Count == 0) Class_pelvevio.rad_alert("چک بازی برای این طرف حساب وجود ندارد");
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
