/*
 * Reduces invoice item rows into one summary row per kala key, holding the first name seen, the
 * total quantity, a fixed 0 and a value. IsInDateRange picks rows whose date text falls within the
 * two date boxes. The summarizers compute value as each row's tedad_kol times a per-key average
 * from class_report; mozon chooses which class_report method supplies that average.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_contorl_kala : Form
    {
        /// <summary>
        /// Both ends are inclusive, and the box texts are trimmed but row dates are not. Dates are
        /// compared as strings, so they must be written so that text order matches date order.
        /// </summary>
        private bool IsInDateRange(FactorItemRow<decimal?, string, decimal, decimal?, decimal, decimal?, decimal, string> row) => string.Compare(row.date_factor, ((Control)txt_az_date).Text.Trim()) >= 0 && !(string.Compare(row.date_factor, ((Control)txt_ta_date).Text.Trim()) > 0);
        /// <summary>
        /// Sums every row in the group with no invoice-type filter. The average is fetched once per
        /// row, but it depends only on the key, so quantities 3 and 2 at rate 10 give 50. A null
        /// key throws at Key.Value.
        /// </summary>
        private KalaSummaryRow<decimal?, string, decimal, int, decimal> SummarizeKalaGroup(IGrouping<decimal?, FactorItemRow<decimal?, string, decimal, decimal?, decimal, decimal?, decimal, string>> res) => new KalaSummaryRow<decimal?, string, decimal, int, decimal>(res.Key, res.Select(n => n.name_kala).FirstOrDefault(), res.Select(n => (decimal)n.tedad_kol).Sum(), 0, res.Select(n => (decimal)n.tedad_kol * (mozon ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(((Control)txt_ta_date).Text, res.Key.Value) : class_report.mandeh_motevaset_har_sarfasl(((Control)txt_az_date).Text, ((Control)txt_ta_date).Text, res.Key.Value))).Sum());
        /// <summary>
        /// Quantity and value both count only invoice types 1 to 19 except 3, so the
        /// two totals cover the same rows.
        /// </summary>
        private KalaSummaryRow<decimal?, string, decimal, int, decimal> SummarizeFilteredKalaGroup(IGrouping<decimal?, FactorItemRow<decimal?, string, decimal, decimal?, decimal, decimal?, decimal, string>> res) => new KalaSummaryRow<decimal?, string, decimal, int, decimal>(res.Key, res.Select(n => n.name_kala).FirstOrDefault(), res.Where(row => row.noe_faktor_FK >= 1 && row.noe_faktor_FK <= 19 && row.noe_faktor_FK != 3).Select(n => (decimal)n.tedad_kol).Sum(), 0, res.Where(row => row.noe_faktor_FK >= 1 && row.noe_faktor_FK <= 19 && row.noe_faktor_FK != 3).Select(n => (decimal)n.tedad_kol * (mozon ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(((Control)txt_ta_date).Text, res.Key.Value) : class_report.mandeh_motevaset_har_sarfasl(((Control)txt_az_date).Text, ((Control)txt_ta_date).Text, res.Key.Value))).Sum());
        /// <summary>
        /// Has the same body as SummarizeKalaGroup, so it returns the same totals for the same
        /// group.
        /// </summary>
        private KalaSummaryRow<decimal?, string, decimal, int, decimal> SummarizeKalaGroupTotal(IGrouping<decimal?, FactorItemRow<decimal?, string, decimal, decimal?, decimal, decimal?, decimal, string>> res) => new KalaSummaryRow<decimal?, string, decimal, int, decimal>(res.Key, res.Select(n => n.name_kala).FirstOrDefault(), res.Select(n => (decimal)n.tedad_kol).Sum(), 0, res.Select(n => (decimal)n.tedad_kol * (mozon ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(((Control)txt_ta_date).Text, res.Key.Value) : class_report.mandeh_motevaset_har_sarfasl(((Control)txt_az_date).Text, ((Control)txt_ta_date).Text, res.Key.Value))).Sum());
    }
}
