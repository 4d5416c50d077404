/*
 * Lets the user choose a date range, an optional document-number range, a document kind and a set
 * of invoice types, then counts the matching accounting rows of the current fiscal year. On load,
 * the form copies every tbl_hesab and tbl_factor row of frm_login.id_tbl_sale_mali into memory.
 * The select button filters those cached lists without querying again, so rows added later appear
 * only after the form is reloaded. The invoice-type list box drives the filtering and also
 * check_noe_chap, which resets the radio buttons whenever the list or the combo changes. The
 * print_noe_2_sanad methods turn lst_print2 into lst_col, with a per-column total row placed ahead
 * of that column's detail rows.
 */
using Classic.Models;
using static Classic.class_report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Classic;

namespace Classic.form
{
    public partial class frm_rpt_sanad : Form
    {
        public frm_rpt_sanad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All accounting rows of the current fiscal year, loaded once in frm_rpt_sanad_Load and
        /// never refreshed while the form is open.
        /// </summary>
        List<tbl_hesab> lst_hesab;
        /// <summary>
        /// Result of the last select click, rebuilt from empty on each click.
        /// </summary>
        List<tbl_hesab> lst_hesab_res;
        /// <summary>
        /// All invoices of the current fiscal year. It is used to map invoice types in
        /// lst_Noe_factor to invoice ids whose accounting rows must be dropped.
        /// </summary>
        List<tbl_factor> lst_factor;

        private void btn_noe_factor_Click(object sender, EventArgs e)
        {
            using (DatabaseContext db = new DatabaseContext())
            {
                Frm_Search frmS = new Frm_Search();


                // Offers only setting rows of the current fiscal year with a non-negative invoice
                // type; the type goes into id_tbl_tafsil so the search grid can return it as a
                // code.
                List<rpt_search> lst_search = db.tbl_setting.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Where(a => a.noe_faktor >= 0)
                      .Select(a => new rpt_search
                      {
                          id_tbl_tafsil = a.noe_faktor,
                          name = a.name_vorodi_or_khoroji,

                      }).ToList();


                // An empty result means the settings table has no usable invoice types for this
                // year, so the user is alerted instead of being shown an empty picker.
                if (lst_search.Count != 0)
                {
                    frmS.lst_search_filter.Clear();
                    frmS.lst_search_filter.AddRange(lst_search);

                    frmS.dgv_search.DataSource = null;
                    frmS.dgv_search.DataSource = lst_search;
                    frmS.dgv_search.AutoGenerateColumns = false;
                    frmS.dgv_search.EndEdit();
                    frmS.ShowDialog();
                    frmS.lst_search_filter.Clear();
                    // A code of zero is read as "nothing picked". The values are static fields of
                    // Frm_Search, so they are read only after ShowDialog returns.
                    if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
                    {
                        string _string = Frm_Search.NameSarfaslDgvFrmSearch;

                        // FindString is a case-insensitive prefix match on the item text, and the
                        // items hold codes as text. The picked code is added only when no item
                        // starts with the picked name.
                        int index2 = lst_Noe_factor.FindString(_string);
                        if (index2 == -1)
                        {
                            lst_Noe_factor.Items.Add(Frm_Search.CodSarfaslDgvFrmSearch.ToString());
                        }
                        else
                        {
                            // This early return also skips check_noe_chap, so the radio buttons
                            // keep their current state.
                            return;
                        }

                    }


                }
                else
                {
                    Class_pelvevio.rad_alert("جدول تنظیمات با اشکال مواجه است \nلطفا با تیم پشتبانی هماهنگ کنید");
                }
            }

            check_noe_chap();
        }

        /// <summary>
        /// These fields hold the range bounds and the current invoice type for the filter lambdas
        /// in _btn_select_Click, which run at once through ToList.
        /// </summary>
        private decimal az_sanad = 0;
        private decimal ta_sanad = 0;
        private decimal noe_factor = 0;
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the picker opens, and the chosen date is read from the
            // static frm_taviz_tarikh.date after the dialog closes.
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh x = new frm_taviz_tarikh();
            x.ShowDialog();
            // The start-date picker fills both boxes, so a single pick selects one day; the
            // end-date button then changes only the upper bound.
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh x = new frm_taviz_tarikh();
            x.ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void frm_rpt_sanad_Load(object sender, EventArgs e)
        {
            rb_acc.IsChecked = true;
            rb_acc_and_anbar.IsChecked = false;
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();

            // Index 0 makes the first run select rows with noe_sanad equal to 1 (see
            // _btn_select_Click).
            cmb_noe_sanad.SelectedIndex = 0;
            lbl_msg.Text = string.Empty;
            lbl_msg.BackColor = Color.Yellow;
            lbl_msg.ForeColor = Color.Black;

            using (DatabaseContext db = new DatabaseContext())
            {
                lst_hesab = new List<tbl_hesab>();
                // The query runs while the context is alive. AddRange enumerates it into a plain
                // list, so the list stays usable after the context is disposed.
                lst_hesab.AddRange(db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));

                lst_factor = new List<tbl_factor>();
                lst_factor.AddRange(db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));

            }




        }


        private void _btn_select_Click(object sender, EventArgs e)
        {

            lbl_msg.Text = string.Empty;

            lst_hesab_res = new List<tbl_hesab>();

            // Dates are compared as text, which follows calendar order only when both sides use
            // the same fixed-width year/month/day layout; a date box still holding its mask text
            // gives a wrong bound.
            List<tbl_hesab> x = lst_hesab.Where(h => String.Compare(h.date_sanad, txt_az_date.Text.Trim()) >= 0 && string.Compare(h.date_sanad, txt_ta_date.Text.Trim()) <= 0).ToList();

            // The number range applies only when both boxes hold text and neither is exactly "0";
            // otherwise every document number passes.
            if (!String.IsNullOrWhiteSpace(txt_az_sh_sanad.Text.Trim()) && !string.IsNullOrWhiteSpace(txt_ta_sh_sanad.Text.Trim()))
            {
                if (txt_az_sh_sanad.Text != "0" && txt_ta_sh_sanad.Text != "0")
                {

                    az_sanad = Convert.ToDecimal(txt_az_sh_sanad.Text.Trim());
                    ta_sanad = Convert.ToDecimal(txt_ta_sh_sanad.Text.Trim());

                    x = x.Where(n => n.sh_sanad >= az_sanad && n.sh_sanad <= ta_sanad).ToList();
                }
            }

            // The first combo item keeps rows with noe_sanad 1 and the second keeps rows with 0.
            if (cmb_noe_sanad.SelectedIndex == 0)
            {
                x = x.Where(n => n.noe_sanad == 1).ToList();
            }
            else
            {
                x = x.Where(n => n.noe_sanad == 0).ToList();
            }

            if (rb_acc.IsChecked)
            {
                // Accounting-only mode keeps rows with no invoice link, where the foreign key is
                // either zero or null.
                x = x.Where(n => n.id_tbl_factor_Fk == 0 || n.id_tbl_factor_Fk == null).ToList();
            }


            else if (rb_anbar.IsChecked)
            {
                // Warehouse mode keeps only invoice-linked rows, then drops those whose invoice
                // type is listed in lst_Noe_factor.
                x = x.Where(n => n.id_tbl_factor_Fk != 0 && n.id_tbl_factor_Fk != null).ToList();

                if (lst_Noe_factor != null)
                {
                    foreach (var item in lst_Noe_factor.Items)
                    {
                        noe_factor = Convert.ToDecimal(item);
                        // An invoice counts only if its own date_factor also lies in the chosen
                        // range, so a listed-type invoice dated outside the range keeps its
                        // accounting rows.
                        List<decimal> lst_factor_fltr = lst_factor.Where(a => a.noe_faktor_FK == noe_factor).Where(a => String.Compare(a.date_factor, txt_az_date.Text.Trim()) >= 0 && string.Compare(a.date_factor, txt_ta_date.Text.Trim()) <= 0).Select(a => a.id_tbl_factor).ToList();
                        foreach (decimal id_tbl_factor in lst_factor_fltr)
                        {
                            // The matches are copied with ToList before removal, because removing
                            // items from x while enumerating it would throw.
                            List<tbl_hesab> lst_filter = x.Where(n => n.id_tbl_factor_Fk == id_tbl_factor).ToList();
                            if (lst_filter.Count > 0)
                            {

                                foreach (tbl_hesab item2 in lst_filter)
                                {
                                    x.Remove(item2);
                                }

                            }

                        }
                    }
                }
            }
            else
            {

                // Combined mode applies no link filter: unlinked rows all stay, and linked rows
                // are dropped only for the listed invoice types.
                if (lst_Noe_factor != null)
                {
                    foreach (var item in lst_Noe_factor.Items)
                    {
                        noe_factor = Convert.ToDecimal(item);
                        List<decimal> lst_factor_fltr = lst_factor.Where(a => a.noe_faktor_FK == noe_factor).Where(a => String.Compare(a.date_factor, txt_az_date.Text.Trim()) >= 0 && string.Compare(a.date_factor, txt_ta_date.Text.Trim()) <= 0).Select(a => a.id_tbl_factor).ToList();
                        foreach (decimal id_tbl_factor in lst_factor_fltr)
                        {
                            List<tbl_hesab> lst_filter = x.Where(n => n.id_tbl_factor_Fk == id_tbl_factor).ToList();
                            if (lst_filter.Count > 0)
                            {

                                foreach (tbl_hesab item2 in lst_filter)
                                {
                                    x.Remove(item2);
                                }

                            }

                        }
                    }
                }
            }

            lst_hesab_res.AddRange(x);

            // The count is of distinct (sh_sanad, date_sanad) pairs, one page per document. For
            // example, five rows spread over documents 10 and 11 on one date give 2.
            var lstJadval = lst_hesab_res.Select(n => new { n.sh_sanad, n.date_sanad }).OrderBy(n => n.date_sanad).Distinct().ToList();
            lbl_msg.Text = $"تعداد اسناد آماده شده برای چاپ {lstJadval.Count} صفحه میباشد";


        }

        /// <summary>
        /// Any listed invoice type forces combined mode, and an empty list forces accounting-only
        /// mode. Because every list change and every combo change calls this, a manual choice of
        /// warehouse mode is overwritten.
        /// </summary>
        private void check_noe_chap()
        {
            if (lst_Noe_factor.Items.Count > 0)
            {
                rb_acc_and_anbar.IsChecked = true;
                return;
            }

            rb_acc.IsChecked = true;

        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            // With nothing selected, nothing is removed, but the radio buttons are still
            // re-synced.
            if (lst_Noe_factor.SelectedItem != null)
            {

                int index = lst_Noe_factor.SelectedIndex;
                lst_Noe_factor.Items.RemoveAt(index);
            }

            check_noe_chap();
        }

        private void txt_noe_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (!String.IsNullOrEmpty(txt_noe_factor.Text) && !String.IsNullOrWhiteSpace(txt_noe_factor.Text))
                {
                    using (DatabaseContext db = new DatabaseContext())
                    {
                        decimal noe;
                        // Text that does not parse returns early and leaves the box unchanged.
                        if (!decimal.TryParse(txt_noe_factor.Text.Trim(), out noe))
                        {
                            return;
                        }

                        // The type is checked against settings of any fiscal year, unlike the
                        // picker, which filters by the current year.
                        if (db.tbl_setting.Any(n => n.noe_faktor == noe))
                        {
                            string _string = txt_noe_factor.Text;

                            // An exact match is used here, so "1" and "12" count as different
                            // items.
                            int index2 = lst_Noe_factor.FindStringExact(_string);
                            if (index2 == -1)
                            {
                                lst_Noe_factor.Items.Add(txt_noe_factor.Text);
                            }
                            else
                            {
                                // A duplicate returns before the box is cleared, so the typed
                                // value stays visible; an unknown type falls through and is
                                // cleared.
                                return;
                            }


                        }
                    }

                    txt_noe_factor.Text = string.Empty;
                }
            }
        }

        List<print_sanad_Noe_tow> lst_print2;
        List<print_sanad_Noe_tow> lst_col;

        /// <summary>
        /// For each row in lst_print2, it asks add_satr_codcol to add that row's column header and
        /// details. Rows whose details are already in lst_col are skipped, so each column usually
        /// appears once.
        /// </summary>
        void print_noe_2_sanad()
        {
            lst_col = new List<print_sanad_Noe_tow>();


            decimal _sum_bed = 0;
            decimal _sum_bes = 0;
            decimal _cod_col = 0;
            for (int i = 0, k = 0; i < lst_print2.Count; i++, k++)
            {
                _cod_col = lst_print2[i].cod_col;
                add_satr_codcol(i, k, _cod_col);
                k++;
            }


        }

        private List<print_sanad_Noe_tow> detail_cod_col_ByMabBed(decimal cod_col)
        {
            if (lst_print2.Count == 0)
            {
                return null;
            }
            // Returns copies of the column's debit rows, with the amount moved into
            // NumberJozSarfasl and mab_bed zeroed so that only the header carries the debit total;
            // sorted by CodSarfasl.
            return lst_print2.Where(n => n.cod_col == cod_col && n.mab_bed > 0).Select(n => new print_sanad_Noe_tow()
            {
                CodSarfasl = n.CodSarfasl,
                NameSarfasl = n.NameSarfasl,
                date_check = n.date_check,
                shomare_check = n.shomare_check,
                Description = n.Description,
                mab_bed = 0,
                sh_sanad = n.sh_sanad,
                cod_col = cod_col,
                NameSarfaslCol = n.NameSarfaslCol,
                NameSarfaslMoein = n.NameSarfaslMoein,
                mab_bes = n.mab_bes,
                NumberJozSarfasl = n.mab_bed,
                SumNumberByCol = n.SumNumberByCol,
                SumNumberByMoin = n.SumNumberByMoin,
                date_sanad = n.date_sanad,
                id_moien = n.id_moien,
                id_yekta_tbl_hesab = n.id_yekta_tbl_hesab
            }).OrderBy(n => n.CodSarfasl).ToList();
        }

        private List<print_sanad_Noe_tow> detail_cod_col_ByMabBes(decimal cod_col)
        {
            if (lst_print2.Count == 0)
            {
                return null;
            }
            // The credit counterpart: rows with any non-zero mab_bes are kept, the signed amount
            // goes to NumberJozSarfasl, and mab_bes is zeroed.
            return lst_print2.Where(n => n.cod_col == cod_col && Math.Abs(n.mab_bes) > 0).Select(n => new print_sanad_Noe_tow()
            {
                CodSarfasl = n.CodSarfasl,
                NameSarfasl = n.NameSarfasl,
                date_check = n.date_check,
                shomare_check = n.shomare_check,
                Description = n.Description,
                mab_bed = n.mab_bed,
                sh_sanad = n.sh_sanad,
                cod_col = cod_col,
                NameSarfaslCol = n.NameSarfaslCol,
                NameSarfaslMoein = n.NameSarfaslMoein,
                mab_bes = 0,
                NumberJozSarfasl = n.mab_bes,
                SumNumberByCol = n.SumNumberByCol,
                SumNumberByMoin = n.SumNumberByMoin,
                date_sanad = n.date_sanad,
                id_moien = n.id_moien,
                id_yekta_tbl_hesab = n.id_yekta_tbl_hesab
            }).OrderBy(n => n.CodSarfasl).ToList();
        }

        private void add_satr_codcol(int i, int k, decimal codcol_jadid)
        {

            decimal _id_yeta = 0;

            // The header row uses the column code and name as its own code and name, and carries
            // only the column total.
            print_sanad_Noe_tow sanad = new print_sanad_Noe_tow();
            sanad.CodSarfasl = lst_print2[i].cod_col;
            sanad.NameSarfasl = lst_print2[i].NameSarfaslCol;
            sanad.Description = string.Empty;

            decimal _mab_bed = 0;
            decimal _mab_bes = 0;

            decimal _sum_bed = 0;
            decimal _sum_bes = 0;
            _id_yeta = lst_print2[i].id_yekta_tbl_hesab;
            _mab_bed = lst_print2[i].mab_bed > 0 ? lst_print2[i].mab_bed : 0;
            _mab_bes = Math.Abs(lst_print2[i].mab_bes) > 0 ? lst_print2[i].mab_bes : 0;

            // The side is taken from row i: a positive debit sums the column's debits, and
            // anything else sums its credits. For example, debits of 100 and 50 in column 3 give a
            // header mab_bed of 150.
            if (_mab_bed > 0)
            {
                _sum_bed = sum_bed(codcol_jadid);
            }
            else
            {
                _sum_bes = sum_bes(codcol_jadid);
            }

            if (Math.Abs(_sum_bed) > 0)
            {
                sanad.mab_bed = _sum_bed;
            }
            else if (Math.Abs(_sum_bes) > 0)
            {
                // Credits are stored as positive totals in the header, whatever their sign in the
                // source rows.
                sanad.mab_bes = Math.Abs(_sum_bes);
            }

            if (_mab_bed > 0)
            {

                // The header's id_yekta_tbl_hesab is never set, so this check only matches detail
                // rows added earlier. A later row of a column already added is skipped, and a row
                // whose id is zero is never treated as already present.
                if (lst_col.Any(n => _id_yeta != 0 && n.id_yekta_tbl_hesab == _id_yeta) == false)
                {

                    lst_col.Add(sanad);
                    lst_col.AddRange(detail_cod_col_ByMabBed(codcol_jadid));
                }
            }
            else
            {

                if (lst_col.Any(n => _id_yeta != 0 && n.id_yekta_tbl_hesab == _id_yeta) == false)
                {
                    lst_col.Add(sanad);
                    lst_col.AddRange(detail_cod_col_ByMabBes(codcol_jadid));
                }

            }





        }

        private decimal sum_bed(decimal codcol_jadid)
        {

            // Sums over every row of the column, including rows on the other side, which add zero
            // when their debit amount is zero.
            decimal res = lst_print2.Where(n => n.cod_col == codcol_jadid).Sum(n => n.mab_bed);

            return Convert.ToDecimal(res);
        }

        private decimal sum_bes(decimal codcol_jadid)
        {

            decimal res = lst_print2.Where(n => n.cod_col == codcol_jadid).Sum(n => n.mab_bes);

            return Convert.ToDecimal(res);
        }

        private void txt_noe_factor_Leave(object sender, EventArgs e)
        {
            check_noe_chap();
        }

        private void cmb_noe_sanad_SelectedIndexChanged(object sender, EventArgs e)
        {
            check_noe_chap();
        }
    }
}
