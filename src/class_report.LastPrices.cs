/*
 * Looks up the last unit price (nerkh) recorded on invoice lines in the current fiscal year, taken
 * from frm_login.id_tbl_sale_mali. Each method opens its own DatabaseContext, filters
 * tbl_factor_item, orders newest first and takes the first row's nerkh. When nothing matches, or
 * nerkh is null, the result is zero. The methods differ in which invoice types count and in what
 * "newest" means: invoice number, invoice date or line id.
 */
using System;
using System.Linq;
using System.Data.Common;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Data.Entity;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Data.Entity.Infrastructure;
using Classic;
using PosInterface;
using Classic.Properties;
using System.Windows.Forms;
using Classic.Models;
using Classic.form;
using System.Linq.Expressions;
using System.Security.Cryptography;
using NAudio.Wave;
using System.Net.NetworkInformation;
using Telerik.WinControls.Primitives;
using Stimulsoft.Report;
using Telerik.WinControls;

namespace Classic
{
    public static partial class class_report
    {

        /// <summary>
        /// Considers only invoices dated on or before ta_date, compared as strings, so dates must
        /// share one fixed-width sortable format for the cutoff to hold.
        /// </summary>
        public static decimal mandeh_akharin_harcod_ta_date(string ta_date, decimal cod_tafsil)
        {
            decimal va = 0;
            using (var db = new DatabaseContext())
            {
                var qfi = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && string.Compare(a.tbl_factor.date_factor, ta_date) <= 0).Select(a => new { cod = a.id_tbl_tafsili_Fk, noe_factor = a.tbl_factor.noe_faktor_FK, nerkh = a.nerkh, sh_factor = a.tbl_factor.sh_factor });
                // If no line exists up to the date, the method returns 0.
                if (qfi.Any())
                {
                    var tch = qfi.Where(a => a.cod == cod_tafsil);
                    // Counts invoice types 1 to 19 inclusive, and picks the newest by invoice
                    // number rather than by date.
                    var tofrosh = from a in tch where a.noe_factor > 0 && a.noe_factor <= 19 orderby a.sh_factor descending select a;
                    var fi = (from a in tofrosh select new { mot = a.nerkh }).FirstOrDefault();
                    if (fi != null)
                    {
                        // A null nerkh on the newest matching row gives 0.
                        va = fi.mot ?? 0;
                    }

                }
            }

            return va;
        }
        public static decimal mandeh_akharin_harcod(decimal cod_tafsil)
        {
            decimal va;

            // When this setting is on, the method returns zero and skips the query.
            if (Class_pelvevio.DontShowNerkhKharid())
            {
                va = decimal.Zero;
            }
            else
            {
                using (var db = new DatabaseContext())
                {
                    // Only invoice types 1 and 3 count, and rows that share the latest date are
                    // not ordered any further.
                    va = (from fi in db.tbl_factor_item.AsNoTracking() where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && fi.id_tbl_tafsili_Fk == cod_tafsil && (fi.tbl_factor.noe_faktor_FK == 1 || fi.tbl_factor.noe_faktor_FK == 3) orderby fi.tbl_factor.date_factor descending select fi.nerkh ?? 0).FirstOrDefault();
                }
            }
            return va;
        }
        public static decimal mandeh_akharin_forosh_harcod(decimal cod_tafsil)
        {
            decimal va = 0;
            using (var db = new DatabaseContext())
            {
                // Only invoice type 21 counts here.
                var item = (from fi in db.tbl_factor_item where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && fi.id_tbl_tafsili_Fk == cod_tafsil && fi.tbl_factor.noe_faktor_FK == 21 orderby fi.tbl_factor.date_factor descending select new { nerkh = fi.nerkh ?? 0 }).FirstOrDefault();
                if (item != null)
                {
                    va = Convert.ToDecimal(item.nerkh);

                }
            }
            return va;
        }
        public static string nerkh_akharin_forosh_harcod(decimal cod_tafsil, decimal cod_kala)
        {
            decimal va;
            // A zero for either code returns "0" before any query runs.
            if (cod_tafsil == 0 || cod_kala == 0) return "0";
            using (var db = new DatabaseContext())
            {
                // cod_kala is matched against the line's tafsili, cod_tafsil against the invoice
                // header's, and the highest line id is taken as the latest.
                var q = (from fi in db.tbl_factor_item.AsNoTracking() where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && fi.id_tbl_tafsili_Fk == cod_kala && fi.tbl_factor.id_tbl_tafsili_Fk == cod_tafsil orderby fi.id_tbl_faktor_item descending select fi.nerkh ?? 0).FirstOrDefault();
                va = q;
                return va.ToString();
            }

        }
    }

}
