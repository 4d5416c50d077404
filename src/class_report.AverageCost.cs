/*
 * Computes the average purchase rate of one tafsili code up to a date, within the logged-in fiscal
 * year. Matching invoice rows are read through DatabaseContext, copied into DataInTbl_FactorItem
 * records and passed to Mohasebeh_motevasetKala.motevaset(), whose result is rounded. The result
 * is 0 when DontShowNerkhKharid() is true, and 1 when no row matches or an exception is thrown.
 */
using Classic.DTOs.Motevasetkharid;
using Classic.form;
using Classic.Models;
using System;
using System.Data;
using System.Linq;

namespace Classic
{
    public static partial class class_report
    {
        public static decimal Motevaset_Test(string ta_date, decimal cod_sarfasl)
        {
            // Checked before any database access, so hiding purchase rates skips the query
            // entirely.
            if (Class_pelvevio.DontShowNerkhKharid())
                return 0;
            try
            {
                using (DatabaseContext db = new DatabaseContext())
                {
                    // Dates are compared as strings, so ta_date itself is included and the cut-off
                    // follows chronology only if all dates share one fixed-width format. Ordering
                    // by date and then item id fixes the sequence of rows from the same day.
                    var faktorItems = db.tbl_factor_item
                                   .Where(fi => fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                   .Where(fi => fi.id_tbl_tafsili_Fk == cod_sarfasl &&
                                                fi.tbl_factor.noe_faktor_FK != 0 &&
                                                string.Compare(fi.tbl_factor.date_factor, ta_date) <= 0)
                                   .OrderBy(fi => fi.tbl_factor.date_factor)
                                   .ThenBy(fi => fi.id_tbl_faktor_item)
                                   .Select(fi => new
                                   {
                                       fi,
                                       z = (db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk)
                                       .zirvahed) ?? 1
                                   })
                                   .Select(x => new
                                   {
                                       x.fi,
                                       x.z,
                                       x.fi.tbl_factor.noe_faktor_FK,
                                       x.fi.tbl_factor.date_factor
                                   });

                    var mohasebeh_motevastKala = new Mohasebeh_motevasetKala();

                    if (faktorItems.Any())
                    { 
                        mohasebeh_motevastKala.DataInTblFactorItems = faktorItems.Select(fi => new DataInTbl_FactorItem
                        {
                            noe_factor = fi.noe_faktor_FK.Value,
                            tedad = fi.fi.tedad.Value,
                            nerkh = fi.fi.nerkh.Value,
                            cod_kala = fi.fi.id_tbl_tafsili_Fk.Value,
                            date = fi.date_factor,
                            Id_Factoritem = fi.fi.id_tbl_faktor_item
                        }).ToList();
                        // Rounded to 5 decimals, so 12.3456789 becomes 12.34568.
                        return Math.Round(mohasebeh_motevastKala.motevaset(), 5);
                    }
                    else
                    {
                        // Callers get the same value here as from the catch below.
                        return 1;
                    }
                }
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns Motevaset_Test's result with the same arguments.
        /// </summary>
        public static decimal mab_motevaset_har_sarfasl_ta_tarikh_new(string ta_date, decimal cod_sarfasl)
        {

            return Motevaset_Test(ta_date, cod_sarfasl);
        }
    }
}
