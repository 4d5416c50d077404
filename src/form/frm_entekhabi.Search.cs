/*
 * Runs the form's item search. The filter boxes are parsed into form fields, and a LINQ query
 * joins the in-memory invoice lines with their invoices. The query gives each line names, a unit
 * factor, a group and an amount, and the chosen filters then narrow the result. The typed invoice
 * type picks one of two query shapes, which differ in amount scale, unit factor, description
 * source and display flow. Raw lines go straight to the grid dg. The summed view first rebuilds
 * lst_by_factor, with one row per line, and rpt_res, with one row per invoice and product, and
 * then calls data_filter_by_chk. Values shared with the rest of the form include the lst_tbl_*
 * lists, db, maliyati_sadoogh and frm_login._pelvevio.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using System.Speech.Synthesis;
using Telerik.WinControls.UI;
using System.Data.Entity.Validation;
using Classic.Models;
using Classic.Result.ConstData;
using System.Data.SqlClient;
using System.Net.Http;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_entekhabi : Form
    {
        /// <summary>
        /// No step here catches exceptions, so a number or time box whose text does not parse ends
        /// the click with an exception. Parses written inside filter lambdas throw only when the
        /// query is first enumerated, not when the filter is added.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {

            #region filters

            // An empty box falls back to the stored default range or to 0. Any text that is not a
            // number throws a FormatException from decimal.Parse before any filtering takes place.
            az_cod = ((txt_az_cod_kala.Text.Length > 0) ? decimal.Parse(txt_az_cod_kala.Text.Trim()) : az_cod_);
            ta_cod = ((txt_ta_cod_kala.Text.Length > 0) ? decimal.Parse(txt_ta_cod_kala.Text.Trim()) : ta_cod_);
            // The warehouse code is matched exactly against each line's id_tbl_anbar_FK further
            // down. No range applies to it.
            cod_anbar = ((txt_code_anbar.Text.Length > 0) ? decimal.Parse(txt_code_anbar.Text.Trim()) : 0);
            // The customer range is inclusive at both ends. With both customer boxes empty, every
            // invoice whose customer code lies between 0 and the stored upper default passes.
            az_cod_moshtari = ((txt_az_code_moshtari.Text.Length > 0) ? decimal.Parse(txt_az_code_moshtari.Text) : 0);
            // An empty customer "to" box becomes 99999999, which acts as an open upper bound for
            // the customer range.
            ta_cod_moshtari = ((txt_ta_code_moshtari.Text.Length > 0) ? decimal.Parse(txt_ta_code_moshtari.Text) : Const_app.ta_cod_taraf);
            // When the box is empty, noe_factor is set to 100, but the type filter further down is
            // skipped because the box is empty. The value 100 is therefore never compared against
            // any row.
            noe_factor = (txt_noe_factor.Text != string.Empty ? decimal.Parse(txt_noe_factor.Text) : 100);
            #endregion
              // Lines are built in two ways depending on the invoice type typed in. Types 30, 31,
              // 11 and 12 take this first branch, and type 2 does too when the first _pelvevio row
              // has beton set. Every other type, including an empty box, takes the else branch.
              // The key difference is that this branch stores mablagh divided by 1000 and the
              // other branch does not.
              if (txt_noe_factor.Text == "30" || txt_noe_factor.Text == "31" || txt_noe_factor.Text == "11" || txt_noe_factor.Text == "12" || (txt_noe_factor.Text == "2" && frm_login._pelvevio.FirstOrDefault().beton))
              {

                  // The product and customer ranges are inclusive. Dates are compared as text,
                  // character by character, so they filter as dates only when stored and typed
                  // values share one zero-padded layout; as text, "9" sorts after "10". An empty
                  // "to" date box excludes every row with a non-empty date. Each let repeats its
                  // lookup in lst_tbl_tafsil_end for every line. zarib is the first matching
                  // zirvahed, replaced by 1 when it is 0 or when no row matches. ganon is that
                  // row's id_group_asli, or 0 when no row matches, and grouh is the group's name
                  // or a fixed no-group label.
                  IEnumerable<class_report.rpt_entekhabi> rpt = from fi in lst_tbl_factor_item
                                                   join f in lst_tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                                                   where fi.id_tbl_tafsili_Fk >= az_cod && fi.id_tbl_tafsili_Fk <= ta_cod
                                                   where f.id_tbl_tafsili_Fk >= az_cod_moshtari && f.id_tbl_tafsili_Fk <= ta_cod_moshtari
                                                   where string.Compare(f.date_factor, txt_az_date.Text.Trim()) >= 0 && string.Compare(f.date_factor, txt_ta_date.Text.Trim()) <= 0

                                                   orderby f.sh_factor
                                                   let zarib = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Select(te => te.zirvahed.Value).FirstOrDefault() != 0 ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Select(te => te.zirvahed.Value).FirstOrDefault() : 1
                                                   let mazraa = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Any() ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault().sh_meli_or_eghtesadi : "0"
                                                   let shenaseh_kala = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault()?.shenaseh
                                                   let ganon = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Any() ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault().id_group_asli.Value : 0
                                                   let name_taraf = lst_tbl_tafsil.Where(tf => tf.id_tbl_tafsil == f.id_tbl_tafsili_Fk).FirstOrDefault().name
                                                   let name_kala = lst_tbl_tafsil.Where(tf => tf.id_tbl_tafsil == fi.id_tbl_tafsili_Fk).FirstOrDefault().name
                                                   let grouh = lst_tbl_group_asli.Where(m => m.id_tbl_group_asli == ganon).Select(m => m.name).FirstOrDefault() != null ? lst_tbl_group_asli.Where(m => m.id_tbl_group_asli == ganon).Select(m => m.name).FirstOrDefault() : "بدون گروه"
                                                  
                                                   select new class_report.rpt_entekhabi()
                                                   {

                                                       // mablagh is ((tedad × zarib) + tedad_joz) × nerkh,
                                                       // divided by 1000. When maliyati_sadoogh is set,
                                                       // both levies and the tax are added before the
                                                       // division. Example: tedad 2, zarib 12, tedad_joz 3
                                                       // and nerkh 5000 give (24 + 3) × 5000 = 135000,
                                                       // stored as 135. Adding maliyat 9000 and a levy of
                                                       // 1000 gives 145000, stored as 145.
                                                       avarez_behdasht = fi.avarez_behdasht == null ? 0 : fi.avarez_behdasht,
                                                       avarez_tolid = fi.avarez_tolid == null ? 0 : fi.avarez_tolid,


                                                       noe_faktor_FK = f.noe_faktor_FK,
                                                       time = f.Time,
                                                       DesFactor = f.DesFactor,
                                                       date_factor = f.date_factor,

                                                       _cod_visitor = f.cod_visitor,

                                                       id_tbl_tafsili_Fk = f.id_tbl_tafsili_Fk,
                                                      name_taraf= name_taraf,
                                                      karbar=f.cod_karbar,

                                                       mablagh = maliyati_sadoogh ?

                                                       (((fi.tedad.Value * zarib) + (fi.tedad_joz ?? 0)) * fi.nerkh.Value + (fi.avarez_behdasht ?? 0) + (fi.maliyat ?? 0) + (fi.avarez_tolid ?? 0)) / 1000 :

                                                       ((fi.tedad.Value * zarib) + (fi.tedad_joz ?? 0)) * fi.nerkh.Value / 1000,

                                                       sh_factor = f.sh_factor,

                                                       des_record = fi.des_record,
                                                       id_tbl_anbar_FK = fi.id_tbl_anbar_FK,

                                                       cod_kala = fi.id_tbl_tafsili_Fk,
                                                       name = name_kala,


                                                       tedad = fi.tedad,
                                                       tedad_joz = fi.tedad_joz,
                                                       nerkh = fi.nerkh,
                                                       mab_takh = fi.mab_takh,
                                                       maliyat = fi.maliyat,
                                                       id_tbl_sale_mali_FK = f.id_tbl_sale_mali_FK,
                                                       id_tbl_faktor_item = fi.id_tbl_faktor_item,
                                                       sharh = (f.des_factor_bedun_sanad != null ? f.des_factor_bedun_sanad : lst_tbl_hesab.Where(a=>a.id_tbl_factor_Fk==f.id_tbl_factor).FirstOrDefault()?.des ?? ""),
                                                       grouh = ganon,
                                                       grouh_name = grouh,
                                                       factor_movaghat = f.factor_movaghat,
                                                       sh_meli_or_eghtesadi = mazraa,

                                                       shenaseh=shenaseh_kala,
                                                   };

                  // The two radio buttons narrow the result to final invoices or to provisional
                  // ones. When neither is checked, both kinds are kept.
                  if (rd_ghati.IsChecked)
                  {
                      // Each chosen filter wraps the query in one more Where. All filters
                      // therefore combine with AND, and nothing runs until the query is
                      // enumerated.
                      rpt = rpt.Where(r => r.factor_movaghat == false);

                  }
                  if (rd_movaghat.IsChecked)
                  {
                      rpt = rpt.Where(r => r.factor_movaghat == true);
                  }
                  if (!string.IsNullOrWhiteSpace(txt_az_Time.Text))
                  {
                      // The time box is parsed as a TimeSpan, for example "08:30". Text that does
                      // not parse throws.
                      TimeSpan start = TimeSpan.Parse(txt_az_Time.Text);
                      // A row whose time equals the typed start time is kept.
                      rpt = rpt.Where(r => r.time >= start);
                  }
                  if (!string.IsNullOrWhiteSpace(txt_ta_Time.Text))
                  {
                      TimeSpan start = TimeSpan.Parse(txt_ta_Time.Text);
                      // The local is named start, but it holds the "to" time. A row at exactly
                      // that time is kept.
                      rpt = rpt.Where(r => r.time <= start);
                  }
                  // This repeats the customer range already applied in the query. Both boxes are
                  // parsed again for every row.
                  if (txt_az_code_moshtari.Text != string.Empty && txt_ta_code_moshtari.Text != string.Empty)
                  {
                      // If only one customer box has text, this filter is skipped. Only the
                      // query's range applies then, with its default on the empty side.
                      rpt = rpt.Where(n => n.id_tbl_tafsili_Fk >= decimal.Parse(txt_az_code_moshtari.Text.Trim()) && n.id_tbl_tafsili_Fk <= decimal.Parse(txt_ta_code_moshtari.Text.Trim()));
                  }
                 
                  // A box holding only spaces skips the filter, because both the raw and the
                  // trimmed text must be non-empty.
                  if (txt_sharh.Text != string.Empty && txt_sharh.Text.Trim() != string.Empty)
                  {
                      // Contains is ordinal and case-sensitive. The untrimmed box text is used, so
                      // leading and trailing spaces must match as well.
                      rpt = rpt.Where(a => a.sharh.Contains(txt_sharh.Text));
                  }
                  // noe_factor holds the parsed box value here, because this filter only runs when
                  // the box is not empty.
                  if (txt_noe_factor.Text != string.Empty)
                  {
                      // In this branch the box text is exactly 30, 31, 11, 12 or 2, so this keeps
                      // only invoices of that one type.
                      rpt = rpt.Where(a => a.noe_faktor_FK == noe_factor);
                  }
                  if (txt_az_grouh.Text != string.Empty && txt_ta_grouh.Text != string.Empty)
                  {
                      // Both group boxes must have text. grouh is ganon, which is 0 for a product
                      // with no lst_tbl_tafsil_end row, so a range starting above 0 drops such
                      // products. Group text that does not parse throws at the first enumeration
                      // below, not here.
                      rpt = rpt.Where(n => n.grouh >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.grouh <= decimal.Parse(txt_ta_grouh.Text.Trim()));
                  }
                  if (txt_code_visitor.TextLength > 0)
                  {
                      decimal id_visitor = 0;
                      // The visitor code is parsed once into a local, and the filter compares
                      // against that value. In this branch _cod_visitor is copied from the invoice
                      // with no null default.
                      id_visitor = decimal.Parse(txt_code_visitor.Text);
                      rpt = rpt.Where(n => n._cod_visitor == id_visitor);
                  }

                  // Warehouse code 0 means "all warehouses", because an empty box is parsed to 0
                  // at line 30.
                  if (cod_anbar != 0)
                  {
                      rpt = rpt.Where(a => a.id_tbl_anbar_FK == cod_anbar);
                  }
                  if (!string.IsNullOrEmpty(txt_karbar.Text))
                  {
                      // After the database check below confirms that the name exists, the trimmed
                      // name is compared with == against each row's cod_karbar. This is an exact,
                      // case-sensitive match.
                      string karbar = txt_karbar.Text.Trim();
                      // The user name is checked against tbl_login on every search. An unknown
                      // name stops the search with a message and leaves the grid as it was.
                      if (db.tbl_login.Any(n => n.username == karbar))
                      {
                          rpt = rpt.Where(a => a.karbar == karbar);
                      }
                      else
                      {

                          Class_pelvevio.msg_mirilor_info("کاربر  " + karbar + "در این سال مالی وجود ندارد \n" + "لطفا کد کاربر را درست وارد نمائید");
                          txt_karbar.Focus();
                          txt_karbar.SelectAll();
                          // Returning here also leaves lst_by_factor and rpt_res exactly as the
                          // previous search left them.
                          return;
                      }
                  }
              
                  // With rows found and the sum box unchecked, the grid shows the raw lines and
                  // the method returns. With the sum box checked, execution falls through to build
                  // the per-invoice totals. When no rows are found, the grid is cleared.
                  if (rpt.Any())
                  {
                      if (chk_sum.Checked==false)
                      {
                          // ToList runs the whole deferred query again, with all its filters, and
                          // binds the resulting list. The return after this skips the lists below
                          // and the final sum_dg.
                          dg.DataSource = rpt.ToList();
                          dg.Focus();
                          sum_dg();
                          return;
                      }
                     
                  }
                  else
                  {
                      // This check runs after all filters, so any filter combination that removes
                      // every row clears the grid.
                      dg_clear();
                      Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                      dg.Focus();
                      return;
                  }

                  // lst_by_factor holds one copy per raw line. rpt_res holds one row per invoice
                  // and product. data_filter_by_chk runs only after both lists have been rebuilt.
                  lst_by_factor = new List<class_report.rpt_entekhabi>();
                  // This loop reruns the query and copies each line. Fields not set in this copy,
                  // such as time, factor_movaghat, karbar and _cod_visitor, keep their defaults in
                  // lst_by_factor.
                  foreach (var item in rpt)
                  {
                      class_report.rpt_entekhabi newRowss = new class_report.rpt_entekhabi()
                      {

                          tedad = item.tedad,
                          cod_kala = item.cod_kala,
                          id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                          noe_faktor_FK = item.noe_faktor_FK,
                          name = item.name.ToString(),
                          nerkh = item.nerkh,
                          date_factor = item.date_factor,
                          id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                          mablagh = item.mablagh,
                          sh_factor = item.sh_factor,
                          tedad_joz = item.tedad_joz,
                          avarez_tolid = item.avarez_tolid,
                          avarez_behdasht = item.avarez_behdasht,
                          grouh_name = item.grouh_name,
                          name_taraf = item.name_taraf,
                          des_record = item.des_record,
                          grouh = item.grouh,
                          id_tbl_anbar_FK = item.id_tbl_anbar_FK,
                          mab_takh = item.mab_takh,
                          maliyat = item.maliyat,
                          sharh = item.sharh,
                          id_tbl_faktor_item = item.id_tbl_faktor_item,
                          sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                          shenaseh = item.shenaseh,
                          DesFactor = item.DesFactor
                      };
                      lst_by_factor.Add(newRowss);
                  }
                  // rpt_res is replaced with a new list rather than cleared, so a reference taken
                  // to the old list keeps its old rows.
                  rpt_res = new List<class_report.rpt_entekhabi>();
                  // Lines are grouped first by invoice number and then by product within each
                  // invoice. For example, two lines of product 7 on invoice 12 become one row
                  // holding their summed quantities, amounts, tax and levies.
                  var rpt_by_sh_factor = rpt.GroupBy(a => a.sh_factor);
                  // GroupBy keeps keys in the order they first appear, and rpt is ordered by
                  // sh_factor. rpt_res therefore lists invoices in ascending invoice order, and
                  // lists products within an invoice in the order of their first line.
                  foreach (var x in rpt_by_sh_factor)
                  {

                      // Quantities, amounts, tax and levies are summed. nerkh is a plain mean of
                      // the line rates, not weighted by quantity: rates 100 and 300 on lines of 1
                      // and 9 units give 200. Every other field comes from the first line in the
                      // group.
                      var t = x.GroupBy(a => a.cod_kala).Select(res => new class_report.rpt_entekhabi
                      {
                          cod_kala = res.Key,
                          tedad = res.Sum(n => n.tedad),
                          tedad_joz = res.Sum(n => n.tedad_joz),

                          date_factor = res.Select(n => n.date_factor).FirstOrDefault(),
                          time = res.Select(n => n.time).FirstOrDefault(),
                          id_tbl_anbar_FK = res.Select(n => n.id_tbl_anbar_FK).FirstOrDefault(),
                          id_tbl_sale_mali_FK = res.Select(n => n.id_tbl_sale_mali_FK).FirstOrDefault(),
                          mab_takh = res.Sum(n => n.mab_takh),
                          mablagh = res.Sum(n => n.mablagh),
                          maliyat = res.Sum(n => n.maliyat),
                          name = res.Select(n => n.name).FirstOrDefault(),
                          name_taraf = res.Select(n => n.name_taraf).FirstOrDefault(),
                          nerkh = res.Average(n => n.nerkh),
                          id_tbl_tafsili_Fk = res.Select(n => n.id_tbl_tafsili_Fk).FirstOrDefault(),
                          sh_factor = res.Select(n => n.sh_factor).FirstOrDefault(),




                          avarez_behdasht = res.Sum(n => n.avarez_behdasht),
                          avarez_tolid = res.Sum(n => n.avarez_tolid),
                          noe_faktor_FK = res.Select(n => n.noe_faktor_FK).FirstOrDefault(),
                          grouh_name = res.Select(n => n.grouh_name).FirstOrDefault(),
                          des_record = res.Select(n => n.des_record).FirstOrDefault(),
                          grouh = res.Select(n => n.grouh).FirstOrDefault(),
                          sharh = res.Select(n => n.sharh).FirstOrDefault(),
                          id_tbl_faktor_item = res.Select(n => n.id_tbl_faktor_item).FirstOrDefault(),
                          sh_meli_or_eghtesadi = res.Select(n => n.sh_meli_or_eghtesadi).FirstOrDefault(),
                        shenaseh = res.Select(n => n.shenaseh).FirstOrDefault(),
                        DesFactor = res.Select(n => n.DesFactor).FirstOrDefault()
                      });


                      // t is deferred. This loop runs the grouping projection and copies each
                      // summed row into a new object that goes into rpt_res.
                      foreach (var item in t)
                      {
                          class_report.rpt_entekhabi add = new class_report.rpt_entekhabi()
                          {
                              tedad = item.tedad,
                              time = item.time,
                              cod_kala = item.cod_kala,
                              id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                              noe_faktor_FK = item.noe_faktor_FK,
                              name = item.name.ToString(),
                              nerkh = item.nerkh,
                              date_factor = item.date_factor,
                              id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                              mablagh = item.mablagh,
                              sh_factor = item.sh_factor,
                              tedad_joz = item.tedad_joz,
                              avarez_tolid = item.avarez_tolid,
                              avarez_behdasht = item.avarez_behdasht,
                              grouh_name = item.grouh_name,
                              name_taraf = item.name_taraf,
                              des_record = item.des_record,
                              grouh = item.grouh,
                              id_tbl_anbar_FK = item.id_tbl_anbar_FK,
                              mab_takh = item.mab_takh,
                              maliyat = item.maliyat,
                              sharh = item.sharh,
                              id_tbl_faktor_item = item.id_tbl_faktor_item,
                              sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                              shenaseh = item.shenaseh,
                              DesFactor= item.DesFactor

                          };
                          rpt_res.Add(add);
                      }
                  }

                  // After this call, control passes the else branch and reaches the final sum_dg.
                  data_filter_by_chk();


              }
              else
              {

                  // This query and each Where chained onto it stay deferred. Every later Any,
                  // ToList, foreach and GroupBy reruns the joins and lookups over the in-memory
                  // lists. The exception is a customer range typed at line 391, because its ToList
                  // fixes the rows from that point on.
                  var rpt = from fi in lst_tbl_factor_item
                            join f in lst_tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                            where fi.id_tbl_tafsili_Fk >= az_cod && fi.id_tbl_tafsili_Fk <= ta_cod
                            where f.id_tbl_tafsili_Fk >= az_cod_moshtari && f.id_tbl_tafsili_Fk <= ta_cod_moshtari
                            where string.Compare(f.date_factor, txt_az_date.Text.Trim()) >= 0 && string.Compare(f.date_factor, txt_ta_date.Text.Trim()) <= 0
                            orderby f.sh_factor

                            let sharh_factor= lst_tbl_hesab.Where(a=>a.id_tbl_factor_Fk== f.id_tbl_factor).Any() ? lst_tbl_hesab.Where(a=>a.id_tbl_factor_Fk== f.id_tbl_factor).FirstOrDefault().des.ToString() : ""
                            let zarib = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Any() ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault().zirvahed.Value : 1
                            let mazraa = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Any() ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault().sh_meli_or_eghtesadi : "0"
                            let shenaseh_kala = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault()?.shenaseh
                            let ganon = lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).Any() ? lst_tbl_tafsil_end.Where(te => te.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).FirstOrDefault().id_group_asli.Value : 0
                            let name_taraf = lst_tbl_tafsil.Where(tf => tf.id_tbl_tafsil == f.id_tbl_tafsili_Fk).FirstOrDefault().name
                            let name_kala = lst_tbl_tafsil.Where(tf => tf.id_tbl_tafsil == fi.id_tbl_tafsili_Fk).FirstOrDefault().name
                            let grouh = lst_tbl_group_asli.Where(m => m.id_tbl_group_asli == ganon).Select(m => m.name).FirstOrDefault() != null ? lst_tbl_group_asli.Where(m => m.id_tbl_group_asli == ganon).Select(m => m.name).FirstOrDefault() : "بدون گروه"

                            select new class_report.rpt_entekhabi()
                            {
                                // This projection differs from the first branch in four ways.
                                // mablagh is not divided by 1000. zarib keeps a stored zirvahed of
                                // 0 instead of using 1: with tedad 5, tedad_joz 2 and nerkh 1000,
                                // this branch gives (0 + 2) × 1000 = 2000, where the first branch
                                // gives (5 × 1 + 2) × 1000 / 1000 = 7. sharh comes only from
                                // lst_tbl_hesab. A missing visitor becomes 0, and a missing
                                // des_record becomes a single space.
                                avarez_behdasht = fi.avarez_behdasht == null ? 0 : fi.avarez_behdasht,
                                avarez_tolid = fi.avarez_tolid == null ? 0 : fi.avarez_tolid,

                                noe_faktor_FK = f.noe_faktor_FK,
                                time = f.Time,
                                date_factor = f.date_factor,
                                _cod_visitor = f.cod_visitor == null ? 0 : f.cod_visitor.Value,

                                id_tbl_tafsili_Fk = f.id_tbl_tafsili_Fk,
                                name_taraf = name_taraf,
                                karbar = f.cod_karbar,

                                mablagh = maliyati_sadoogh ?

                                ((fi.tedad.Value * zarib) + (fi.tedad_joz ?? 0)) * fi.nerkh.Value + (fi.avarez_behdasht ?? 0) + (fi.maliyat ?? 0) + (fi.avarez_tolid ?? 0) :

                               ((fi.tedad.Value * zarib) + (fi.tedad_joz ?? 0)) * fi.nerkh.Value,


                                sh_factor = f.sh_factor,

                                des_record = fi.des_record == null ? " " : fi.des_record,
                                id_tbl_anbar_FK = fi.id_tbl_anbar_FK,

                                cod_kala = fi.id_tbl_tafsili_Fk,
                                name = name_kala,

                                tedad = fi.tedad,
                                tedad_joz = fi.tedad_joz,
                                nerkh = fi.nerkh,
                                mab_takh = fi.mab_takh,
                                maliyat = fi.maliyat,
                                id_tbl_sale_mali_FK = f.id_tbl_sale_mali_FK,
                                id_tbl_faktor_item = fi.id_tbl_faktor_item,
                                sharh = sharh_factor,

                                grouh = ganon,
                                grouh_name = grouh,

                                factor_movaghat = f.factor_movaghat,


                                sh_meli_or_eghtesadi = mazraa,
                              
                                shenaseh= shenaseh_kala,
                                DesFactor = f.DesFactor,
                            };

                  // Here the emptiness check runs before the filters and is repeated after them at
                  // line 434. When the filters remove every row, the grid is cleared without
                  // changing the focus.
                  if (rpt.Any())
                  {
                      if (rd_ghati.IsChecked)
                      {
                          rpt = rpt.Where(r => r.factor_movaghat == false);
                      }
                      if (rd_movaghat.IsChecked)
                      {
                          rpt = rpt.Where(r => r.factor_movaghat == true);
                      }
                      if (!string.IsNullOrWhiteSpace(txt_az_Time.Text))
                      {
                          TimeSpan start = TimeSpan.Parse(txt_az_Time.Text);
                          rpt = rpt.Where(r => r.time >= start);
                      }
                      if (!string.IsNullOrWhiteSpace(txt_ta_Time.Text))
                      {
                          TimeSpan start = TimeSpan.Parse(txt_ta_Time.Text);
                          rpt = rpt.Where(r => r.time <= start);
                      }
                      if (txt_az_code_moshtari.Text != string.Empty && txt_ta_code_moshtari.Text != string.Empty)
                      {
                          // Because of this ToList, the later filters work on a fixed list rather
                          // than on the query.
                          rpt = rpt.Where(n => n.id_tbl_tafsili_Fk >= decimal.Parse(txt_az_code_moshtari.Text.Trim()) && n.id_tbl_tafsili_Fk <= decimal.Parse(txt_ta_code_moshtari.Text.Trim())).ToList();
                      }
                 
                      if (txt_sharh.Text != string.Empty && txt_sharh.Text.Trim() != string.Empty)
                      {
                          rpt = rpt.Where(a => a.sharh.Contains(txt_sharh.Text));
                      }
                      if (txt_noe_factor.Text != string.Empty)
                      {
                          // This branch receives every type other than 30, 31, 11 and 12, type 2
                          // when beton is not set, and text such as "030", which fails the exact
                          // text test but parses to 30 here.
                          rpt = rpt.Where(a => a.noe_faktor_FK == noe_factor);
                      }
                      if (txt_az_grouh.Text != string.Empty && txt_ta_grouh.Text != string.Empty)
                      {
                          rpt = rpt.Where(n => n.grouh >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.grouh <= decimal.Parse(txt_ta_grouh.Text.Trim()));
                      }
                      if (txt_code_visitor.TextLength > 0)
                      {
                          decimal id_visitor = 0;
                          id_visitor = decimal.Parse(txt_code_visitor.Text);
                          // A missing visitor was mapped to 0 in the query, so a visitor code of 0
                          // matches invoices that have no visitor.
                          rpt = rpt.Where(n => n._cod_visitor == id_visitor);
                      }

                      if (cod_anbar != 0)
                      {
                          rpt = rpt.Where(a => a.id_tbl_anbar_FK == cod_anbar);
                      }
                      // This uses the same user check as line 152. An unknown name returns before
                      // either list is rebuilt.
                      if (!string.IsNullOrEmpty(txt_karbar.Text))
                      {
                          string karbar = txt_karbar.Text.Trim();
                          if (db.tbl_login.Any(n => n.username == karbar))
                          {
                              rpt = rpt.Where(a => a.karbar == karbar);
                          }
                          else
                          {

                              Class_pelvevio.msg_mirilor_info("کاربر  " + karbar + "در این سال مالی وجود ندارد \n" + "لطفا کد کاربر را درست وارد نمائید");
                              txt_karbar.Focus();
                              txt_karbar.SelectAll();
                              // Here too, the return leaves the grid, lst_by_factor and rpt_res
                              // unchanged.
                              return;
                          }
                      }

                      if (rpt.Any())
                      {
                          // Unlike the first branch, there is no return after filling the grid.
                          // Both lists are always rebuilt and data_filter_by_chk always runs,
                          // whatever the state of the sum box.
                          if (chk_sum.Checked==false)
                          {
                              // ToList runs the deferred query once more, with every filter
                              // applied so far, and binds that list to the grid.
                              dg.DataSource = rpt.ToList();
                              dg.Focus();

                              sum_dg();
                          }
                      }
                      else
                      {
                          dg_clear();
                          Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                          // This return skips the final sum_dg. The empty case of the outer check
                          // does not return, so it still reaches that call.
                          return;
                      }


                      // Unlike the first branch, time is copied here, so lst_by_factor rows keep
                      // their invoice time.
                      lst_by_factor = new List<class_report.rpt_entekhabi>();
                      foreach (var item in rpt)
                      {
                          class_report.rpt_entekhabi newRowss = new class_report.rpt_entekhabi()
                          {
                              time=item.time,
                              tedad = item.tedad,
                              cod_kala = item.cod_kala,
                              id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                              noe_faktor_FK = item.noe_faktor_FK,
                              name = item.name.ToString(),
                              nerkh = item.nerkh,
                              date_factor = item.date_factor,
                              id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                              mablagh = item.mablagh,
                              sh_factor = item.sh_factor,
                              tedad_joz = item.tedad_joz,
                              avarez_tolid = item.avarez_tolid,
                              avarez_behdasht = item.avarez_behdasht,
                              grouh_name = item.grouh_name,
                              name_taraf = item.name_taraf,
                              des_record = item.des_record,
                              grouh = item.grouh,
                              id_tbl_anbar_FK = item.id_tbl_anbar_FK,
                              mab_takh = item.mab_takh,
                              maliyat = item.maliyat,
                              sharh = item.sharh,
                              id_tbl_faktor_item = item.id_tbl_faktor_item,
                              sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                              shenaseh = item.shenaseh,
                              DesFactor = item.DesFactor
                          };


                          lst_by_factor.Add(newRowss);
                      }
                      rpt_res = new List<class_report.rpt_entekhabi>();
                      // Grouping works as in the first branch, but mablagh here is in full units.
                      // The lines that sum to 135 there sum to 135000 here.
                      var rpt_by_sh_factor = rpt.GroupBy(a => a.sh_factor);
                      foreach (var x in rpt_by_sh_factor)
                      {

                          var t = x.GroupBy(a => a.cod_kala).Select(res => new class_report.rpt_entekhabi
                          {
                              cod_kala = res.Key,

                              tedad = res.Sum(n => n.tedad),
                              tedad_joz = res.Sum(n => n.tedad_joz),

                              date_factor = res.Select(n => n.date_factor).FirstOrDefault(),
                              time = res.Select(n => n.time).FirstOrDefault(),
                              id_tbl_anbar_FK = res.Select(n => n.id_tbl_anbar_FK).FirstOrDefault(),
                              id_tbl_sale_mali_FK = res.Select(n => n.id_tbl_sale_mali_FK).FirstOrDefault(),
                              mab_takh = res.Sum(n => n.mab_takh),
                              mablagh = res.Sum(n => n.mablagh),
                              maliyat = res.Sum(n => n.maliyat),
                              name = res.Select(n => n.name).FirstOrDefault(),
                              name_taraf = res.Select(n => n.name_taraf).FirstOrDefault(),
                              nerkh = res.Average(n => n.nerkh),
                              id_tbl_tafsili_Fk= res.Select(n => n.id_tbl_tafsili_Fk).FirstOrDefault(),

                              sh_factor = res.Select(n => n.sh_factor).FirstOrDefault(),

                              avarez_behdasht = res.Sum(n => n.avarez_behdasht),
                              avarez_tolid = res.Sum(n => n.avarez_tolid),
                              noe_faktor_FK = res.Select(n => n.noe_faktor_FK).FirstOrDefault(),
                              grouh_name = res.Select(n => n.grouh_name).FirstOrDefault(),
                              des_record = res.Select(n => n.des_record).FirstOrDefault(),
                              grouh = res.Select(n => n.grouh).FirstOrDefault(),
                              sharh = res.Select(n => n.sharh).FirstOrDefault(),
                              id_tbl_faktor_item = res.Select(n => n.id_tbl_faktor_item).FirstOrDefault(),
                              sh_meli_or_eghtesadi = res.Select(n => n.sh_meli_or_eghtesadi).FirstOrDefault(),
                              shenaseh = res.Select(n => n.shenaseh).FirstOrDefault(),
                              DesFactor = res.Select(n => n.DesFactor).FirstOrDefault(),
                          });


                          // As in the first branch, this loop runs the deferred grouping
                          // projection and stores a fresh copy of each summed row in rpt_res.
                          foreach (var item in t)
                          {
                              class_report.rpt_entekhabi add = new class_report.rpt_entekhabi()
                              {
                                  tedad = item.tedad,
                                  time=item.time,
                                  cod_kala = item.cod_kala,
                                  id_tbl_tafsili_Fk = item.id_tbl_tafsili_Fk,
                                  noe_faktor_FK = item.noe_faktor_FK,
                                  name = item.name.ToString(),
                                  nerkh = item.nerkh,
                                  date_factor = item.date_factor,
                                  id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                                  mablagh = item.mablagh,
                                  sh_factor = item.sh_factor,
                                  tedad_joz = item.tedad_joz,
                                  avarez_tolid = item.avarez_tolid,
                                  avarez_behdasht = item.avarez_behdasht,
                                  grouh_name = item.grouh_name,
                                  name_taraf = item.name_taraf,
                                  des_record = item.des_record,
                                  grouh = item.grouh,
                                  id_tbl_anbar_FK = item.id_tbl_anbar_FK,
                                  mab_takh = item.mab_takh,
                                  maliyat = item.maliyat,
                                  sharh = item.sharh,
                                  id_tbl_faktor_item = item.id_tbl_faktor_item,
                                  sh_meli_or_eghtesadi = item.sh_meli_or_eghtesadi,
                                  shenaseh = item.shenaseh,
                                  DesFactor=item.DesFactor
                              };
                              rpt_res.Add(add);
                          }
                      }

                      // With the sum box unchecked, sum_dg has already run above, and it runs once
                      // more at the end of the method after this call.
                      data_filter_by_chk();
                  }
                  else
                  {

                      // Here the unfiltered query was already empty, so no filter ran. No return
                      // follows, so the final sum_dg still runs.
                      dg_clear();
                      Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                      // Focus moves to the grid here. The empty result after filtering does not
                      // move it.
                      dg.Focus();
                  }




              }
          
            // This is reached after the grouped path in either branch and after the empty-result
            // path at line 568. Every other path has already returned.
            sum_dg();
        }
    }
}
