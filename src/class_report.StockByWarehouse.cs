/*
 * Computes the stock balance, in single units, of one item in one warehouse up to a given date.
 * Invoice lines of the logged-in fiscal year are joined to their invoices, filtered by item,
 * warehouse and date, and paired with the item's units per pack. The rows are then netted in
 * memory per invoice line, summed per item and totalled into one decimal. The query reads the
 * static frm_login.id_tbl_sale_mali, so the fiscal year must be set before the call.
 */
using Classic.form;
using Classic.Models;
using Classic.Properties;
using System.Data;
using System.Linq;

namespace Classic
{
    public static partial class class_report
    {
        #region mandeh in one time
        public static decimal mandeh_tedadi_har_sarfasl_ta_tarikh_by_anbar(string ta_date, decimal cod_sarfasl, decimal anbar)
        {
            using (var db = new DatabaseContext())
            {
                // The date test compares the strings as text and includes ta_date itself, so it
                // orders dates correctly only when they all share one fixed-width format. zirvahed
                // is looked up per row from tbl_tafsil_end for the same fiscal year and item.
                // Invoice types of 0 or below later count toward neither side.
                var r = (from fi in db.tbl_factor_item
                         join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                         where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                         where f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                         where fi.id_tbl_tafsili_Fk == cod_sarfasl
                         where fi.id_tbl_anbar_FK == anbar
                         where string.Compare(f.date_factor, ta_date) <= 0
                         select new { cod_kala = fi.id_tbl_tafsili_Fk, tedad_kala = fi.tedad != null ? fi.tedad : 0, tedad_joz = fi.tedad_joz != null ? fi.tedad_joz : 0, f.noe_faktor_FK, fi.id_tbl_faktor_item, zirvahed = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).zirvahed }).ToList();

                // Each invoice row becomes single units: tedad packs times zirvahed plus tedad_joz
                // loose units, e.g. 3 packs of 12 plus 5 gives 41. Types 1 to 19 add to stock and
                // types above 19 subtract.
                var r2 = r.GroupBy(a => a.id_tbl_faktor_item).Select(res => { var kala = res.Select(n => n.cod_kala).FirstOrDefault(); var a = res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19).Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum(); var b = res.Where(n => n.noe_faktor_FK > 19).Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum(); return new { cod_kala = kala, tedad = a - b }; }).ToList();

                // Only one item code passes the filter, so this list holds at most one entry.
                var tedad2 = r2.GroupBy(a => a.cod_kala).OrderBy(a => a.Key).Select(res => new { cod_kala = res.Key, tedad = r2.Where(n => n.cod_kala == res.Key).Sum(n => n.tedad) }).ToList();

                decimal tedad_mojod2;
                // With no matching invoice lines the list is empty and the balance is 0.
                if (tedad2.Count > 0)
                {
                    tedad_mojod2 = tedad2.Sum(n => n.tedad.Value);
                }
                else
                {
                    tedad_mojod2 = 0;
                }

                return tedad_mojod2;
            }
        }
        #endregion
    }
}
