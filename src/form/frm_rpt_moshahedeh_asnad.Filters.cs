/*
 * Narrows the voucher rows in lst_asnad and lst_mosh to match the report form's checkboxes, radio
 * buttons, grids and range text boxes, then puts the result in lst. A filter click runs preview
 * first. Its List* helpers and Filter each replace lst_asnad with a narrower copy. It then runs
 * _preview, which rebuilds lst_mosh from tbl_hesab joined to tbl_tafsil for the current fiscal
 * year, trims it by the radio buttons and copies it to lst. The bank checkbox and factor radio
 * handlers read the same shared lists, so their result depends on what the last filter pass left
 * there.
 */
using Classic.DTOs.rpt.moshahed_asnad;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_moshahedeh_asnad : Form
    {
        #region M_Style
        /// <summary>
        /// Checking selects every row of grd_group_hesab and unchecking clears the selection. While
        /// chk_all_group_taf is checked, ListGroup_Hesab and List_Azad skip their group narrowing.
        /// </summary>
        private void Ckb_Select_all_group_hesab_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_group_taf.Checked)
            {
                grd_group_hesab.SelectAll();
            }
            else
            {
                grd_group_hesab.ClearSelection();
            }
        }
        /// <summary>
        /// Same pattern for grd_gheymat; while chk_all_gheymat is checked, ListGheymat removes
        /// nothing.
        /// </summary>
        private void Ckb_Select_all_gheymat_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_gheymat.Checked)
            {
                grd_gheymat.SelectAll();
            }
            else
            {
                grd_gheymat.ClearSelection();
            }
        }
        /// <summary>
        /// Same pattern for grd_moharef, whose all-box ListMoharef reads the same way.
        /// </summary>
        private void Ckb_Select_all_moharef_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_moharef.Checked)
            {
                grd_moharef.SelectAll();
            }
            else
            {
                grd_moharef.ClearSelection();
            }
        }
        /// <summary>
        /// Same pattern for grd_elam; ListElam reads only its own checkbox and radio buttons, not
        /// this grid.
        /// </summary>
        private void Ckb_Select_all_elam_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_elam.Checked)
            {
                grd_elam.SelectAll();
            }
            else
            {
                grd_elam.ClearSelection();
            }
        }
        /// <summary>
        /// Same pattern for grd_bank; ListBank reads its selection count only when chk_all_bank is
        /// clear.
        /// </summary>
        private void Ckb_Select_all_bank_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_bank.Checked)
            {
                grd_bank.SelectAll();
            }
            else
            {
                grd_bank.ClearSelection();
            }
        }
        /// <summary>
        /// Same pattern for grd_taf; ListGroup_taf narrows by grd_taf's first selected row only
        /// while chk_all_taf is clear.
        /// </summary>
        private void Ckb_Select_all_taf_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_all_taf.Checked)
            {
                grd_taf.SelectAll();
            }
            else
            {
                grd_taf.ClearSelection();
            }
        }
        #endregion
        #region M_Select
        /// <summary>
        /// Each step replaces lst_asnad with a narrower list, so every step works on what the
        /// earlier ones left. ListGroup_Hesab runs before List_Azad, and both narrow lst_azad when
        /// grd_taf has no selection. Filter runs last, applying the range boxes to what the type
        /// filters kept.
        /// </summary>
        private void preview()
        {
            ListGroup_Hesab();
            ListGroup_taf();
            List_Azad();
            ListBank();
            ListElam();
            ListMoharef();
            ListGheymat();
            Filter();
        }
        /// <summary>  فراخوانی و ترتیب  کردن پس از محاسبه برای پیش نمایش
        /// 
        /// </summary>
        private void _preview()
        {
            // Fiscal-year narrowing of lst_asnad happens only when _SelectSaleMali was set true
            // from outside. Select then rebuilds lst_mosh from the database, and ListS trims it
            // and copies it into lst.
            Per_select_SALE_MALI();
            Select();
            ListS();
        }
        /// <summary>
        /// Public switch, false by default, that makes Per_select_SALE_MALI keep only rows of
        /// frm_login.id_tbl_sale_mali.
        /// </summary>
        public bool _SelectSaleMali = false;
        private void Per_select_SALE_MALI()
        {
            if (_SelectSaleMali)
            {
                lst_asnad = lst_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            }
        }
        private void Select()
        {
            // This is an inner join, so hesab rows whose id_tbl_tafsili_FK is null or has no
            // matching tafsil are dropped. Both sides are limited to the logged-in fiscal year,
            // and ToList runs the query so the projection below happens in memory.
            var temp = (from a in db.tbl_hesab
                        join t in db.tbl_tafsil on a.id_tbl_tafsili_FK equals (decimal?)t.id_tbl_tafsil
                        select new { a, t }).Where(a => a.a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                      .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                      .ToList();

            // grouh takes id_group_asli from the first tbl_tafsil_end entry when any entry has a
            // non-null one, else 0. tafavot is mab_bes minus mab_bed: for example, mab_bes 500 and
            // mab_bed 200 give 300.
            lst_mosh = temp.Select(
                           a => new
                           {
                               temp_a = a,
                               id_group_asli = a.t.tbl_tafsil_end.Any(n => n.id_group_asli != null)
                                   ? a.t.tbl_tafsil_end.FirstOrDefault().id_group_asli
                                   : 0
                           }).Select(
                               a => new tbl_moshahedeh_asnad_Dto
                               {
                                   id_yekta_tbl_hesab = a.temp_a.a.id_yekta_tbl_hesab,
                                   id_tbl_tafsili_FK = a.temp_a.a.id_tbl_tafsili_FK,
                                   cod_taraf = a.temp_a.a.cod_taraf,
                                   cod_karbar = a.temp_a.a.cod_karbar,
                                   date_sanad = a.temp_a.a.date_sanad,
                                   date_check = a.temp_a.a.date_check,
                                   shomare_check = a.temp_a.a.shomare_check,
                                   mab_bes = a.temp_a.a.mab_bes,
                                   mab_bed = a.temp_a.a.mab_bed,
                                   tafavot = (decimal)a.temp_a.a.mab_bes - (decimal)a.temp_a.a.mab_bed,
                                   noe_sanad = a.temp_a.a.noe_sanad,
                                   des = a.temp_a.a.des,
                                   name = a.temp_a.t.name,
                                   sh_sanad = a.temp_a.a.sh_sanad,
                                   grouh = a.id_group_asli,
                                   tasvieh = a.temp_a.a.tasvieh,
                                   date_rooz_jari = a.temp_a.a.date_rooz_jari,
                                   id_tbl_factor_Fk = a.temp_a.a.id_tbl_factor_Fk,
                                   id_tbl_factor_multicod = a.temp_a.a.id_tbl_factor_multicod,
                               })
                           .ToList();
        }
        
        private void ListS()
        {


            // Each checked radio button adds its own Where, so the checks are independent; with
            // none checked, lst_mosh passes through unchanged.
            if (rd_bed.Checked == true)
            {
                lst_mosh = lst_mosh.Where(n => n.noe_sanad == 0).ToList();
            }

            if (rd_bes.Checked == true)
            {
                lst_mosh = lst_mosh.Where(n => n.noe_sanad == 1).ToList();
            }

            if (rd_bed_bes.Checked == true)
            {
                // Keeps rows with a non-zero mab_bed, whatever their noe_sanad.
                lst_mosh = lst_mosh.Where(n => (n.mab_bed != 0)).ToList();
            }

            if (rd_bes_zad.Checked == true)
            {
                lst_mosh = lst_mosh.Where(n => n.mab_bes != 0).ToList();
            }

            if (rd_factor.Checked == true)
            {
                // Keeps only rows not tied to a factor, treating 0 and null alike.
                lst_mosh = lst_mosh.Where(n => (n.id_tbl_factor_Fk == 0) || (n.id_tbl_factor_Fk == null)).ToList();
            }
            // lst receives a separate list, so later in-place edits to lst_mosh, such as the
            // InsertRange calls in Rd_factor_CheckedChanged, do not show in lst until it is
            // reassigned.
            lst = lst_mosh.ToList();
        }
        #endregion
        /// <summary>
        /// Working set of voucher DTOs. Within these methods it is only ever replaced by narrower
        /// lists, so repeated filter clicks narrow the previous result further instead of starting
        /// over.
        /// </summary>
        private List<tbl_moshahedeh_asnad_Dto> lst_asnad=new List<tbl_moshahedeh_asnad_Dto>();

        /// <summary>
        /// فیلتر کردن تاریخ سند
        /// از تاریخ - تا تاریخ 
        /// بین تاریخ 
        /// </summary>
        private void Filter()
        {
            // A date range applies only when both ends are non-blank and longer than two
            // characters, so a half-filled pair is ignored. string.Compare orders the dates as
            // text, which matches calendar order only while every value uses the same zero-padded
            // layout.
            if ((txt_az_date_sanad.Text.Trim() != string.Empty) &&(txt_az_date_sanad.Text.Length>2) && (txt_ta_date_sanad.Text.Trim() != string.Empty) && (txt_ta_date_sanad.Text.Length > 2))
            {
                lst_asnad = lst_asnad.Where(a => string.Compare(a.date_sanad, txt_az_date_sanad.Text.Trim()) >= 0 && string.Compare(a.date_sanad, txt_ta_date_sanad.Text.Trim()) <= 0).ToList();
            }
            if ((txt_az_date_rooz.Text.Trim() != string.Empty) && (txt_az_date_rooz.Text.Length > 2) && (txt_ta_date_rooz.Text.Trim() != string.Empty) && (txt_ta_date_rooz.Text.Length > 2))
            {
                lst_asnad = lst_asnad.Where(a => string.Compare(a.date_rooz_jari, txt_az_date_rooz.Text.Trim()) >= 0 && string.Compare(a.date_rooz_jari, txt_ta_date_rooz.Text.Trim()) <= 0).ToList();
            }

            /// گروه
            if ((txt_az_grouh.Text.Trim() != string.Empty) && (txt_ta_grouh.Text.Trim() != string.Empty))
            {
                // decimal.Parse runs inside the lambda, once per row, and throws FormatException
                // if either box holds non-numeric text. Both bounds are inclusive.
                lst_asnad = lst_asnad.Where(n => n.grouh >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.grouh <= decimal.Parse(txt_ta_grouh.Text.Trim())).ToList();
            }
            if ((txt_az_date_check.Text.Trim() != string.Empty) && (txt_ta_date_check.Text.Trim() != string.Empty))
            {
                // Cheque dates need only non-blank bounds, without the length test used for the
                // other two date ranges.
                lst_asnad = lst_asnad.Where(a => string.Compare(a.date_check, txt_az_date_check.Text.Trim()) >= 0 && string.Compare(a.date_check, txt_ta_date_check.Text.Trim()) <= 0).ToList();
            }
            // Exact match against the untrimmed box text, unlike the range boxes, which are
            // trimmed.
            if (txt_shomareh_check.Text != string.Empty)
            {
                lst_asnad = lst_asnad.Where(n => n.shomare_check == txt_shomareh_check.Text).ToList();
            }

            if ((txt_az_cod_tafsili.Text.Trim() != string.Empty) && (txt_ta_cod_tafsili.Text.Trim() != string.Empty))
            {
                // Inclusive numeric range on id_tbl_tafsili_FK; rows with a null FK fail both
                // lifted comparisons and are dropped.
                lst_asnad = lst_asnad.Where(n => n.id_tbl_tafsili_FK >= decimal.Parse(txt_az_cod_tafsili.Text.Trim()) && n.id_tbl_tafsili_FK <= decimal.Parse(txt_ta_cod_tafsili.Text.Trim())).ToList();
            }
            if ((txt_az_code_caeg.Text.Trim() != string.Empty) && (txt_ta_code_caeg.Text.Trim() != string.Empty))
            {
                // Same inclusive range test, applied to cod_taraf.
                lst_asnad = lst_asnad.Where(n => n.cod_taraf >= decimal.Parse(txt_az_code_caeg.Text.Trim()) && n.cod_taraf <= decimal.Parse(txt_ta_code_caeg.Text.Trim())).ToList();
            }
            if (txt_cod_karbar.Text != string.Empty)
            {
                // Exact text match on cod_karbar, compared untrimmed.
                lst_asnad = lst_asnad.Where(n => n.cod_karbar == txt_cod_karbar.Text).ToList();
            }
        }
        private void Btn_filter_Click(object sender, EventArgs e)
        {
            // preview narrows lst_asnad, then _preview rebuilds lst_mosh and lst.
            preview();

            _preview();
        }

        private void ListElam()
        {
            if (ChK_elam_gheyrmostanad.Checked == false)
            {
                // Rows are removed only when the checkbox is clear and neither radio button is
                // checked; otherwise lst_asnad is left as is. In tests noe_sanad against the four
                // listed codes.
                if ((RD_elam_hameh.Checked == false) && (RD_elam_motenazer.Checked == false))
                {
                    lst_asnad = lst_asnad.Where(n => !n.noe_sanad.In(60, 90, 86, 121)).ToList();
                }
            }
        }
        private void ListGheymat()
        {
            // gheymat
            if (chk_all_gheymat.Checked == false)
            {
                // With no grid row selected, both listed types are removed. With a selection, only
                // the pairs whose checkbox is clear are removed; the selected rows' values are not
                // otherwise used.
                if (grd_gheymat.SelectedRows.Count == 0)
                {
                    lst_asnad = lst_asnad.Where(n => !n.noe_sanad.In(20, 22)).ToList();
                }
                else
                {
                    // گمرک آزاد
                    if (ChK_gomrok_azad.Checked == false)
                    {
                        lst_asnad = lst_asnad.Where(n => n.noe_sanad != 238 && n.noe_sanad != 239).ToList();
                    }
                    // بیمه
                    if (Chk_bimeh.Checked == false)
                    {
                        lst_asnad = lst_asnad.Where(n => n.noe_sanad != 240 && n.noe_sanad != 126).ToList();
                    }
                }
            }
        }
        private void Ckh_banK_CheckedChanged(object sender, EventArgs e)
        {
            // Checking reads tbl_khazaneh rows with id_faal = 1 and non-zero mande. For each row's
            // sh_sanad, the first lst_asnad row with that sh_sanad is appended to
            // lst_cheq_entghal. Unchecking reruns _preview, which resets lst from lst_mosh.
            if (Ckh_banK.Checked)
            {
                if (radGridView_bank.MasterTemplate != null)
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    ds.Tables.Add(dt);
                    SqlDataAdapter da = new SqlDataAdapter();

                    db.Database.Connection.ConnectionString = db.Database.Connection.ConnectionString;
                    // The adapter borrows the Entity Framework connection; Fill opens it if it is
                    // closed and returns it to its earlier state afterwards.
                    da.SelectCommand = new SqlCommand("select * from tbl_khazaneh where id_faal = 1 and mande <> 0", db.Database.Connection as SqlConnection);

                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        tbl_hesab he = new tbl_hesab();
                        foreach (DataRow item in dt.Rows)
                        {
                            he.sh_sanad = (decimal)item["sh_sanad"];
                            // Take(1) adds at most one row per sh_sanad. The list is not cleared
                            // first, so rows from earlier checks remain, and Distinct below drops
                            // duplicates by the DTO's equality.
                            lst_cheq_entghal.AddRange(lst_asnad.Where(n => n.sh_sanad == he.sh_sanad).Take(1));
                        }
                        lst_cheq_entghal = lst_cheq_entghal.Distinct().ToList();
                        // گمرک آزاد
                        if (lst_cheq_entghal.Any(n => n.noe_sanad == 238))
                        {
                            lst_cheq_entghal.RemoveAll(n => n.noe_sanad == 238);
                        }
                        // بیمه
                        if (lst_cheq_entghal.Any(n => n.noe_sanad == 240))
                        {
                            lst_cheq_entghal.RemoveAll(n => n.noe_sanad == 240);
                        }
                        // lst is replaced only when something survives, and then it shares the
                        // lst_cheq_entghal object instead of a copy; an empty result leaves lst as
                        // it was.
                        if (lst_cheq_entghal.Count > 0)
                        {
                            lst = lst_cheq_entghal;
                        }
                    }

                }

            }
            else
            {
                _preview();
            }
        }
        private void ListMoharef()
        {
            // Type 20 rows are kept only when ChK_moharef is checked and either chk_all_moharef is
            // checked or grd_moharef has a selected row.
            if (ChK_moharef.Checked == false)
            {
                lst_asnad = lst_asnad.Where(n => n.noe_sanad != 20).ToList();
            }
            else
            {
                if (chk_all_moharef.Checked == false)
                {
                    if (grd_moharef.SelectedRows.Count == 0)
                    {
                        lst_asnad = lst_asnad.Where(n => n.noe_sanad != 20).ToList();
                    }
                }
            }
        }
        private void ListBank()
        {
            // Same rule for type 22, using ChK_bank, chk_all_bank and grd_bank.
            if (ChK_bank.Checked == false)
            {
                lst_asnad = lst_asnad.Where(n => n.noe_sanad != 22).ToList();
            }
            else
            {
                if (chk_all_bank.Checked == false)
                {
                    if (grd_bank.SelectedRows.Count == 0)
                    {
                        lst_asnad = lst_asnad.Where(n => n.noe_sanad != 22).ToList();
                    }
                }
            }
        }
        private void ListGroup_taf()
        {
            if (chk_all_taf.Checked == false)
            {
                if (grd_taf.SelectedRows.Count > 0)
                {
                    // Only the first selected row's col_cod_group is used, and codes are compared
                    // as strings.
                    lst_taf = COD.Where(n => n.cod_tafsilii.ToString() == grd_taf.SelectedRows[0].Cells["col_cod_group"].Value.ToString()).ToList();
                    foreach (var _item in lst_taf)
                    {
                        // Each pass narrows the result of the previous one, so a row must equal
                        // every entry's cod_tafsilii to survive.
                        lst_asnad = lst_asnad.Where(n => n.id_tbl_tafsili_FK == _item.cod_tafsilii).ToList();
                    }
                }
            }
        }
        private void List_Azad()
        {
            // Runs only when a group row is selected, grd_taf has none, and the select-all box is
            // clear. int.Parse of txt_moin_details throws if that box is empty or non-numeric.
            if (chk_all_group_taf.Checked == false && grd_group_hesab.SelectedRows.Count > 0 && grd_taf.SelectedRows.Count == 0)
            {
                lst_azad = lst_azad.Where(n => n.cod_tafsilii.ToString() == grd_group_hesab.SelectedRows[0].Cells["col_cod_group"].Value.ToString()
                                                 && n.moin_end == int.Parse(txt_moin_details.Text)).ToList();
                if (rd_select_tafsil_group.Checked == true)
                {
                    lst_asnad = lst_asnad.Where(n => n.id_tbl_tafsili_FK == decimal.Parse(grd_group_hesab.SelectedRows[0].Cells["col_cod_group"].Value.ToString())).ToList();
                }

                if (rd_select_tafsil_hesab_group.Checked == true)
                {
                    // An extra Tafsil_end is appended, and sorting by moin_end moves it ahead of
                    // entries with a larger moin_end; OrderBy is stable, so equal values keep
                    // their order. Each entry then yields a tbl_tafsil for lst_moshahed and a
                    // tbl_hesab for lst_asnad_details carrying its cod_tafsilii. These are
                    // appended to whatever those lists already hold.
                    lst_azad.Add(new Tafsil_end { cod_tafsilii = 10000000, moin_end = (int)00, tafsili_end = 00 });
                    lst_azad = lst_azad.OrderBy(n => n.moin_end).ToList();
                    tbl_hesab he = new tbl_hesab();
                    tbl_tafsil ta = new tbl_tafsil();
                    foreach (var item in lst_azad)
                    {
                        he = new tbl_hesab();
                        ta = new tbl_tafsil();
                        ta.id_tbl_tafsil = item.cod_tafsilii;
                        ta.id_tbl_tafsil = item.cod_tafsilii;
                        lst_moshahed.Add(ta);
                        he.id_tbl_tafsili_FK = item.cod_tafsilii;
                        he.id_tbl_tafsili_FK = item.cod_tafsilii;
                        lst_asnad_details.Add(he);
                    }
                }
            }
        }
        private void ListGroup_Hesab()
        {
            if (chk_all_group_taf.Checked == false && grd_group_hesab.SelectedRows.Count > 0)
            {
                // Narrows lst_azad to entries whose cod_tafsilii string equals the first selected
                // group row's code and whose moin_end equals txt_moin_details parsed as int.
                lst_azad = lst_azad.Where(n => n.cod_tafsilii.ToString() == grd_group_hesab.SelectedRows[0].Cells["col_cod_group"].Value.ToString() && n.moin_end == int.Parse(txt_moin_details.Text)).ToList();
                List<string> ste = new List<string>();
                // اگر تفصیل تک باشد
                if (rd_select_tafsil.Checked == true)
                {
                    foreach (var n in lst_azad)
                    {
                        ste.Add(n.tafsili_end.ToString());
                    }
                    // lst_hs keeps the entries whose tafsili_end appears in ste, compared as
                    // strings. If none remain, lst_asnad is left unfiltered rather than emptied.
                    lst_hs = lst_hs.Where(n => ste.Contains(n.tafsili_end.ToString())).ToList();
                    if (lst_hs.Count > 0)
                    {
                        lst_asnad = lst_asnad.Where(n => lst_hs.Any(_item => n.id_tbl_tafsili_FK == _item.id_tbl_tafsili_FK)).ToList();
                    }
                }
                // اگر تفصیل گروه باشد
                if (rd_select_tafsil_group.Checked == true)
                {
                    // Group mode keeps rows whose id_tbl_tafsili_FK equals the selected group code
                    // itself, parsed as decimal.
                    lst_asnad = lst_asnad.Where(n => n.id_tbl_tafsili_FK == decimal.Parse(grd_group_hesab.SelectedRows[0].Cells["col_cod_group"].Value.ToString())).ToList();
                }
                //اگر تفصیل گروه و حساب باشد
                if (rd_select_tafsil_hesab_group.Checked == true)
                {
                    // Same extra entry and list building as in List_Azad.
                    lst_azad.Add(new Tafsil_end { cod_tafsilii = 10000000, moin_end = (int)00, tafsili_end = 00 });
                    lst_azad = lst_azad.OrderBy(n => n.moin_end).ToList();
                    tbl_hesab he = new tbl_hesab();
                    tbl_tafsil ta = new tbl_tafsil();
                    foreach (var item in lst_azad)
                    {
                        he = new tbl_hesab();
                        ta = new tbl_tafsil();
                        ta.id_tbl_tafsil = item.cod_tafsilii;
                        ta.id_tbl_tafsil = item.cod_tafsilii;
                        lst_moshahed.Add(ta);
                        he.id_tbl_tafsili_FK = item.cod_tafsilii;
                        he.id_tbl_tafsili_FK = item.cod_tafsilii;
                        lst_asnad_details.Add(he);
                    }
                }
            }
        }
        private void Rd_factor_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only on checking. The noe_sanad of the first lst_asnad row carrying both factor
            // ids decides which factor lists are spliced into lst_mosh.
            if (rd_factor.Checked == true)
            {
                if (lst_asnad.Any(n => n.id_tbl_factor_Fk != null && n.id_tbl_factor_multicod != null))
                {
                    decimal noe_factor = 0;
                    noe_factor = lst_asnad.FirstOrDefault(n => (n.id_tbl_factor_Fk != null && n.id_tbl_factor_multicod != null)).noe_sanad;
                    int _index_no_factor = lst_mosh.Count;
                    // IndexOf on a FirstOrDefault that found nothing returns -1, so index + 2
                    // becomes 1 and the block goes in at position 1. A match at index 4 puts it at
                    // 6, after the row that follows the match. Only this 23/27 case clamps the
                    // position with Math.Min to the list length.
                    if (noe_factor.In(23, 27))
                    {
                        if (ListFactor_taek.Count > 0)
                        {
                            _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad.In(23, 27)).FirstOrDefault());
                            lst_mosh.InsertRange(Math.Min(_index_no_factor + 2, lst_mosh.Count), ListFactor_taek);
                        }
                    }
                    if (noe_factor == 12)
                    {
                        if (ListFactor_moshtari.Count > 0)
                        {

                            _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad == 12).FirstOrDefault());
                            // Types 12 and 14 both splice ListFactor_moshtari, and types 13 and 15
                            // both splice ListFactor_foroshgah_sanad.
                            lst_mosh.InsertRange(_index_no_factor + 2, ListFactor_moshtari);
                        }
                    }
                    if (noe_factor == 13)
                    {
                        if (ListFactor_foroshgah_sanad.Count > 0)
                        {
                            _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad == 13).FirstOrDefault());
                            lst_mosh.InsertRange(_index_no_factor + 2, ListFactor_foroshgah_sanad);
                        }
                    }
                    if (noe_factor == 14)
                    {
                        if (ListFactor_moshtari.Count > 0)
                        {
                            _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad == 14).FirstOrDefault());
                            lst_mosh.InsertRange(_index_no_factor + 2, ListFactor_moshtari);
                        }
                    }
                    if (noe_factor == 15)
                    {
                        if (ListFactor_foroshgah_sanad.Count > 0)
                        {
                            _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad == 15).FirstOrDefault());
                            lst_mosh.InsertRange(_index_no_factor + 2, ListFactor_foroshgah_sanad);
                        }
                    }
                    // When the chosen type is neither 23 nor 27, ListFactor_taek is still inserted
                    // two places after the first 23/27 row.
                    if (!noe_factor.In(23, 27) && ListFactor_taek.Count > 0)
                    {
                        _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad.In(23, 27)).FirstOrDefault());
                        lst_mosh.InsertRange(_index_no_factor + 2, ListFactor_taek);
                    }
                    if (ListFactor_foroshgah.Count > 0)
                    {
                        // The index is recomputed after the earlier inserts. ListFactor_foroshgah
                        // goes directly after the first 23/27 row, ahead of any ListFactor_taek
                        // block placed at index + 2.
                        _index_no_factor = lst_mosh.IndexOf(lst_mosh.Where(n => n.noe_sanad.In(23, 27)).FirstOrDefault());
                        lst_mosh.InsertRange(_index_no_factor + 1, ListFactor_foroshgah);
                    }
                    // Select_Factor's result replaces lst_mosh.
                    lst_mosh = db.Select_Factor(lst_mosh);
                }

                // Select_Factor also runs when lst_mosh is empty, even if no factor row was found.
                if (lst_mosh.Count == 0)
                {
                    lst_mosh = db.Select_Factor(lst_mosh);
                }
                // lst shares the list object with lst_mosh rather than holding a copy.
                lst = lst_mosh;
            }
        }
    }
}
