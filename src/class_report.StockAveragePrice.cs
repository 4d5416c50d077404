/*
 * Returns one price for a single detail code over a date range in the logged-in fiscal year.
 * Invoice lines are read with their invoice type and a per-code factor, then collapsed in memory
 * into a net quantity and a rate for each line. Lines with a positive net quantity are grouped by
 * code and passed, together with the full line list, to mandeh_motevaset_kala. The price from its
 * first result is returned, or zero when no line qualifies.
 */
using System.Data.SqlClient;
using System.Linq;

namespace Classic
{
    public static partial class class_report
    {
        /// <summary>
        /// az_date and ta_date are inclusive bounds compared as text with date_factor, so they must
        /// share its format and sort in date order for the range to mean dates.
        /// </summary>
        public static decimal mandeh_motevaset_har_sarfasl( string az_date,string ta_date,decimal cod_sarfasl )
        {
            // A new DatabaseContext is created on each call.
            var db = new Models.DatabaseContext();
            decimal price = 0;
            // Both the line and its invoice must belong to the fiscal year held in
            // form.frm_login.id_tbl_sale_mali, and null counts and rates are read as zero.
            var lst_factor_item = (from fi in db.tbl_factor_item
                       join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                       where fi.id_tbl_sale_mali_FK==form.frm_login.id_tbl_sale_mali
                       && f.id_tbl_sale_mali_FK==form.frm_login.id_tbl_sale_mali
                       && fi.id_tbl_tafsili_Fk==cod_sarfasl
                       &&(string.Compare(f.date_factor,az_date)>=0 &&
                        string.Compare(f.date_factor, ta_date) <= 0)
                       select new
                       {
                           // zirvahed comes from the first tbl_tafsil_end row for this code and
                           // year and multiplies tedad below, so tedad 3, zirvahed 12 and
                           // tedad_joz 5 give a quantity of 41.
                           cod_kala = fi.id_tbl_tafsili_Fk,
                           tedad_kala = (fi.tedad == null) ? 0 : fi.tedad,
                           tedad_joz = (fi.tedad_joz == null) ? 0 : fi.tedad_joz,
                           nerkh = (fi.nerkh == null) ? 0 : fi.nerkh,
                           noe_faktor_FK = f.noe_faktor_FK,
                           id_tbl_faktor_item = fi.id_tbl_faktor_item,
                           zirvahed =db.tbl_tafsil_end.Where(n=>n.id_tbl_sale_mali_FK==form.frm_login.id_tbl_sale_mali
                           && n.id_tbl_tafsil_FK==fi.id_tbl_tafsili_Fk).FirstOrDefault().zirvahed
                       }).ToList();
            // Grouping happens in memory after ToList, one group per invoice line. The in-range
            // types up to 19 add to the balance and the types above 19 subtract from it.
            var mandeh_satrha = (from row in lst_factor_item
                      group row by row.id_tbl_faktor_item into res
                      select new
                      {
                          // Every row already matches cod_sarfasl, so cod_kala equals it; nerkh is
                          // taken from the first row of type 1, 3 or 22 and is null if there is
                          // none.
                          cod_kala = res.Select(n => n.cod_kala).FirstOrDefault(),
                          mandeh = res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19)
                                         .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum()
                                   - res.Where(n => n.noe_faktor_FK > 19)
                                         .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum(),
                          nerkh = res.Where(n => n.noe_faktor_FK == 1 || n.noe_faktor_FK == 3 || n.noe_faktor_FK == 22)
                                         .Select(n => n.nerkh).FirstOrDefault(),
                          mablagh_mandeh = ((res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19)
                                                .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum()
                                           - res.Where(n => n.noe_faktor_FK > 19)
                                                .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum())
                                           * res.Where(n => n.noe_faktor_FK == 1 || n.noe_faktor_FK == 3 || n.noe_faktor_FK == 22)
                                                .Select(n => n.nerkh).FirstOrDefault() == null)
                                           ? 0
                                           : (res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK <= 19)
                                                .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum()
                                           - res.Where(n => n.noe_faktor_FK > 0 && n.noe_faktor_FK > 19)
                                                .Select(m => (m.tedad_kala * m.zirvahed) + m.tedad_joz).Sum())
                                           * res.Where(n => n.noe_faktor_FK == 1 || n.noe_faktor_FK == 3 || n.noe_faktor_FK == 22)
                                                .Select(n => n.nerkh).FirstOrDefault(),
                      }).ToList();
            // Since all rows share one code, this grouping yields at most one group, built only
            // from lines whose net quantity is above zero.
            var lst_motevaset = (from a in mandeh_satrha
                      where a.mandeh > 0
                      group a by a.cod_kala into res
                      orderby res.Key
                      select mandeh_motevaset_kala(res, mandeh_satrha)).ToList();
            // With no positive line the list is empty, and the result is zero.
            if (lst_motevaset.Count > 0)
            {
                // The first result's price is cast to decimal.
                price = (decimal)lst_motevaset.FirstOrDefault().price;
            }
            else
                price = 0;
            // The price returned is zero whenever no line qualified.
            return price;
        }
       
    }
}
