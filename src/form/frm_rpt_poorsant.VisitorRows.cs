/*
 * Fills the commission report table for the visitor picked in info_moarefinama, reading rows from
 * ListA and ListP, which must already be loaded. Each row turns whole units and parts into one
 * count, splits it by invoice type 21 or 2, and prices it. A percent comes from tbl_add_poorsant
 * for the current fiscal year: darsad_omdeh for ListA rows, darsad_pakhsh for ListP rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        void load_visitorpich()
        {
            // Throws if no item is selected; this id filters the lists.
            decimal id_visitor = Convert.ToDecimal(info_moarefinama.SelectedItem.Value);
            // The percent lookup matches on this visitor code, not on the id, and becomes 0 when
            // no view row matches.
            decimal cod_visitor = Convert.ToDecimal((from n in db.SaleVisitorViews where n.id == id_visitor select n.cod_visitor).FirstOrDefault());
            // Both projections must keep the same member names, types and order, or Concat will
            // not compile. Example: tedad_kala 3, zirvahed 12, tedad_joz 5 gives 41 units. Under
            // type 21 at nerkh 1000, kol_pakhsh and nerkh_kol_pakhsh are 41000. Under type 2,
            // tedad_kol is -41, nerkh shows 0, and nerkh_kol_pakhsh is -41 times n.nerkh. Any
            // other type gives all zeros. Each row runs its own percent query and gets the default
            // when nothing matches.
            var q = ListA
                .Where(n => n._cod_visitor == id_visitor)
                .Select(n => new
                {
                    n.cod_kala,
                    n.name_kala,
                    teda_kol = n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0,
                    teda_kol2 = n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0,
                    tedad_kol = (n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) - (n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0),
                    nerkh = n.noe_faktor_FK == 21 ? n.nerkh : 0,
                    kol_pakhsh = (n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 21 ? n.nerkh : 0),
                    nerkh_kol_pakhsh2 = (n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 2 ? n.nerkh : 0),
                    nerkh_kol_pakhsh = ((n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 21 ? n.nerkh : 0)) - ((n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 2 ? n.nerkh : 0)),
                    noe_faktor = n.noe_faktor_FK,
                    darsad = (from b in db.tbl_add_poorsant
                              where b.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                              && b.id_tafsil == n.cod_kala
                              && b.cod_visitor_FK == cod_visitor
                              select b.darsad_omdeh).FirstOrDefault()
                })
                .Concat(ListP
                .Where(n => n._cod_visitor == id_visitor)
                .Select(n => new
                {
                    n.cod_kala,
                    n.name_kala,
                    teda_kol = n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0,
                    teda_kol2 = n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0,
                    tedad_kol = (n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) - (n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0),
                    nerkh = n.noe_faktor_FK == 21 ? n.nerkh : 0,
                    kol_pakhsh = (n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 21 ? n.nerkh : 0),
                    nerkh_kol_pakhsh2 = (n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 2 ? n.nerkh : 0),
                    nerkh_kol_pakhsh = ((n.noe_faktor_FK == 21 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 21 ? n.nerkh : 0)) - ((n.noe_faktor_FK == 2 ? (n.tedad_kala * n.zirvahed) + n.tedad_joz : 0) * (n.noe_faktor_FK == 2 ? n.nerkh : 0)),
                    noe_faktor = n.noe_faktor_FK,
                    darsad = (from b in db.tbl_add_poorsant
                              where b.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                              && b.id_tafsil == n.cod_kala
                              && b.cod_visitor_FK == cod_visitor
                              select b.darsad_pakhsh).FirstOrDefault()
                }))
                .ToList();
            foreach (var _q in q)
            {
                // Values go in column order, ListA rows first. Existing rows of dt2 are kept, so a
                // second call appends duplicates.
                dt2.Rows.Add(_q.cod_kala, _q.name_kala, _q.teda_kol, _q.teda_kol2, _q.tedad_kol, _q.nerkh, _q.kol_pakhsh, _q.nerkh_kol_pakhsh2, _q.nerkh_kol_pakhsh, _q.noe_faktor, _q.darsad);
            }
        }
    }
}
