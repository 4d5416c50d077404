/*
 * Builds a balance report for the date range typed in the two date boxes and shows it at the
 * account level the user picks. Rows of tbl_hesab for the current fiscal year are read from the
 * database and passed through class_report.Gaurd_rpt_filter_taraz. They are then rolled up in four
 * steps: per tafsili account, then per moien, per col and per group, each level summing the level
 * below it. At each level the net balance is split into m_bed or m_bes. The four result lists are
 * kept in form fields, and the radio buttons choose which one feeds both the grid and the print
 * list; sum_dg runs last when the grid has rows.
 */
using static Classic.DTOs.Reports.taraz;
using Classic.Models;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Classic.DTOs;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {
        /// <summary>
        /// Each click rebuilds lst_tbl_hesab, the four filter lists and print from scratch. The
        /// grid source is cleared first, so either early return leaves the grid empty. A return at
        /// the first check keeps the old lst_tbl_hesab, and a return at the second keeps the old
        /// level lists and print.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            //پاک کردن گرید
            dg_taraz_az.DataSource = null;
            dg_taraz_az.EndEdit();

            // The date filter compares the date_sanad text with the date boxes as strings, so text
            // order only matches date order when both sides use the same fixed-width, zero-padded
            // format. Rows are also limited to the fiscal year held in frm_login.id_tbl_sale_mali.
            List<tbl_hesab> List = (from a in db.tbl_hesab
                                    where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && string.Compare(a.date_sanad, txt_az_date.Text) >= 0 && string.Compare(a.date_sanad, txt_ta_date.Text) <= 0
                                    select a).ToList();
            // lst_tbl_hesab is replaced only when the query finds rows; otherwise the empty-data
            // message is shown and the method stops before any totals are touched.
            if (List.Count > 0)
            {
                lst_tbl_hesab = new List<tbl_hesab>();
                lst_tbl_hesab.AddRange(class_report.Gaurd_rpt_filter_taraz(List));

            }
            else
            {
                frm_example.message_empty_data();
                return;
            }


            // id is reset to 0 before selected_noe_chap runs, and both happen before any level
            // list is built.
            id = 0;
            selected_noe_chap();
            dg_taraz_az.AutoGenerateColumns = false;
            // The date range is applied again to the output of Gaurd_rpt_filter_taraz, so only
            // rows inside the range reach the totals. Rows are then grouped per tafsili account in
            // ascending key order.
            List<tafsil> BindingList = (from r in lst_tbl_hesab.Where(h => string.Compare(h.date_sanad, txt_az_date.Text) >= 0 && string.Compare(h.date_sanad, txt_ta_date.Text) <= 0)
                                    group r by r.id_tbl_tafsili_FK
                                                into g
                                   orderby g.Key
                                   select new tafsil
                                   {
                                       // Each group key must have a matching entry in
                                       // lst_tbl_tafsil, because FirstOrDefault returns null for a
                                       // missing key and reading mo or name from it then throws.
                                       // Every member of a group already has the group's key, so
                                       // each inner Where keeps the whole group. m_bed and m_bes
                                       // keep only the positive side of bed minus bes. For
                                       // example, bed 500 and bes 200 give m_bed 300 and m_bes 0,
                                       // and equal sums give 0 on both sides.
                                       cod = (decimal)g.Key,
                                       mo = lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == (decimal)g.Key).id_tbl_moien_fk,
                                       name_sarfasl = lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == (decimal)g.Key).name,
                                       bed = g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bed.Value).Sum(),
                                       bes = g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bes.Value).Sum(),
                                       m_bed = (g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bed.Value).Sum() - g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bes.Value).Sum()) > 0 ? g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bed.Value).Sum() - g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bes.Value).Sum() : 0,
                                       m_bes = (g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bes.Value).Sum() - g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bed.Value).Sum()) > 0 ? g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bes.Value).Sum() - g.Where(n => n.id_tbl_tafsili_FK == (decimal)g.Key).Select(n => n.mab_bed.Value).Sum() : 0,
                                       id_col = 0,
                                       id_group = 0


                                   }).ToList();


            // An empty result at this stage also ends the method with the empty-data message. In
            // that case lst_tbl_hesab has already been replaced, but the level lists still hold
            // the previous run's data.
            if (BindingList.Count > 0)
            {
                // lst_tbl_hesab_filter holds the same tafsil objects as BindingList, so the id_col
                // and id_group values written through it below are also visible through
                // BindingList.
                lst_tbl_hesab_filter = new List<tafsil>();
                lst_tbl_hesab_filter.AddRange(BindingList);
            }
            else
            {
                frm_example.message_empty_data();
                return;
            }

            #region moien

            // This is an inner join, so a tafsil row whose mo has no match in lst_tbl_moien drops
            // out of every higher level. The moien remainders are recomputed from the summed bed
            // and bes, not added up from the children's m_bed and m_bes. For example, children
            // with (bed 300, bes 100) and (bed 50, bes 200) give bed 350, bes 300, m_bed 50 and
            // m_bes 0.
            List<moin> BindingList_moien = (from h in BindingList
                                            join m in lst_tbl_moien on h.mo equals m.id_tbl_moien
                                            group h by m.id_tbl_moien into g
                                            orderby g.Key
                                            select new moin
                                            {
                                                cod = g.Key,
                                                col = lst_tbl_moien.FirstOrDefault(n => n.id_tbl_moien == g.Key).id_tbl_col_fk,
                                                name_sarfasl = lst_tbl_moien.FirstOrDefault(n => n.id_tbl_moien == g.Key).name,
                                                bed = g.Where(n => n.mo == g.Key).Select(n => n.bed).Sum(),
                                                bes = g.Where(n => n.mo == g.Key).Select(n => n.bes).Sum(),
                                                m_bed = (g.Where(n => n.mo == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.mo == g.Key).Select(n => n.bes).Sum()) > 0 ? g.Where(n => n.mo == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.mo == g.Key).Select(n => n.bes).Sum() : 0,
                                                m_bes = (g.Where(n => n.mo == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.mo == g.Key).Select(n => n.bed).Sum()) > 0 ? g.Where(n => n.mo == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.mo == g.Key).Select(n => n.bed).Sum() : 0
                                            }).ToList();



            lst_tbl_moin_filter = new List<moin>();
            lst_tbl_moin_filter.AddRange(BindingList_moien);


            if (lst_tbl_moin_filter.Count > 0)
            {
                // This loop copies each moien's col onto its tafsil rows as id_col. Assigning
                // through the foreach variable compiles only because tafsil is a reference type,
                // so the change lands on the shared objects. The Any check always passes, since
                // each moin was built from those same rows. Tafsil rows dropped by the join keep
                // id_col 0.
                foreach (var find_col in lst_tbl_moin_filter)
                {
                    foreach (var find_tafsil in lst_tbl_hesab_filter)
                    {
                        if (lst_tbl_hesab_filter.Any(n => n.mo == find_col.cod))
                        {
                            if (find_tafsil.mo == find_col.cod)
                            {
                                find_tafsil.id_col = find_col.col;
                            }
                        }

                    }
                }
            }
            #endregion

            #region col

            // The col level joins the moien rows on their col value and sums their bed and bes. As
            // at the moien level, the remainders come from the summed bed and bes, and moien rows
            // whose col is missing from lst_tbl_col drop out.
            List<col> BindingList_col = (from m in BindingList_moien
                                         join c in lst_tbl_col on m.col equals c.id_tbl_col
                                         group m by c.id_tbl_col into g
                                         orderby g.Key
                                         select new col
                                         {
                                             cod = g.Key,
                                             gr = lst_tbl_col.FirstOrDefault(n => n.id_tbl_col == g.Key).id_tbl_group_FK,
                                             name_sarfasl = lst_tbl_col.FirstOrDefault(n => n.id_tbl_col == g.Key).name,
                                             bed = g.Where(n => n.col == g.Key).Select(n => n.bed).Sum(),
                                             bes = g.Where(n => n.col == g.Key).Select(n => n.bes).Sum(),
                                             m_bed = (g.Where(n => n.col == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.col == g.Key).Select(n => n.bes).Sum()) > 0 ? g.Where(n => n.col == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.col == g.Key).Select(n => n.bes).Sum() : 0,
                                             m_bes = (g.Where(n => n.col == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.col == g.Key).Select(n => n.bed).Sum()) > 0 ? g.Where(n => n.col == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.col == g.Key).Select(n => n.bed).Sum() : 0
                                         }).ToList();

            lst_tbl_col_filter = new List<col>();
            lst_tbl_col_filter.AddRange(BindingList_col);


            if (lst_tbl_col_filter.Count > 0)
            {
                // This loop copies each col's group onto the tafsil rows through the id_col values
                // set above, using the same pattern as the moien loop. Rows whose id_col stayed 0
                // keep id_group 0 unless a col has cod 0.
                foreach (var find_col in lst_tbl_col_filter)
                {
                    foreach (var find_tafsil in lst_tbl_hesab_filter)
                    {
                        if (lst_tbl_hesab_filter.Any(n => n.id_col == find_col.cod))
                        {
                            if (find_tafsil.id_col == find_col.cod)
                            {
                                find_tafsil.id_group = find_col.gr;
                            }
                        }

                    }
                }
            }


            #endregion

            #region group

            // The group level is the top of the roll-up: col rows are joined on gr, grouped per
            // group id and summed, with remainders computed the same way as below. It has no
            // parent column to copy back onto the tafsil rows.
            List<group> BindingList_group = (from c in BindingList_col
                                             join gp in lst_tblgroup on c.gr equals gp.id_tbl_group
                                             group c by gp.id_tbl_group into g
                                             orderby g.Key
                                             select new @group
                                             {
                                                 cod = g.Key,
                                                 name_sarfasl = lst_tblgroup.FirstOrDefault(n => n.id_tbl_group == g.Key).name,
                                                 bed = g.Where(n => n.gr == g.Key).Select(n => n.bed).Sum(),
                                                 bes = g.Where(n => n.gr == g.Key).Select(n => n.bes).Sum(),
                                                 m_bed = (g.Where(n => n.gr == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.gr == g.Key).Select(n => n.bes).Sum()) > 0 ? g.Where(n => n.gr == g.Key).Select(n => n.bed).Sum() - g.Where(n => n.gr == g.Key).Select(n => n.bes).Sum() : 0,
                                                 m_bes = (g.Where(n => n.gr == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.gr == g.Key).Select(n => n.bed).Sum()) > 0 ? g.Where(n => n.gr == g.Key).Select(n => n.bes).Sum() - g.Where(n => n.gr == g.Key).Select(n => n.bed).Sum() : 0

                                             }).ToList();


            lst_tbl_group_filter = new List<group>();
            lst_tbl_group_filter.AddRange(BindingList_group);




            #endregion

            // The level radio buttons are checked in a fixed order: col, group, moien, then
            // tafsil. The first checked one decides the source. rad_2 limits both the grid and
            // print to rows with a nonzero m_bed or m_bes; otherwise every row at that level is
            // shown.
            if (rad_col.IsChecked)
            {
                if (rad_2.IsChecked)
                {
                    // print is rebuilt on every successful run, so it always matches the grid's
                    // level and rad_2 choice.
                    print = new List<Print_dg>();
                    // Every level maps to Print_dg the same way. id_tbl_tafsili_FK receives the
                    // cod of whichever level is shown, not only tafsili keys.
                    List<Print_dg> BindingList_print = (from a in lst_tbl_col_filter.Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                    dg_taraz_az.DataSource = lst_tbl_col_filter.Where(n => n.m_bed != 0 || n.m_bes != 0);
                }
                else
                {
                    // Without rad_2, rows whose bed and bes cancel out, with both remainders 0,
                    // stay in the grid and in print.
                    dg_taraz_az.DataSource = lst_tbl_col_filter.ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_col_filter
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);

                }
            }
            else if (rad_group.IsChecked)
            {


                if (rad_2.IsChecked)
                {
                    // The group level uses the same nonzero-remainder rule as the other levels.
                    // Both the grid and print read from lst_tbl_group_filter, so their rows match
                    // one for one.
                    dg_taraz_az.DataSource = lst_tbl_group_filter.Where(n => n.m_bed != 0 || n.m_bes != 0).ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_group_filter.Where(n => n.m_bed != 0 || n.m_bes != 0)
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }
                else
                {
                    dg_taraz_az.DataSource = lst_tbl_group_filter.ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_group_filter
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }

            }
            else if (rad_moien.IsChecked)
            {
                if (rad_2.IsChecked)
                {
                    // At the moien level, rows come from lst_tbl_moin_filter in ascending moien id
                    // order, as set by the grouping above.
                    dg_taraz_az.DataSource = lst_tbl_moin_filter.Where(n => n.m_bed != 0 || n.m_bes != 0).ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_moin_filter.Where(n => n.m_bed != 0 || n.m_bes != 0)
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }
                else
                {
                    dg_taraz_az.DataSource = lst_tbl_moin_filter.ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_moin_filter
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }
            }
            else if (rad_tafsil.IsChecked)
            {

                if (rad_2.IsChecked)
                {
                    // The tafsil level shows lst_tbl_hesab_filter directly. These rows carry the
                    // id_col and id_group values written by the two loops above.
                    dg_taraz_az.DataSource = lst_tbl_hesab_filter.Where(n => n.m_bed != 0 || n.m_bes != 0).ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_hesab_filter.Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }
                else
                {
                    dg_taraz_az.DataSource = lst_tbl_hesab_filter.ToList();
                    print = new List<Print_dg>();
                    List<Print_dg> BindingList_print = (from a in lst_tbl_hesab_filter
                                                        select new Print_dg
                                                        {
                                                            name = a.name_sarfasl,
                                                            bed = a.bed,
                                                            mab_bed = a.m_bed,
                                                            mab_bes = a.m_bes,
                                                            bes = a.bes,
                                                            id_tbl_tafsili_FK = a.cod,
                                                        }).ToList();
                    print.AddRange(BindingList_print);
                }
            }
            else
            {
                // If no level is checked, nothing is bound and print keeps its previous contents.
                // The user is asked to pick a basis, and focus moves to rad_col.
                System.Windows.Forms.MessageBox.Show("لطفا مشخص نمائید بر چه اساسی فیلتر شود ");
                rad_col.Focus();
            }


            // sum_dg runs only when the grid has rows; with no level checked the source is still
            // null from the start of the method, so it is skipped.
            if (dg_taraz_az.RowCount > 0)
            {
                sum_dg();

            }

            // Focus returns to the grid on every path that reaches this point, including the one
            // where no level was chosen.
            dg_taraz_az.Focus();
        }

    }
}
