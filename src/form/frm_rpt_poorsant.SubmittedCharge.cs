/*
 * Builds a per-line commission report for one visitor in the fiscal year chosen at login. View
 * rows are loaded into memory first, then each line's unit count and sale and return amounts are
 * computed, and a percentage is looked up in tbl_add_poorsant. Rows are not grouped, so a product
 * on several invoices gives several entries.
 */
using Classic.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar.SuperGrid;
using Classic.Models.DTO;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        #region Get Query Poorsant_Sell

        /// <summary>
        /// id_visitor is matched against each row's cod_tafsili, while cod_visitor only keys the
        /// percentage lookup.
        /// </summary>
        public IEnumerable<object> GetSubmittedCharge(decimal id_visitor, decimal cod_visitor)
        {
            // ToList runs this query for the whole fiscal year, so the visitor filter below runs
            // in memory, not in SQL.
            var rows = (from kfr in db.v_fmenu
                        where kfr.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        select new
                        {
                            cod_kala = kfr.cod_kala,
                            name_kala = kfr.name_kala,
                            noe_faktor_FK = kfr.noe_faktor_FK,
                            tedad_kala = kfr.tedad_kala,
                            zirvahed = kfr.zirvahed,
                            tedad_joz = kfr.tedad_joz,
                            nerkh = kfr.nerkh,
                            _cod_visitor = kfr.cod_tafsili
                        }).ToList();

            // darsad is queried once per row, twice when a match exists, and falls back to 0 when
            // no entry or no darsad_khordeh value is found.
            var q = from kfr in rows
                    where kfr._cod_visitor == id_visitor
                    select new
                    {
                        // Units are tedad_kala * zirvahed + tedad_joz, and nerkh is reported as 0
                        // for returns. Type 21 counts as a sale and type 2 as a return. Example: 3
                        // packs of 12 plus 5 singles at nerkh 1000 give tedad_forosh 41 and
                        // mablagh_forosh 41000 on type 21. On type 2 they give mablagh_khales
                        // -41000.
                        cod_kala = kfr.cod_kala,
                        name_kala = kfr.name_kala,
                        tedad_forosh = (kfr.noe_faktor_FK == 21) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0,
                        tedad_bargasht = (kfr.noe_faktor_FK == 2) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0,
                        tedad_khales = ((kfr.noe_faktor_FK == 21) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0) - ((kfr.noe_faktor_FK == 2) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0),
                        nerkh = (kfr.noe_faktor_FK == 21) ? kfr.nerkh : 0,
                        mablagh_forosh = ((kfr.noe_faktor_FK == 21) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0) * ((kfr.noe_faktor_FK == 21) ? kfr.nerkh : 0),
                        mablagh_bargasht = ((kfr.noe_faktor_FK == 2) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0) * ((kfr.noe_faktor_FK == 2) ? kfr.nerkh : 0),
                        mablagh_khales = (((kfr.noe_faktor_FK == 21) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0) * ((kfr.noe_faktor_FK == 21) ? kfr.nerkh : 0)) - (((kfr.noe_faktor_FK == 2) ? ((kfr.tedad_kala * kfr.zirvahed) + kfr.tedad_joz) : 0) * ((kfr.noe_faktor_FK == 2) ? kfr.nerkh : 0)),
                        noe_faktor_FK = kfr.noe_faktor_FK,
                        darsad = (db.tbl_add_poorsant.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                                          && n.id_tafsil == kfr.cod_kala
                                                                          && n.cod_visitor_FK == cod_visitor)?.darsad_khordeh) != null ? db.tbl_add_poorsant.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                                                                                                                                          && n.id_tafsil == kfr.cod_kala
                                                                                                                                                                          && n.cod_visitor_FK == cod_visitor)?.darsad_khordeh : 0
                    };
            // Materializing here makes the per-row lookups run now, not when the caller
            // enumerates.
            return q.ToList();
        }
        #endregion
    }
}
