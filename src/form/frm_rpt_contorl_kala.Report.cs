/*
 * Builds a per-item stock control report for the current fiscal year when the select button is
 * clicked, and binds it to the grid dg. The handler reads code, date, warehouse and agent filters
 * from text boxes and loads the matching invoice lines joined to their invoices. Each line's
 * quantity is converted to a total in smaller units. Lines are then split by invoice type into
 * opening, incoming and outgoing buckets, each summed per item code and valued with an average
 * cost from class_report chosen by the mozon flag. The buckets are merged into the form's li list,
 * a balance and value are worked out per item, and a totals row is appended before binding.
 */
using Classic.Models;
using Classic.Result.ConstData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using Telerik.WinControls.UI;
using System.Data.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Telerik.WinControls.Primitives;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using TaxCollectData.Library;


namespace Classic.form
{
    public partial class frm_rpt_contorl_kala : Form
    {
        void _btn_select_Click(object sender, EventArgs e)
        {
           // Any invoice line in the current fiscal year is enough to go on. Otherwise the outer
           // else shows a message and the grid keeps its previous contents.
           bool isExistNoviDaily = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_tafsili_Fk).ToList().Count > 0;
            if (isExistNoviDaily)
            {
            // The smallest and largest item codes used this year become the default item range, so
            // empty item-code boxes cover every item that appears on an invoice line.
            var _code_min = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_tafsili_Fk).Min().Value;
            var _code_max = db.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_tafsili_Fk).Max().Value;
            Class_pelvevio.pelvevio_tr();
            // The customer range defaults to 0 up to Const_app.ta_cod_taraf. None of these
            // decimal.Parse calls is guarded, so non-numeric text in any filter box throws here.
            decimal az_cod_moshtari = txt_az_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_az_code_moshtari.Text) : 0;
            decimal ta_cod_moshtari = txt_ta_code_moshtari.Text.Length > 0 ? decimal.Parse(txt_ta_code_moshtari.Text) : Const_app.ta_cod_taraf;
            // The range test in the query uses >= and <=, so lines with a null item code never
            // match and are left out of the report.
            decimal az_cod_kala = txt_az_cod_kala.Text.Length > 0 ? decimal.Parse(txt_az_cod_kala.Text) : _code_min;
            decimal ta_cod_kala = txt_ta_cod_kala.Text.Length > 0 ? decimal.Parse(txt_ta_cod_kala.Text) : _code_max;
            // The warehouse code defaults to 0, and the query compares it with equality. An
            // empty box skips that comparison and matches every warehouse.
            decimal cod_anbar = txt_code_anbar.Text.Length > 0 ? decimal.Parse(txt_code_anbar.Text) : 0;
            bool all_anbar = txt_code_anbar.Text.Length == 0;
            // The query runs in the database and filters on the fiscal year on both tables. Dates
            // are compared as text, so the from/to range orders correctly only when all dates
            // share one fixed-width layout: "1402/01/05" sorts before "1402/10/01", but "1402/1/5"
            // would not.
            var _select = (from fi in db.tbl_factor_item
                           join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                           where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                 && f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali


                                 && fi.id_tbl_tafsili_Fk >= az_cod_kala
                                 && fi.id_tbl_tafsili_Fk <= ta_cod_kala

                                 && f.id_tbl_tafsili_Fk >= az_cod_moshtari
                                 && f.id_tbl_tafsili_Fk <= ta_cod_moshtari
                                        && string.Compare(f.date_factor, txt_az_date.Text.Trim()) >= 0 &&
                                        string.Compare(f.date_factor, txt_ta_date.Text.Trim()) <= 0
                                        && (all_anbar || fi.id_tbl_anbar_FK == cod_anbar)
                           select new
                           {
                               // name_kala and zirvahed are looked up per row within the same
                               // fiscal year. A missing name gives null, which becomes "" when
                               // report rows are built. A missing or null zirvahed gives 1, so the
                               // line total is then just tedad + tedad_joz.
                               cod_kala = fi.id_tbl_tafsili_Fk,
                               _visitor = f.cod_visitor ?? 0,
                               name_kala = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                        && n.id_tbl_tafsil == fi.id_tbl_tafsili_Fk).name,
                               tedad_kala = fi.tedad ?? 0,
                               sh_factor = f.sh_factor,
                               date_factor = f.date_factor,
                               tedad_joz = fi.tedad_joz ?? 0,
                               nerkh = fi.nerkh ?? 0,
                               noe_faktor_FK = f.noe_faktor_FK,
                               id_tbl_faktor_item = fi.id_tbl_faktor_item,
                               zirvahed = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                           && n.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).zirvahed ?? 1
                           }).ToList();

            // An empty result after the database filter shows the "nothing found" message. If only
            // the agent filter below empties the list, the grid is cleared and the same message
            // appears.
            if (_select.Count > 0)
            {

                if (txt_code_visitor.Text != string.Empty)
                {
                    // The agent filter runs in memory after the query and compares against
                    // cod_visitor with null read as 0, so entering 0 keeps invoices that have no
                    // agent.
                    decimal cod = decimal.Parse(txt_code_visitor.Text);
                    _select = _select.Where(n => n._visitor == cod).ToList();
                    if (_select.Count == 0)
                    {
                        dg.DataSource = null;
                        dg.Rows.Clear();
                        Class_pelvevio.msg_mirilor_info("چیزی یافت نشد");
                        return;
                    }
                }
                    // Each group key is one invoice line id, and the join gives each line exactly
                    // one invoice, so a group normally holds one row. tedad_kol converts to
                    // smaller units: tedad 3, zirvahed 12 and tedad_joz 5 give 3 × 12 + 5 = 41.
                    var _select2 = (from a in _select
                        group a by a.id_tbl_faktor_item into res
                        orderby res.Key
                        select new
                        {
                            cod_kala = res.Select(n => n.cod_kala).FirstOrDefault(),
                            name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                            tedad_kol = res.Sum(n => n.tedad_kala) * res.FirstOrDefault().zirvahed + res.Sum(n => n.tedad_joz),
                            noe_faktor_FK = res.Select(n => n.noe_faktor_FK).FirstOrDefault(),
                            id_tbl_faktor_item = res.Select(n => n.id_tbl_faktor_item).FirstOrDefault(),
                            sh_factor = res.Select(n => n.sh_factor).FirstOrDefault(),
                            nerkh = res.Select(n => n.nerkh).FirstOrDefault(),
                            date_factor = res.FirstOrDefault().date_factor,
                        }).ToList();

                if (_select2.Count > 0)
                {
                    // Type 3 invoices form the opening balance. The date test repeats the database
                    // filter and removes nothing further. Each bucket is grouped by item code, so
                    // an item appears at most once per bucket, which lets the merges below assign
                    // values rather than add them.
                    var _select_ebteda = (from a in _select2
                                          where a.noe_faktor_FK == 3
                                          && string.Compare(a.date_factor, txt_az_date.Text.Trim()) >= 0 &&
                                          string.Compare(a.date_factor, txt_ta_date.Text.Trim()) <= 0
                        group a by a.cod_kala into res
                        select new
                        {
                            // mablagh multiplies each line's tedad_kol by an average cost for the
                            // item. When mozon is false the cost comes from
                            // mandeh_motevaset_har_sarfasl over the from/to dates; otherwise it
                            // comes from mab_motevaset_har_sarfasl_ta_tarikh_new up to the to
                            // date. The cost call sits inside Sum, so it runs once per line, not
                            // once per item. nerkh is the int 0, so every mot_ column ends up 0.
                            cod_kala = res.Key,
                            name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                            tedad_kol = res.Sum(n => n.tedad_kol),
                            nerkh = 0,
                            mablagh = res.Sum(n => n.tedad_kol *
                            (!this.mozon ? class_report.mandeh_motevaset_har_sarfasl(txt_az_date.Text, txt_ta_date.Text, res.Key.Value)
                            : class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_ta_date.Text, res.Key.Value)))
                        }).ToList();
                    // Types 1 to 19, other than 3, count as incoming. Type 20 and anything below 1
                    // fall into no bucket and do not affect the report.
                    var _select_varedeh = (from a in _select2
                                           where a.noe_faktor_FK >= 1 &&
                                           a.noe_faktor_FK <= 19 && a.noe_faktor_FK != 3
                                           group a by a.cod_kala into res
                                           select new
                                           {
                                               cod_kala = res.Key,
                                               name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                                               tedad_kol = res.Sum(n => n.tedad_kol),
                                               nerkh = 0,
                                               mablagh = res.Sum(n => n.tedad_kol *
                                               (!this.mozon ? class_report.mandeh_motevaset_har_sarfasl(txt_az_date.Text, txt_ta_date.Text, res.Key.Value)
                                               : class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_ta_date.Text, res.Key.Value)))
                                           }).ToList();
                    // Types 21 and above count as outgoing and reduce the balance computed later.
                    var _select_sadereh = (from a in _select2
                                           where a.noe_faktor_FK >= 21
                                           group a by a.cod_kala into res
                                           select new
                                           {
                                               cod_kala = res.Key,
                                               name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                                               tedad_kol = res.Sum(n => n.tedad_kol),
                                               nerkh = 0,
                                               mablagh = res.Sum(n => n.tedad_kol *
                                               (!this.mozon ? class_report.mandeh_motevaset_har_sarfasl(txt_az_date.Text, txt_ta_date.Text, res.Key.Value)
                                               : class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_ta_date.Text, res.Key.Value)))
                                           }).ToList();

                    // li is a form field and is replaced on each run, so the previous report's
                    // rows are dropped. item is only a holder, reused for each added row and
                    // finally for the totals row.
                    li = new List<class_report.rpt_control_kala>();
                    class_report.rpt_control_kala item = new class_report.rpt_control_kala();

                    // Opening rows go in first, with incoming and outgoing set to zero. The two
                    // merges below then fill those columns in or append new rows.
                    if (_select_ebteda.Count > 0)
                    {
                        for (int i = 0; i < _select_ebteda.Count; i++)
                        {
                            class_report.rpt_control_kala ons = new class_report.rpt_control_kala();
                            ons.cod_kala = _select_ebteda[i].cod_kala.Value;
                            ons.name_kala = _select_ebteda[i].name_kala != null ? _select_ebteda[i].name_kala : "";
                            ons.tedad_ebtedaye_doreh = _select_ebteda[i].tedad_kol;
                            ons.tedad_varedeh_tey_doreh = 0;
                            ons.tedad_sadereh_tey_doreh = 0;
                            ons.mot_ebtedaye_doreh = _select_ebteda[i].nerkh;
                            ons.mot_sadereh_tey_doreh = 0;
                            ons.mot_varedeh_tey_doreh = 0;
                            ons.mablagh_ebtedaye_doreh = _select_ebteda[i].mablagh;
                            ons.mablagh_varedeh_tey_doreh = 0;
                            ons.mablagh_sadereh_tey_doreh = 0;
                            item = ons;
                            li.Add(item);
                        }
                    }


                    if (_select_varedeh.Count > 0)
                    {
                        for (int i = 0; i < _select_varedeh.Count; i++)
                        {
                            decimal codkala = 0;
                            decimal code = 0;
                            code = _select_varedeh[i].cod_kala.Value;
                            bool isEqual = false;
                            // A linear search looks for the item's existing row. On a match it
                            // sets the incoming columns and stops, which makes the merge quadratic
                            // in the number of items.
                            for (int ii = 0; ii < li.Count; ii++)
                            {
                                codkala = li[ii].cod_kala;
                                if (code == codkala)
                                {
                                    isEqual = true;
                                    li[ii].tedad_varedeh_tey_doreh = _select_varedeh[i].tedad_kol;
                                    li[ii].mot_varedeh_tey_doreh = _select_varedeh[i].nerkh;
                                    li[ii].mablagh_varedeh_tey_doreh = _select_varedeh[i].mablagh;
                                    break;
                                }
                            }
                            // No opening row exists for this item, so a new row is added with only
                            // its incoming values. The opening and outgoing columns are not set
                            // here.
                            if (isEqual == false)
                            {
                                class_report.rpt_control_kala ons = new class_report.rpt_control_kala();
                                ons.cod_kala = _select_varedeh[i].cod_kala.Value;
                                ons.name_kala = _select_varedeh[i].name_kala != null ? _select_varedeh[i].name_kala : "";
                                ons.tedad_varedeh_tey_doreh = _select_varedeh[i].tedad_kol;
                                ons.mot_varedeh_tey_doreh = _select_varedeh[i].nerkh;
                                ons.mablagh_varedeh_tey_doreh = _select_varedeh[i].mablagh;
                                item = ons;
                                li.Add(item);
                            }
                            isEqual = false;
                        }
                    }

                    if (_select_sadereh.Count > 0)
                    {
                        for (int i = 0; i < _select_sadereh.Count; i++)
                        {
                            decimal codkala = 0;
                            decimal code = 0;
                            code = _select_sadereh[i].cod_kala.Value;
                            bool isEqual = false;
                            // As with incoming, outgoing values either fill an existing opening or
                            // incoming row for the same code or start a new row.
                            for (int j = 0; j < li.Count; j++)
                            {
                                codkala = li[j].cod_kala;
                                if (code == codkala)
                                {
                                    isEqual = true;
                                    li[j].tedad_sadereh_tey_doreh = _select_sadereh[i].tedad_kol;
                                    li[j].mot_sadereh_tey_doreh = _select_sadereh[i].nerkh;
                                    li[j].mablagh_sadereh_tey_doreh = _select_sadereh[i].mablagh;
                                    break;
                                }
                            }
                            if (isEqual == false)
                            {
                                class_report.rpt_control_kala ons = new class_report.rpt_control_kala();
                                ons.cod_kala = _select_sadereh[i].cod_kala.Value;
                                ons.name_kala = _select_sadereh[i].name_kala != null ? _select_sadereh[i].name_kala : "";
                                ons.tedad_sadereh_tey_doreh = _select_sadereh[i].tedad_kol;
                                ons.mot_sadereh_tey_doreh = _select_sadereh[i].nerkh;
                                ons.mablagh_sadereh_tey_doreh = _select_sadereh[i].mablagh;
                                item = ons;
                                li.Add(item);
                            }
                            isEqual = false;
                        }
                    }
                    // These accumulate column totals across all item rows for the totals row built
                    // after the loop.
                    decimal tedad_ebtedaye_doreh1 = 0;
                    decimal tedad_varedeh_tey_doreh1 = 0;
                    decimal tedad_sadereh_tey_doreh1 = 0;
                    decimal mablagh_ebtedaye_doreh1 = 0;
                    decimal mablagh_varedeh_tey_doreh1 = 0;
                    decimal mablagh_sadereh_tey_doreh1 = 0;
                    decimal jame_mandeh = 0;
                    decimal tedad_mablagh = 0;

                    for (int i = 0; i < li.Count; i++)
                    {
                        decimal tedad_ebtedaye_doreh = 0;
                        decimal tedad_varedeh_tey_doreh = 0;
                        decimal tedad_sadereh_tey_doreh = 0;
                        decimal mablagh_ebtedaye_doreh = 0;
                        decimal mablagh_varedeh_tey_doreh = 0;
                        decimal mablagh_sadereh_tey_doreh = 0;

                        tedad_ebtedaye_doreh = li[i].tedad_ebtedaye_doreh;
                        tedad_ebtedaye_doreh1 += tedad_ebtedaye_doreh;
                        tedad_varedeh_tey_doreh = li[i].tedad_varedeh_tey_doreh;
                        tedad_varedeh_tey_doreh1 += tedad_varedeh_tey_doreh;
                        tedad_sadereh_tey_doreh = li[i].tedad_sadereh_tey_doreh;
                        tedad_sadereh_tey_doreh1 += tedad_sadereh_tey_doreh;
                        // The balance per item is opening + incoming − outgoing, e.g. 10 + 5 − 12
                        // = 3. An item that only has outgoing lines gets a negative balance.
                        li[i].mandeh = (tedad_ebtedaye_doreh + tedad_varedeh_tey_doreh) - tedad_sadereh_tey_doreh;
                        jame_mandeh += li[i].mandeh;
                        mablagh_ebtedaye_doreh = li[i].mablagh_ebtedaye_doreh;
                        mablagh_ebtedaye_doreh1 += mablagh_ebtedaye_doreh;
                        mablagh_varedeh_tey_doreh = li[i].mablagh_varedeh_tey_doreh;
                        mablagh_varedeh_tey_doreh1 += mablagh_varedeh_tey_doreh;
                        mablagh_sadereh_tey_doreh = li[i].mablagh_sadereh_tey_doreh;
                        mablagh_sadereh_tey_doreh1 += mablagh_sadereh_tey_doreh;
                        // A value is kept only for a positive balance. With amounts 1000, 500 and
                        // 1200 and the balance of 3 above, mablagh is 1000 + 500 − 1200 = 300; a
                        // zero or negative balance shows 0. The amount column totals still include
                        // every row, zero-balance items as well.
                        if (li[i].mandeh <= 0)
                        {
                            li[i].mablagh = 0;
                        }
                        else
                        {
                            li[i].mablagh = (mablagh_ebtedaye_doreh + mablagh_varedeh_tey_doreh) - mablagh_sadereh_tey_doreh;
                        }
                        tedad_mablagh += li[i].mablagh;
                    }
                    // The totals row gets item code 99999999, so ordering by cod_kala at binding
                    // puts it last, as long as no real item code is larger.
                    item = new class_report.rpt_control_kala()
                    {
                        name_kala = "جمــــع:",
                        tedad_ebtedaye_doreh = tedad_ebtedaye_doreh1,
                        mablagh_ebtedaye_doreh = mablagh_ebtedaye_doreh1,
                        tedad_varedeh_tey_doreh = tedad_varedeh_tey_doreh1,
                        mablagh_varedeh_tey_doreh = mablagh_varedeh_tey_doreh1,
                        tedad_sadereh_tey_doreh = tedad_sadereh_tey_doreh1,
                        mablagh_sadereh_tey_doreh = mablagh_sadereh_tey_doreh1,
                        mandeh = jame_mandeh,
                        mablagh = tedad_mablagh,
                        cod_kala = 99999999
                    };
                    li.Add(item);
                    // Grid columns are not generated from the data, so only properties bound to
                    // columns already defined on dg are shown.
                    dg.AutoGenerateColumns = false;
                    // The grid gets the ordered sequence, not li itself, so li stays in insertion
                    // order: opening items first, then new incoming, then new outgoing, then the
                    // totals row.
                    dg.DataSource = li.OrderBy(n => n.cod_kala);
                    dg.AutoGenerateColumns = false;
                }

            }
            else
            {
                dg.DataSource = null;
                dg.Rows.Clear();
                Class_pelvevio.msg_mirilor_info("چیزی یافت نشد");
                return;
            }
            }
            else
            {
                // Reached when the fiscal year has no invoice lines at all. The grid keeps
                // whatever it showed before.
                Class_pelvevio.msg_mirilor_info("شما در این سال مالی فاکتوری ثبت نکرده اید");
                return;
            }
            // Reached only after the grid has been bound, because every path that shows a message
            // returns before this line.
            dg.Focus();
        }
    }
}
