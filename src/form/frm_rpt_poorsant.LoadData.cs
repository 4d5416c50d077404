/*
 * Builds a per-product commission report from the form's current selections: the chosen partner,
 * the date basis, the date range and the filter mode. A database query joins sale lines with
 * products, warehouses, partners and document headers and returns one row per matching sale line.
 * Those rows are then grouped in memory by product code, where sold and returned counts and
 * amounts are summed and a rate is derived. The grouped list is bound to the grid, so each call
 * replaces what the grid shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Xml.XPath;
using MyLib;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using Stimulsoft.Report;
using TaxCollectData.Library.Models;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only output is the new data source assigned
        /// to gr at the end.
        /// </summary>
        private void loaddata()
        {
            // If EditValue is null or not a tbl_faktor_hamkar, the as-cast yields null and the
            // percentage falls back to 0.
            var lk1 = lk_faktor_hamkar_fk_faktor_hamkar.EditValue as tbl_faktor_hamkar;
            int? shidarsadtakhfif = lk1 == null ? 0 : lk1.shidarsad;

            // The checked radio button's Tag becomes tarikh_type. With no button checked it is 0,
            // so the query compares m.tarikh; any other value makes it compare m.tarikh2.
            var tarikh_type1 = grp_date.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked);
            int tarikh_type = Convert.ToInt32(tarikh_type1 == null ? "0" : ((RadioButton)tarikh_type1).Tag);

            // Picker text is a Persian calendar date converted to Gregorian. An empty From
            // defaults to 31 days before now and an empty To defaults to now, so two empty pickers
            // give the last 31 days.
            DateTime Datefrom = !pc_from.IsEmpty ? ConvertMyDate.PersianToMiladi(pc_from.Text.Trim()) : (DateTime.Now).AddDays(-31);
            DateTime Dateto = !pc_to.IsEmpty ? ConvertMyDate.PersianToMiladi(pc_to.Text.Trim()) : (DateTime.Now);

            // Products are an inner join, so a line without a matching product is dropped;
            // warehouse, partner and header are left joins. The grp_filter Tag picks the mode: 1
            // keeps all, 2 to 5 match the combo value against header id, noe_por, noe_mali or the
            // line's code_hamkar. Because && binds tighter than ||, a row then passes in one of
            // two ways. The first is a listed payment type, a non-empty kh_code other than "0"
            // equal to the chosen partner, a date in range and a non-negative amount. The second
            // is type 35 with a date in range and any approval flag set to "1".
            var res1 = from n in context.tbl_faktor_sel
                       join c in context.tbl_kala on n.code_kala equals c.code_kala
                       join b in context.tbl_anbar on n.code_anbar equals b.code_anbar into k
                       from f in k.DefaultIfEmpty()
                       join d in context.tbl_faktor_hamkar on n.kh_code equals d.code_hamkar into j
                       from e in j.DefaultIfEmpty()
                       join u in context.tbl_faktor_amadeh on n.id equals u.id into y
                       from m in y.DefaultIfEmpty()
                       where
                (
                    (
                        ((grp_filter.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked).Tag == "1")
                         ||
                         (grp_filter.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked).Tag == "2" &&
                          radComboBox_sanad.SelectedItem.Value == m.id) ||
                         (grp_filter.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked).Tag == "3" &&
                          radComboBox_sanad.SelectedItem.Value == m.noe_por) ||
                         (grp_filter.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked).Tag == "4" &&
                          radComboBox_sanad.SelectedItem.Value == m.noe_mali) ||
                         (grp_filter.Controls.OfType<RadioButton>().SingleOrDefault(n => n.Checked).Tag == "5" &&
                          radComboBox_sanad.SelectedItem.Value == n.code_hamkar)
                        )
                     )
                    &&
                    (
                        (
                            m.type_pardakht == "4" || m.type_pardakht == "1" || m.type_pardakht == "3" || m.type_pardakht == "20" || m.type_pardakht == "2" || m.type_pardakht == "14" || m.type_pardakht == "15" || m.type_pardakht == "18" || m.type_pardakht == "16" || m.type_pardakht == "19"
                        )
                        &&
                        !string.IsNullOrWhiteSpace(n.kh_code) && n.kh_code != "0"
                        &&

                        n.kh_code

                        ==
                        (lk_faktor_hamkar_fk_faktor_hamkar.EditValue != null
                            ? lk_faktor_hamkar_fk_faktor_hamkar.EditValue.ToString()
                            : n.kh_code.ToString())
                        &&

                    (((tarikh_type == 0 ? m.tarikh : m.tarikh2) >= Datefrom

                      &&

                      (tarikh_type == 0 ? m.tarikh : m.tarikh2) <= Dateto)
                      &&
                      n.mablagh_nahaii >= 0

                    )
                    ||
                    (
                     (tarikh_type == 0 ? m.tarikh : m.tarikh2) >= Datefrom
                         &&
                     (tarikh_type == 0 ? m.tarikh : m.tarikh2) <= Dateto)
                    &&
                    (m.type_pardakht == "35"
                     &&
                     (
                         (m.taeed_ok == "1" || m.taed_olaviat == "1" || m.tasvib == "1")
                         &&
                     m.type_pardakht == "35")
                        &&
                     (
                     (

                         (m.typemoavnat == "4" && n.mablagh_nahaii < 0)
                         ||
                         (m.typemoavnat != "4" && n.mablagh_nahaii >= 0)
                     )
                     ||
                     n.code_hamkar != Convert.ToString(lk_faktor_hamkar_fk_faktor_hamkar.EditValue))
                 )
                ))
                           where (m.fk_tbl_poorsant_noe_poorsant == null || (m.fk_tbl_poorsant_noe_poorsant != null && m.tbl_poorsant_noe_poorsant.typemoavnat != 1))
                           select new
                           {
                               // The total_* fields are subqueries over all of tbl_faktor_sel for
                               // the same product, so the date and partner filters do not limit
                               // them. mab_khales gives the price for a positive type 21 line, for
                               // example (4 × 50 − 0) / 4 = 50. For a positive type 32 line it
                               // gives nerkh_aelam × price divided by the count. For any other
                               // line the divisor is null, so the result is null.
                               shidarsadmasroof = shidarsadtakhfif,
                               m.id,
                               radif = n.radif,
                               Irantype = f.Irantype,
                               active = f.active,
                               code = c.code_kala,
                               name_kala = c.name_kala,
                               anbar = f.name_anbar,
                               code_anbar = f.code_anbar,
                               kh_code = e.code_hamkar,
                               nfaktor = n.nfaktor,
                               noe_factor = n.noe_factor,
                               unit1 = c.unit1,
                               unit2 = c.unit2 == null ? "-" : c.unit2,
                               unit3 = c.unit3 == null ? "-" : c.unit3,
                               nkonvart1 = c.unit2txt,
                               nkonvart2 = c.unit3txt == null ? 1 : c.unit3txt,
                               tedad1 = n.tedad1,
                               tedad2 = n.tedad2,
                               tedad3 = n.tedad3,
                               total_tedad_ha = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && x.noe_factor == n.noe_factor && x.nfaktor == n.nfaktor).Sum(x => (decimal?)x.tedad1),
                               tedad_forosh = (n.noe_factor == 2 || n.noe_factor == 21) ? n.tedad1 : null,
                               tedad_barghashti = n.noe_factor == 32 ? n.tedad1 : null,
                               total_tedad_foroosh = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && (x.noe_factor == 2 || x.noe_factor == 21)).Sum(x => (decimal?)(x.noe_factor == 2 || x.noe_factor == 21 ? x.tedad1 : 0)),
                               total_tedad_bargashti = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && x.noe_factor == 32).Sum(x => (decimal?)(x.noe_factor == 32 ? x.tedad1 : 0)),
                               tedad_forosh_khales = (((n.noe_factor == 2 || n.noe_factor == 21) ? n.tedad1 : (decimal?)null)

                                                - ((n.noe_factor == 32) ? n.tedad1 : (decimal?)null)),
                               total_tedad_forosh_khales = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && (x.noe_factor == 2 || x.noe_factor == 21)).Sum(x => (decimal?)(x.noe_factor == 2 || x.noe_factor == 21 ? x.tedad1 : 0))

                                                - context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && x.noe_factor == 32).Sum(x => (decimal?)(x.noe_factor == 32 ? x.tedad1 : 0)),
                               mab_forosh = n.noe_factor == 21 && n.tedad1 > 0 ? n.nerkh_forosh : null,
                               total_mab_forosh = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && x.noe_factor == 21 && x.tedad1 > 0).Sum(x => x.nerkh_forosh),
                               mab_bargashti = n.noe_factor == 32 && n.tedad1 > 0 ? n.nerkh_forosh : null,
                               total_mab_bargashti = context.tbl_faktor_sel.Where(x => x.code_kala == n.code_kala && x.noe_factor == 32 && x.tedad1 > 0).Sum(x => x.nerkh_forosh),
                               total_mablagh_forosh = ((n.noe_factor == 21 && n.tedad1 > 0 ? n.nerkh_forosh : null)
                                   ) - (n.noe_factor == 32 && n.tedad1 > 0 ? n.nerkh_forosh : null),
                               total_mablagh_bargashti = ((n.noe_factor == 32 && n.tedad1 > 0 ? n.nerkh_forosh : null)
                                   ),
                               tedad_khales = (((n.noe_factor == 21) ? n.tedad1 : (decimal?)null)

                                             - ((n.noe_factor == 32) ? n.tedad1 : (decimal?)null))
                                             ,
                               nerkh_forosh = (n.noe_factor == 21) ? n.nerkh_forosh : null,

                               mab_khales = ((n.tedad1 * (n.noe_factor == 21 && n.tedad1 > 0 ? n.nerkh_forosh : null) ?? 0

                                                   ) - (n.nerkh_aelam * (n.noe_factor == 32 && n.tedad1 > 0 ? n.nerkh_forosh : null) ?? 0
                                                                     )) / ((n.noe_factor == 21 && n.tedad1 > 0 ? n.tedad1 : (decimal?)null)

                                             ?? -((n.noe_factor == 32 && n.tedad1 > 0) ? n.tedad1 : (decimal?)null)),
                               total_mablagh_khales = ((n.noe_factor == 21 && n.tedad1 > 0 ? n.nerkh_forosh : null)

                                   ) - (n.noe_factor == 32 && n.tedad1 > 0 ? n.nerkh_forosh : null),
                               poorsant = 0
                           };

            // A system setting read at run time decides whether type 2 lines are counted.
            string zan1 = (string)_mysysvar.basic_select("zan_poorsant1");
            if (zan1 == "1")
            {
                // When the setting is "1", only type 21 and type 32 lines stay. The filter is
                // added before AsEnumerable, so it still runs in SQL.
                res1 = res1.Where(n => n.noe_factor != null && (n.noe_factor == 21 || n.noe_factor == 32));
            }

            // Grouping happens in memory after AsEnumerable, so everything before this point is
            // translated to SQL and everything after runs as LINQ to Objects. Each group holds all
            // rows of one product, so its sale lines (2 and 21) and return lines (32) net against
            // each other.
            var res = res1.AsEnumerable().GroupBy(_ => _.code).Select(res =>
            {
                // The is not 0 test skips zero counts. Null counts pass the test, but Sum ignores
                // them, so a product with no sale lines sums to 0 rather than null.
                var sumtedad_forosh = res.Where(n => n.tedad_forosh is not 0).Sum(n => n.tedad_forosh);
                var sumtedad_barghashti = res.Where(n => n.tedad_barghashti is not 0).Sum(n => n.tedad_barghashti);
                // The net value is the sold count minus the returned count.
                var sum_tedad_forosh_khales = (sumtedad_forosh - sumtedad_barghashti);
                // This sums unit prices, not amounts, and only over type 21 lines with a non-zero
                // sold count.
                var sum_nerkh_forosh_21 = res.Where(n => n.noe_factor == 21 && n.tedad_forosh is not 0).Sum(n => n.nerkh_forosh);
                // Uses the same filters as the sums just above, so these values equal
                // sumtedad_forosh, sumtedad_barghashti and their difference.
                var sumtedad_forosh_ch = res.Where(n => n.tedad_forosh is not 0).Sum(n => n.tedad_forosh);
                var sumtedad_barghashti_ch = res.Where(n => n.tedad_barghashti is not 0).Sum(n => n.tedad_barghashti);
                var sum_tedad_forosh_khales_ch = (sumtedad_forosh_ch - sumtedad_barghashti_ch);

                // Only lines with noe_factor 21 add to the price sum. For products with no type 21
                // lines this sum is 0, so their rate comes out as 0 or null.
                var mab = sum_nerkh_forosh_21 * sum_tedad_forosh_khales_ch;
                // This recomputes the same net count as the _ch variables, so the numerator and
                // divisor below share one factor.
                var sum_tedad_forosh_khales_2 = (res.Where(n => n.tedad_forosh is not 0).Sum(n => n.tedad_forosh) - res.Where(n => n.tedad_barghashti is not 0).Sum(n => n.tedad_barghashti));
                // A zero net count gives a null rate instead of a division by zero. Otherwise mab
                // is divided by the same net count it was multiplied by. For example, prices 5 + 5
                // and net 14 − 2 = 12 give 10 × 12 / 12 = 10, which is the summed type 21 price.
                var shidarsadpor = sum_tedad_forosh_khales_2 == 0 ? null : mab / sum_tedad_forosh_khales_2;

                // Builds one output row per product. poorsant comes from the query's constant 0,
                // and total_mab_khales sums the per-line mab_khales over rows whose tedad_khales
                // is not 0.
                return new
                {
                    key = res.Key,
                    name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                    total_tedad_forosh = sumtedad_forosh,
                    total_tedad_bargashti = sumtedad_barghashti,
                    total_tedad_forosh_khales = sum_tedad_forosh_khales,
                    nerkh_forosh = shidarsadpor,
                    total_mab_forosh = res.Where(n => n.tedad_forosh is not 0).Sum(n => n.mab_forosh),
                    total_mab_bargashti = res.Where(n => n.tedad_barghashti is not 0).Sum(n => n.mab_bargashti),
                    total_mab_khales = res.Where(n => n.tedad_khales is not 0).Sum(n => n.mab_khales),
                    poorsant = res.Select(n => n.poorsant).FirstOrDefault(),
                };
            }).ToList();

            // The list is already materialised by ToList, so binding it to the grid does not run
            // the query again.
            gr.DataSource = res;
        }
    }
}
