/*
 * Both methods total stock figures for the tafsili codes from az_cod through ta_cod, using the
 * fiscal year in frm_login.id_tbl_sale_mali and factors of type 1, 22 or 3 dated up to ta_date.
 * The first method loads the matching factor items once and, for each code, sums quantities scaled
 * by that code's zirvahed factor. The second method lists the distinct matching codes and, for
 * each code, multiplies its quantity balance from Class_pelvevio by an average rate. That rate
 * comes from one of two routines, chosen through frm_login._pelvevio. Both methods round the total
 * to three decimals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using Classic.form;
using Classic.Models;
namespace Classic
{
    public static partial class class_report
    {
        #region getMtevasetMozon
        /// <summary>
        /// Returns a total of quantities scaled by each code's zirvahed factor, not a balance
        /// multiplied by a rate.
        /// </summary>
        public static decimal sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new_test(string ta_date, decimal az_cod, decimal ta_cod)
        {

            #region Fetch from DB
            // The using block disposes the context only after the items are loaded and summed.
            using (var db = new DatabaseContext())
            {
                // date_factor is compared with ta_date as a string, so both must use the same
                // sortable format. z reads the code's zirvahed for this fiscal year and is 1 when
                // no tbl_tafsil_end row has a value.
                var query =
                    db.tbl_factor_item
                    .Where(fi =>
                        fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                        fi.id_tbl_tafsili_Fk >= az_cod &&
                        fi.id_tbl_tafsili_Fk <= ta_cod
                    )
                    .Where(fi =>
                        (
                        fi.tbl_factor.noe_faktor_FK == 1 ||
                        fi.tbl_factor.noe_faktor_FK == 22 ||
                        fi.tbl_factor.noe_faktor_FK == 3
                        )
                        &&
                        string.Compare(fi.tbl_factor.date_factor, ta_date) <= 0
                    )
                    .Select(fi => new
                        {
                            fi.id_tbl_tafsili_Fk.Value,
                            fi.tedad,
                            tedad_joz = fi.tedad_joz ?? 0,
                            nerkh = fi.nerkh ?? 0,
                            noe = fi.tbl_factor.noe_faktor_FK,
                            z = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Select(n => n.zirvahed).FirstOrDefault() ?? 1
                        }
                    );

                // The query runs here, so the grouping below is done in memory.
                var items = query.ToList();
                #endregion

                #region Single list query
                // With z=10, tedad=2 and tedad_joz=3, a group whose highest type is 22 gives
                // 10*(2+3)=50. Any other group gives 10*2+3=23.
                var result = items.GroupBy(f => f.Value).Select(g =>
                               (g.Key, g.Max(f => f.noe) == 22 ?
                                      g.Sum(f => (f.z) * (f.tedad + f.tedad_joz)) :
                                      g.Sum(f => f.z * f.tedad + (f.tedad_joz))
                                   )
                           ).ToList();
                #endregion

                // Sum over nullable values skips nulls and returns 0 for no groups, so .Value
                // below does not throw.
                var sum_motevaset_sarasl_ta_tarikh = result.Sum(f => f.Item2);

                return Math.Round(sum_motevaset_sarasl_ta_tarikh.Value, 3);
            }

        }
        public static decimal sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new(string ta_date, decimal az_cod, decimal ta_cod)
        {
            DatabaseContext db = new DatabaseContext();
            // Distinct makes the loop below handle each code once.
            var  all_sarfasl = db.tbl_factor_item

                                        .Where(a=>a.id_tbl_sale_mali_FK== Classic.form.frm_login.id_tbl_sale_mali)
                                        .Where(a=>(a.tbl_factor.noe_faktor_FK == 1 || a.tbl_factor.noe_faktor_FK == 22 || a.tbl_factor.noe_faktor_FK == 3)
                                        && String.Compare(a.tbl_factor.date_factor, ta_date) <= 0)
                                        .Where(a=>a.id_tbl_tafsili_Fk >= az_cod)
                                        .Where(a=>a.id_tbl_tafsili_Fk <= ta_cod)
                                  .Select(a=> new {cod=(a.id_tbl_tafsili_Fk.Value)})
                                        .Distinct()
                                        .ToList();
            decimal? egv = 0;
            decimal ms = 0;
            // An empty list leaves the total at 0.
            if (all_sarfasl.Count > 0)
            {
                foreach (var a in all_sarfasl)
                {
                    decimal mande_tedadi_ta_tarikh=0;
                    decimal mtevaset_sarasl_ta_tarikh=0;
                    mande_tedadi_ta_tarikh = Class_pelvevio.mandeh_tedadi_kala_ta_date(ta_date, a.cod);
                    // Codes with a zero balance are skipped, so the averaging routine is not
                    // called for them.
                    if (mande_tedadi_ta_tarikh != 0)
                    {
                        // The averaging routine is chosen by whether any entry in frm_login._pelvevio
                        // has miyangin_mozon set; the same choice applies to every code in this
                        // call.
                        mtevaset_sarasl_ta_tarikh = frm_login._pelvevio.Any(n=>n.miyangin_mozon) == true ? mab_motevaset_har_sarfasl_ta_tarikh(ta_date, a.cod) : mab_motevaset_har_sarfasl_ta_tarikh_new(ta_date, a.cod);
                        // For example, a balance of 4 at an average rate of 2.5 adds 10 to the
                        // total.
                        ms = mande_tedadi_ta_tarikh * mtevaset_sarasl_ta_tarikh;
                        egv = egv + ms;
                    }
                }

            }
            else
            {
                egv = 0;
            }
            return Convert.ToDecimal(Math.Round(egv.Value, 3));
        }
        #endregion
    }
}
