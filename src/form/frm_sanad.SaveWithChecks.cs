/*
 * Checks the rows of dt_f3 for document ShSanadFrmSanad and, if they pass, writes them to
 * tbl_hesab and keeps linked tbl_khazaneh rows in step. In the text below, "check account" means
 * an account that If_there_is_a_check accepts. control_data walks every grid row and applies rules
 * that compare each row with its stored tbl_hesab version and with a paired row. Accepted rows go
 * into lst_res through sabt_sarfasl_in_lst_result, and stored ids that no grid row claims are kept
 * aside. It then unlinks those dropped rows, requires lst_res to balance, filters check rows a
 * second time into lst_1, and writes lst_1 row by row before deleting leftovers. Every database
 * change calls SaveChanges on the spot rather than once at the end.
 */
using Classic;
using Classic.form;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {

        /// <summary>
        /// Returns true only after the whole write phase has run. Most refusals show a message
        /// through Class_pelvevio.msg_mirilor_info, some also select a grid row, and an empty
        /// lst_res returns false silently. It reads form state (dt_f3, dgv_sanad1, shobeh,
        /// IsDelete_frm_sanad, IsRecordDelete, ShSanadFrmSanad, frm_login.id_tbl_sale_mali) and
        /// appends to the lst_res field without clearing it, so that state must be ready before the
        /// call.
        /// </summary>
        private bool control_data()
        {
            // A null or empty dt_f3 goes straight to the final else, which selects row 0 and
            // returns false before any query runs.
            if (dt_f3 != null && dt_f3.Rows.Count > 0)
            {
                //**************Remove Exist Data
                
                List<decimal> list_id_tbl_hesab_data_db = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad).Select(s => s.id_yekta_tbl_hesab).ToList();
                // list_id_tbl_hesab_data_db holds the id_yekta_tbl_hesab of every tbl_hesab row
                // stored for ShSanadFrmSanad under frm_login.id_tbl_sale_mali. Each accepted grid
                // row removes its own id, so after the loop only stored rows missing from the grid
                // remain. Example: stored ids 10, 11 and 12 with grid ids 10, 12 and 0 leave {11}.
                for (int i = 0; i < (dt_f3.Rows.Count); i++)
                {
                    // Runs for every row before any value is read from dt_f3, so an edit still
                    // open in dgv_sanad1 is ended before its values are used.
                    dgv_sanad1.EndEdit(); dt_f3.EndInit();
                    // A null or DBNull id_tbl_tafsili_FK becomes 0. Any other value goes through
                    // Convert.ToDecimal, which throws on text that is not a number.
                    decimal id_tbl_tafsili = dt_f3.Rows[i]["id_tbl_tafsili_FK"] != null && dt_f3.Rows[i]["id_tbl_tafsili_FK"] != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["id_tbl_tafsili_FK"]) : 0;
                    // A row that Class_pelvevio.vojood_darad rejects is left out of lst_res, and
                    // its id is not removed from list_id_tbl_hesab_data_db. A stored row in that
                    // state is therefore handled as dropped later on.
                    if ((Class_pelvevio.vojood_darad(id_tbl_tafsili)))
                    {

                        decimal id_yekta_tbl_hesab;
                        // These flags are declared inside the loop, so both start false on every
                        // row. ghabaliat can be set by the stored-record block and is then carried
                        // into the new-row block whenever the grid amounts do not override it.
                        bool ghabaliat = false, IsBed = false;
                        // find_mahiyat stays 0 unless the stored or current account is a check
                        // account. That 0 is what sabt_sarfasl_in_lst_result gets for rows that
                        // only touch ordinary accounts.
                        decimal mablagh = 0, mablgh_bes1 = 0, cod_taraf = 0, cod_shobeh = 0, find_mahiyat = 0;
                        id_yekta_tbl_hesab = 0;
                        string shomare_check = "", date_check = "", name_shobeh = "", des_shobeh = "", dar_vajhe_shobeh = "", des = "";
                        // mablagh holds the row's mab_bed and mablgh_bes1 its mab_bes, with DBNull
                        // read as 0. The rules below compare these two to tell which side of the
                        // row carries the amount.
                        mablagh = (dt_f3.Rows[i]["mab_bed"]) != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["mab_bed"]) : 0;
                        mablgh_bes1 = (dt_f3.Rows[i]["mab_bes"]) != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["mab_bes"]) : 0;
                        shomare_check = (dt_f3.Rows[i]["shomare_check"]) != DBNull.Value ? dt_f3.Rows[i]["shomare_check"].ToString() : "";
                        date_check = (dt_f3.Rows[i]["date_check"]) != DBNull.Value ? dt_f3.Rows[i]["date_check"].ToString() : "";
                        cod_taraf = (dt_f3.Rows[i]["cod_taraf"]) != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["cod_taraf"]) : 0;
                        // The four shobeh columns are read only when the shobeh flag is on.
                        // Otherwise they reach lst_res as 0 and empty strings, whatever the grid
                        // holds.
                        if (shobeh)
                        {
                            cod_shobeh = (dt_f3.Rows[i]["cod_shobeh"]) != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["cod_shobeh"]) : 0;
                            name_shobeh = (dt_f3.Rows[i]["name_shobeh"]) != DBNull.Value ? dt_f3.Rows[i]["name_shobeh"].ToString() : "";
                            des_shobeh = (dt_f3.Rows[i]["des_shobeh"]) != DBNull.Value ? dt_f3.Rows[i]["des_shobeh"].ToString() : "";
                            dar_vajhe_shobeh = (dt_f3.Rows[i]["dar_vajhe_shobeh"]) != DBNull.Value ? dt_f3.Rows[i]["dar_vajhe_shobeh"].ToString() : "";
                        }
                        des = (dt_f3.Rows[i]["des"]) != DBNull.Value ? dt_f3.Rows[i]["des"].ToString() : "";
                        // id_yekta_tbl_hesab is 0 for a row not yet stored. That value skips the
                        // stored-record block below, and removing 0 from the id list normally
                        // changes nothing.
                        id_yekta_tbl_hesab = (dt_f3.Rows[i]["id_yekta_tbl_hesab"]) != DBNull.Value ? Convert.ToDecimal(dt_f3.Rows[i]["id_yekta_tbl_hesab"]) : 0;

                        //*******************Remove list_id_tbl_hesab_data_db 
                        if (list_id_tbl_hesab_data_db.Any())
                        {
                            // The Any tests only guard the Remove. List.Remove deletes the first
                            // matching id and does nothing when none matches, so a repeated grid
                            // id only removes one entry.
                            if ((list_id_tbl_hesab_data_db.Any(n => n == id_yekta_tbl_hesab)))
                            {
                                list_id_tbl_hesab_data_db.Remove(id_yekta_tbl_hesab);
                            }
                        }
                        // Stored-record rules compare the values this row had in tbl_hesab with a
                        // paired row elsewhere in the same id_tbl_sale_mali. They decide whether
                        // the grid may still change or drop the row.
                        if (id_yekta_tbl_hesab > 0)
                        {
                            // If the id no longer exists in tbl_hesab, FirstOrDefault returns null
                            // and the whole stored-record block is skipped.
                            var OldDataRecord = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_tbl_hesab);
                            if (OldDataRecord != null)
                            {
                                // The test uses the stored account, not the grid one. A row moved
                                // from a check account to an ordinary account is therefore still
                                // held to these rules.
                                if (If_there_is_a_check(OldDataRecord.id_tbl_tafsili_FK.Value))
                                {
                                    // Results 1 and 2 choose mirrored rule sets. Any other value
                                    // runs neither, and the row passes this stage unchecked.
                                    find_mahiyat = find_mahiyat_check(OldDataRecord.id_tbl_tafsili_FK.Value);
                                    if (find_mahiyat == 1)
                                    {
                                        // With mahiyat 1, ghabaliat is true when the stored row
                                        // has only mab_bed and false when it has only mab_bes.
                                        // With both or neither positive it keeps its false start.
                                        // Example: stored mab_bed 500, mab_bes 0 gives true.
                                        if ((OldDataRecord.mab_bed.Value > 0) && (OldDataRecord.mab_bes.Value == 0))
                                        { ghabaliat = true; }
                                        else if ((OldDataRecord.mab_bed.Value == 0) && (OldDataRecord.mab_bes.Value > 0))
                                        { ghabaliat = false; }


                                        // Looks for the paired row: same id_tbl_sale_mali,
                                        // account, shomare_check and date_check, and a mab_bes
                                        // equal to the stored mab_bed. There is no sh_sanad
                                        // filter, so the match may sit in any document. Example:
                                        // stored mab_bed 500 matches a row with mab_bes 500.
                                        var tbl_h = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK == OldDataRecord.id_tbl_tafsili_FK.Value && n.shomare_check == OldDataRecord.shomare_check && n.mab_bes.Value == OldDataRecord.mab_bed.Value && n.date_check == OldDataRecord.date_check);
                                        if (tbl_h != null)
                                        {
                                            // Once a paired row exists, the grid row must keep the
                                            // pair's shomare_check and account, and its mab_bed
                                            // (mablagh) must equal the pair's mab_bes. Any
                                            // difference refuses the save, and the message names
                                            // the pair's sh_sanad.
                                            if (tbl_h.shomare_check != shomare_check || (tbl_h.id_tbl_tafsili_FK != id_tbl_tafsili || tbl_h.mab_bes != mablagh))
                                            {
                                                Class_pelvevio.msg_mirilor_info(string.Format("چک بشماره {0} از قبل در سند{1} وصول شدو شما مجوز اصلاح را ندارید", OldDataRecord.shomare_check, tbl_h.sh_sanad));
                                                return false;
                                            }
                                            else
                                            {
                                                // Even when nothing changed, a delete run
                                                // (IsDelete_frm_sanad) can still refuse the row.
                                                if (IsDelete_frm_sanad)
                                                {
                                                    if (ghabaliat)
                                                    {
                                                        // This else is reached only when all three fields
                                                        // match, so the OR test always holds here. The
                                                        // refusal therefore depends on ghabaliat alone,
                                                        // meaning the stored row had only mab_bed.
                                                        if (tbl_h.shomare_check == shomare_check || (tbl_h.id_tbl_tafsili_FK == id_tbl_tafsili || tbl_h.mab_bes == mablagh))
                                                        {
                                                            Class_pelvevio.msg_mirilor_info(string.Format("چک بشماره {0} از قبل در سند{1} وصول شدو شما مجوز اصلاح را ندارید", OldDataRecord.shomare_check, tbl_h.sh_sanad));
                                                            return false;
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }

                                    if (find_mahiyat == 2)
                                    {
                                        // This mirrors the mahiyat 1 rules: ghabaliat is true when
                                        // the stored row has only mab_bes. Example: stored mab_bed
                                        // 0, mab_bes 300 gives true.
                                        if ((OldDataRecord.mab_bed.Value == 0) && (OldDataRecord.mab_bes.Value > 0))
                                        { ghabaliat = true; }
                                        else if ((OldDataRecord.mab_bed.Value > 0) && (OldDataRecord.mab_bes.Value == 0))
                                        { ghabaliat = false; }


                                        // The paired row here must have a mab_bed equal to the
                                        // stored mab_bes. The grid comparison that follows
                                        // therefore uses mablgh_bes1, not mablagh.
                                        var tbl_h = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK == OldDataRecord.id_tbl_tafsili_FK.Value && n.shomare_check == OldDataRecord.shomare_check && n.mab_bed.Value == OldDataRecord.mab_bes.Value && n.date_check == OldDataRecord.date_check);
                                        if (tbl_h != null)
                                        {
                                            // Here the edit is refused when the cheque number,
                                            // the account or the amount differs from the
                                            // counterpart.
                                            if (tbl_h.shomare_check != shomare_check || (tbl_h.id_tbl_tafsili_FK != id_tbl_tafsili || tbl_h.mab_bed != mablgh_bes1))
                                            {
                                                Class_pelvevio.msg_mirilor_info(string.Format("چک بشماره {0} از قبل در سند{1} وصول شدو شما مجوز اصلاح را ندارید", OldDataRecord.shomare_check, tbl_h.sh_sanad));
                                                return false;
                                            }
                                            else
                                            {
                                                // This else is reached only when all three fields
                                                // already match. The combined test below therefore
                                                // comes down to ghabaliat, which is true when the
                                                // stored row had only mab_bes.
                                                if (IsDelete_frm_sanad)
                                                {
                                                    // On deletion of the receipt side, the refusal needs
                                                    // all three fields to match the counterpart.
                                                    if (ghabaliat && tbl_h.shomare_check == shomare_check && (tbl_h.id_tbl_tafsili_FK == id_tbl_tafsili && tbl_h.mab_bed == mablgh_bes1))
                                                    {
                                                        Class_pelvevio.msg_mirilor_info(string.Format("چک بشماره {0} از قبل در سند{1} وصول شدو شما مجوز اصلاح را ندارید", OldDataRecord.shomare_check, tbl_h.sh_sanad));
                                                        return false;
                                                    }
                                                }

                                            }
                                        }
                                    }




                                }
                            }

                        }



                        //************New Ekhtelaf

                        if (If_there_is_a_check(id_tbl_tafsili))
                        {

                            // New-row rules start here and use the current grid account. IsBed is
                            // set for every row on a check account and passed into lst_res
                            // together with ghabaliat and find_mahiyat.
                            IsBed = true;
                            // Recomputed from the grid account, so any find_mahiyat left by the
                            // stored-record block is replaced.
                            find_mahiyat = find_mahiyat_check(id_tbl_tafsili);
                            if (find_mahiyat == 1)
                            {
                                // ghabaliat now comes from the grid amounts. When both or neither
                                // are positive it keeps what the stored-record block set. Example:
                                // a stored mab_bed 500 gave true, and a grid row with both amounts
                                // 0 keeps true.
                                if ((mablagh > 0) && (mablgh_bes1 == 0))
                                { ghabaliat = true; }
                                else if ((mablagh == 0) && (mablgh_bes1 > 0))
                                { ghabaliat = false; }

                                // Called before this row is added, so a true result can only come
                                // from entries already in lst_res, such as an earlier grid row.
                                // The row index i is selected so the user can see which row is
                                // refused.
                                if ((Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(id_tbl_tafsili, shomare_check, date_check, mablagh)))
                                {
                                    Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + " از قبل در همین سند ثبت شده است");
                                    selected_cuurent_rows(i);
                                    return false;
                                }
                                else
                                {
                                    // The row enters lst_res with the grid values plus IsBed,
                                    // ghabaliat and find_mahiyat. The shobeh values are 0 or empty
                                    // when the shobeh flag is off.
                                    sabt_sarfasl_in_lst_result(id_tbl_tafsili, shomare_check, date_check, mablagh, mablgh_bes1, cod_taraf, cod_shobeh,
                                                                name_shobeh, des_shobeh, dar_vajhe_shobeh, id_yekta_tbl_hesab, find_mahiyat, des, IsBed, ghabaliat);

                                }


                            }
                            // A check account whose mahiyat is neither 1 nor 2 matches neither
                            // branch, so the row never reaches sabt_sarfasl_in_lst_result and is
                            // left out of lst_res without a message.
                            if (find_mahiyat == 2)
                            {

                                // This mirrors the mahiyat 1 branch: ghabaliat is true when the
                                // grid row has only mab_bes, and the duplicate test uses
                                // mablgh_bes1.
                                if ((mablagh == 0) && (mablgh_bes1 > 0))
                                { ghabaliat = true; }
                                else if ((mablagh > 0) && (mablgh_bes1 == 0))
                                { ghabaliat = false; }
                                // The duplicate search in lst_res uses the mab_bes amount. A hit
                                // selects row i and refuses the save.
                                if ((Check_ba_mahiyat_bes_dar_lst_res_vojood_darad(id_tbl_tafsili, shomare_check, date_check, mablgh_bes1)))
                                {
                                    Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + " از قبل در همین سند ثبت شده است");
                                    selected_cuurent_rows(i);
                                    return false;
                                }
                                else
                                {
                                    sabt_sarfasl_in_lst_result(id_tbl_tafsili, shomare_check, date_check, mablagh, mablgh_bes1, cod_taraf, cod_shobeh,
                                                                name_shobeh, des_shobeh, dar_vajhe_shobeh, id_yekta_tbl_hesab, find_mahiyat, des, IsBed, ghabaliat);

                                }
                            }
                        }
                        else
                        {
                            // The current account is ordinary. If the row was stored on a check
                            // account, its old link in tbl_khazaneh is undone before the row is
                            // queued.
                            var OldDataRecord = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_tbl_hesab);
                            if (OldDataRecord != null)
                            {
                                if (If_there_is_a_check(OldDataRecord.id_tbl_tafsili_FK.Value))
                                {
                                    // IsBed and find_mahiyat come from the stored account here. A
                                    // row moved off a check account therefore still reaches
                                    // lst_res with IsBed true and that account's mahiyat.
                                    IsBed = true;
                                    find_mahiyat = find_mahiyat_check(OldDataRecord.id_tbl_tafsili_FK.Value);
                                    if (find_mahiyat == 1)
                                    {
                                        // ghabaliat is taken from the grid amounts while
                                        // find_mahiyat comes from the stored account. Example: the
                                        // grid shows mab_bed 200 and mab_bes 0, which gives true.
                                        if ((mablagh > 0) && (mablgh_bes1 == 0))
                                        { ghabaliat = true; }
                                        else if ((mablagh == 0) && (mablgh_bes1 > 0))
                                        { ghabaliat = false; }

                                        // Called with the stored row's account, shomare_check,
                                        // date_check and mab_bed under mahiyat 1. A result above 0
                                        // is then used as an id_yekta_tbl_hesab_FK to find the
                                        // tbl_khazaneh row.
                                        var id_yekta_sabt_check_old = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(OldDataRecord.id_tbl_tafsili_FK.Value, OldDataRecord.shomare_check, OldDataRecord.date_check, OldDataRecord.mab_bed.Value, find_mahiyat);
                                        if (id_yekta_sabt_check_old > 0)
                                        {
                                            // SingleOrDefault returns null when no tbl_khazaneh
                                            // row has that id_yekta_tbl_hesab_FK and throws when
                                            // more than one does.
                                            var tbl_khazaneh = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check_old);
                                            if (tbl_khazaneh != null)
                                            {
                                                // Clears sanad_khoroji and vosol_shodeh and calls
                                                // SaveChanges at once. This happens during checking,
                                                // before the remaining grid rows and the balance
                                                // test are examined.
                                                tbl_khazaneh.sanad_khoroji = 0;
                                                tbl_khazaneh.vosol_shodeh = false;
                                                db.Entry(tbl_khazaneh).State = EntityState.Modified;
                                                db.SaveChanges();
                                            }
                                        }

                                        // The duplicate test uses the grid account and mablagh
                                        // rather than the stored values, so it looks at what the
                                        // row will hold once queued.
                                        if ((Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(id_tbl_tafsili, shomare_check, date_check, mablagh)))
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + " از قبل در همین سند ثبت شده است");
                                            selected_cuurent_rows(i);
                                            return false;
                                        }



                                    }
                                    if (find_mahiyat == 2)
                                    {

                                        if ((mablagh == 0) && (mablgh_bes1 > 0))
                                        { ghabaliat = true; }
                                        else if ((mablagh > 0) && (mablgh_bes1 == 0))
                                        { ghabaliat = false; }
                                        // With mahiyat 2 the stored mab_bes is passed instead of
                                        // mab_bed. The reset that follows is the same as in the
                                        // mahiyat 1 branch.
                                        var id_yekta_sabt_check_old = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(OldDataRecord.id_tbl_tafsili_FK.Value, OldDataRecord.shomare_check, OldDataRecord.date_check, OldDataRecord.mab_bes.Value, find_mahiyat);
                                        if (id_yekta_sabt_check_old > 0)
                                        {
                                            // The same single-row lookup as above: null skips the
                                            // reset, and two or more matches throw.
                                            var tbl_khazaneh = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check_old);
                                            if (tbl_khazaneh != null)
                                            {
                                                tbl_khazaneh.sanad_khoroji = 0;
                                                tbl_khazaneh.vosol_shodeh = false;
                                                db.Entry(tbl_khazaneh).State = EntityState.Modified;
                                                db.SaveChanges();
                                            }
                                        }

                                        // Duplicate test for mahiyat 2, using the grid's
                                        // mablgh_bes1.
                                        if ((Check_ba_mahiyat_bes_dar_lst_res_vojood_darad(id_tbl_tafsili, shomare_check, date_check, mablgh_bes1)))
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + shomare_check + " از قبل در همین سند ثبت شده است");
                                            selected_cuurent_rows(i);
                                            return false;
                                        }

                                    }
                                }
                            }


                            // Reached by every grid row on an ordinary account that passed the
                            // tests above, whether or not a stored check link was undone.
                            sabt_sarfasl_in_lst_result(id_tbl_tafsili, shomare_check, date_check, mablagh, mablgh_bes1, cod_taraf, cod_shobeh,
                                                        name_shobeh, des_shobeh, dar_vajhe_shobeh, id_yekta_tbl_hesab, find_mahiyat, des, IsBed, ghabaliat);
                        }
                    }
                    else
                    {
                        // A row with id 0 is skipped silently. A non-zero id that fails
                        // vojood_darad only shows a message, and the loop moves on to the next
                        // row.
                        if (id_tbl_tafsili != 0)
                        {
                            Class_pelvevio.msg_mirilor_info(string.Format("سرفصل {0} وجود ندارد ", id_tbl_tafsili));
                        }
                    }
                }
                //********************* Save Data 
                if (lst_res.Any())
                {
                    //*********************Delete Exists Data
                    if ((list_id_tbl_hesab_data_db.Any()))
                    {
                        // Each id still in the list belongs to a stored row of this document that
                        // no accepted grid row claimed. Here only its tbl_khazaneh link is reset.
                        // The row itself is deleted later, from a freshly loaded id list, and only
                        // if lst_1 ends up non-empty.
                        foreach (var checkDeleted_data in list_id_tbl_hesab_data_db)
                        {
                            // An id whose row no longer exists in tbl_hesab is skipped.
                            var deleted = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == checkDeleted_data);
                            if (deleted != null)
                            {
                                if (If_there_is_a_check(deleted.id_tbl_tafsili_FK.Value))
                                {
                                    // The mahiyat of the dropped row's stored account picks one of
                                    // two mirrored branches. Any other value leaves its links as
                                    // they are.
                                    var find_mahiyat_in_deleted = find_mahiyat_check(deleted.id_tbl_tafsili_FK.Value);
                                    if (find_mahiyat_in_deleted == 1)
                                    {
                                        // For mahiyat 1 this passes the dropped row's mab_bes,
                                        // whereas the grid-row block above passed mab_bed for the
                                        // same mahiyat.
                                        var id_yekta_sabt_check_old = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(deleted.id_tbl_tafsili_FK.Value, deleted.shomare_check, deleted.date_check, deleted.mab_bes.Value, find_mahiyat_in_deleted);
                                        if (id_yekta_sabt_check_old > 0)
                                        {
                                            // With IsRecordDelete set, a dropped row that has only
                                            // mab_bed is refused. Every other combination falls
                                            // through to the tbl_khazaneh reset.
                                            if (IsRecordDelete && (deleted.mab_bed > 0 && deleted.mab_bes == 0))
                                            {
                                                // The FirstOrDefault result is used directly, so the
                                                // id returned above must exist in tbl_hesab. The
                                                // message shows that row's sh_sanad.
                                                var tafsilString = Convert.ToString(db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_sabt_check_old).sh_sanad);

                                                Class_pelvevio.msg_mirilor_info("چک بشماره " + deleted.shomare_check + " از قبل در سند" + tafsilString + " وصول شدو شما مجوز اصلاح را ندارید");
                                                return false;
                                            }
                                            else
                                            {

                                                // Resets the linked tbl_khazaneh row and saves it at
                                                // once. This happens before the balance test, so it
                                                // runs even if the document later fails to balance.
                                                var tbl_khazaneh = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check_old);
                                                if (tbl_khazaneh != null)
                                                {
                                                    tbl_khazaneh.sanad_khoroji = 0;
                                                    tbl_khazaneh.vosol_shodeh = false;
                                                    db.Entry(tbl_khazaneh).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }
                                            }

                                        }


                                    }
                                    if (find_mahiyat_in_deleted == 2)
                                    {
                                        // For mahiyat 2 the dropped row's mab_bed is passed, the
                                        // mirror of the mahiyat 1 branch.
                                        var id_yekta_sabt_check_old = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(deleted.id_tbl_tafsili_FK.Value, deleted.shomare_check, deleted.date_check, deleted.mab_bed.Value, find_mahiyat_in_deleted);
                                        if (id_yekta_sabt_check_old > 0)
                                        {
                                            // With IsRecordDelete set, a dropped mahiyat 2 row
                                            // that has only mab_bes is refused. The message names
                                            // the sh_sanad of the row found by id.
                                            if (IsRecordDelete && (deleted.mab_bed == 0 && deleted.mab_bes > 0))
                                            {
                                                var tafsilString = Convert.ToString(db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_sabt_check_old).sh_sanad);

                                                Class_pelvevio.msg_mirilor_info("چک بشماره " + deleted.shomare_check + " از قبل در سند" + tafsilString + " وصول شدو شما مجوز اصلاح را ندارید");
                                                return false;
                                            }
                                            else
                                            {
                                                // Same reset as the mahiyat 1 branch: sanad_khoroji
                                                // goes to 0, vosol_shodeh to false, and the change
                                                // is saved immediately.
                                                var tbl_khazaneh = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check_old);
                                                if (tbl_khazaneh != null)
                                                {
                                                    tbl_khazaneh.sanad_khoroji = 0;
                                                    tbl_khazaneh.vosol_shodeh = false;
                                                    db.Entry(tbl_khazaneh).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }


                    // Balance test: the mab_bes total over lst_res must equal the mab_bed total
                    // exactly. Example: items 500/0 and 0/500 pass, while 500/0 and 0/400 show the
                    // message and return false.
                    if (lst_res.Sum(n => n.mab_bes) == lst_res.Sum(n => n.mab_bed))
                    {
                        // lst_1 gathers the tbl_hesab entities that pass a second round of check
                        // rules. Only lst_1 is written to tbl_hesab below.
                        List<tbl_hesab> lst_1 = new List<tbl_hesab>();
                        // selected counts the lst_res items visited so far and is passed to
                        // selected_cuurent_rows as the row to highlight.
                        int selected = 0;
                        foreach (var item in lst_res)
                        {
                            // Only items flagged Sarfasl_check go through the rules below. All
                            // others are added to lst_1 as they are.
                            if (item.Sarfasl_check)
                            {
                                // shomareh_check may not be empty or the text "0". Either case
                                // selects row number selected and refuses the save.
                                if ((item.shomareh_check == "") || (item.shomareh_check == "0"))
                                {
                                    Class_pelvevio.msg_mirilor_info("لطفا شماره چک را وارد کنید");
                                    selected_cuurent_rows(selected);
                                    return false;

                                }

                                // The same rule applies to date_check: an empty value or "0" is
                                // refused.
                                if ((item.date_check == "") || (item.date_check == "0"))
                                {
                                    Class_pelvevio.msg_mirilor_info("لطفا تاریخ چک را وارد کنید");
                                    selected_cuurent_rows(selected);
                                    return false;

                                }


                                if (item.mahiyat == 1)
                                {
                                    // mahiyat 1 items are split by sabt_vorodi. The else branch
                                    // covers items without that flag, such as an item with only
                                    // mab_bes.
                                    if (item.sabt_vorodi)
                                    {
                                        // On this path the lookup must return a non-zero id for
                                        // the item's mab_bed. A 0 result refuses the save.
                                        if (agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check,
                                                                                                                item.mab_bed, item.mahiyat) == 0)
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + item.shomareh_check + " در سیستم از قبل ثبت شده است");
                                            return false;

                                        }


                                        // The item must also be found in lst_res through
                                        // Check_ba_mahiyat_bed_dar_lst_res_vojood_darad. Otherwise
                                        // the save is refused without selecting a row.
                                        if (!(Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bed)))
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + item.shomareh_check + " در سیستم ثبت نشده است");
                                            return false;
                                        }
                                        Insert_In_Lst_hesab(lst_1, item);
                                    }
                                    else
                                    {
                                        // The lookup here uses the item's mab_bes. A 0 result
                                        // leads to the pair search below when
                                        // vosol_Check_ba_mahiyat_bed_in_lst_res agrees.
                                        var id_check_sabt_shodeh = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check,
                                                                                                                item.mab_bes, item.mahiyat);
                                        if (id_check_sabt_shodeh == 0)
                                        {
                                            if (vosol_Check_ba_mahiyat_bed_in_lst_res(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bes))
                                            {
                                                // The first place searched for the pair is
                                                // tbl_hesab: same id_tbl_sale_mali, account,
                                                // shomare_check and date_check, with a mab_bed equal
                                                // to this item's mab_bes.
                                                var find_id_yekta_sabt_verodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK && n.shomare_check == item.shomareh_check && n.mab_bed.Value == item.mab_bes && n.date_check == item.date_check);
                                                if (find_id_yekta_sabt_verodi == null)
                                                {
                                                    // If tbl_hesab has no pair, lst_res is searched,
                                                    // matching an entry's mab_bes against this item's
                                                    // own mab_bed. If neither search finds anything, the
                                                    // save is refused.
                                                    var taf = lst_res.FirstOrDefault(n => n.id_tbl_tafsili_FK == item.id_tbl_tafsili_FK && n.shomareh_check == item.shomareh_check && n.mab_bes == item.mab_bed && n.date_check == item.date_check);
                                                    if (taf == null)
                                                    {
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomareh_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }

                                                }
                                            }

                                        }
                                        // find_mablagh is mab_bed when that is positive, else
                                        // mab_bes. Example: mab_bed 0 and mab_bes 750 give 750,
                                        // while mab_bed 300 gives 300.
                                        var find_mablagh = item.mab_bed > 0 ? item.mab_bed : item.mab_bes;

                                        // A 0 result only refuses the save when
                                        // Check_ba_mahiyat_bed_dar_lst_res_vojood_darad also fails
                                        // for the item's mab_bed.
                                        if (agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, find_mablagh, item.mahiyat) == 0)
                                        {
                                            if (!(Check_ba_mahiyat_bed_dar_lst_res_vojood_darad(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bed)))
                                            {
                                                Class_pelvevio.msg_mirilor_info("چک به شماره " + item.shomareh_check + " در سیستم ثبت نشده است");
                                                return false;

                                            }

                                        }


                                        Insert_In_Lst_hesab(lst_1, item);
                                    }
                                }

                                if (item.mahiyat == 2)
                                {
                                    if (item.sabt_vorodi)
                                    {
                                        // The mahiyat 2 entry rule uses mab_bes for the lookup and
                                        // refuses on a 0 result.
                                        if (agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bes, item.mahiyat) == 0)
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + item.shomareh_check + " در سیستم از قبل ثبت شده است");
                                            return false;

                                        }


                                        // The item must also be found through
                                        // Check_ba_mahiyat_bes_dar_lst_res_vojood_darad using its
                                        // mab_bes.
                                        if (!(Check_ba_mahiyat_bes_dar_lst_res_vojood_darad(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bes)))
                                        {
                                            Class_pelvevio.msg_mirilor_info("چک به شماره " + item.shomareh_check + " در سیستم ثبت نشده است");
                                            return false;
                                        }

                                        Insert_In_Lst_hesab(lst_1, item);
                                    }
                                    else
                                    {
                                        // The lookup uses mab_bes, as in the mahiyat 1 branch. The
                                        // pair search that follows uses mab_bed.
                                        var id_check_sabt_shodeh = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check,
                                                                                                                 item.mab_bes, item.mahiyat);
                                        if (id_check_sabt_shodeh == 0)
                                        {
                                            if (vosol_Check_ba_mahiyat_bes_in_lst_res(item.id_tbl_tafsili_FK, item.shomareh_check, item.date_check, item.mab_bed))
                                            {
                                                // Searches tbl_hesab for a pair whose mab_bes equals
                                                // this item's mab_bed. The lst_res fallback below
                                                // uses the same comparison.
                                                var find_id_yekta_sabt_verodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK && n.shomare_check == item.shomareh_check && n.mab_bes.Value == item.mab_bed && n.date_check == item.date_check);
                                                if (find_id_yekta_sabt_verodi == null)
                                                {
                                                    var taf = lst_res.FirstOrDefault(n => n.id_tbl_tafsili_FK == item.id_tbl_tafsili_FK && n.shomareh_check == item.shomareh_check && n.mab_bes == item.mab_bed && n.date_check == item.date_check);
                                                    if (taf == null)
                                                    {
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomareh_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }

                                                }
                                            }

                                        }
                                        // Unlike the mahiyat 1 branch, no find_mablagh test runs
                                        // before the item is added.
                                        Insert_In_Lst_hesab(lst_1, item);
                                    }
                                }
                            }
                            else
                            {
                                // Items without Sarfasl_check go straight into lst_1. A check item
                                // whose mahiyat is neither 1 nor 2 never reaches
                                // Insert_In_Lst_hesab and is left out of lst_1 without a message.
                                Insert_In_Lst_hesab(lst_1, item);
                            }
                            // selected grows for every item, including items left out of lst_1.
                            selected++;
                        }
                        //******************************Dige Tbl_hesab Save Mishavad
                        if (lst_1.Any())
                        {

                            // The stored ids are reloaded after the resets above. Each lst_1 item
                            // removes its own id as it is written, and whatever remains is deleted
                            // at the end.
                            List<decimal> lst_id_tbl_hesab_data_db = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad).Select(s => s.id_yekta_tbl_hesab).ToList();

                            foreach (var item in lst_1)
                            {
                                #region (Remove done items) 
                                if (lst_id_tbl_hesab_data_db.Any())
                                { lst_id_tbl_hesab_data_db.Remove(item.id_yekta_tbl_hesab); }
                                #endregion
                                // SingleOrDefault by id_yekta_tbl_hesab: a match is updated in
                                // place, and no match means the item is inserted as a new row.
                                var finded = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == item.id_yekta_tbl_hesab);
                                if (finded != null)
                                {

                                    // The link rules use the item's account and amounts. finded
                                    // only supplies the row that a new tbl_khazaneh entry is
                                    // attached to.
                                    if (If_there_is_a_check(item.id_tbl_tafsili_FK.Value))
                                    {
                                        var mahiyat = find_mahiyat_check(item.id_tbl_tafsili_FK.Value);
                                        if (mahiyat == 1)
                                        {
                                            #region (bed)
                                            // mahiyat 1 with only mab_bed: the row needs a
                                            // tbl_khazaneh entry whose sanad_vorodi is this
                                            // document. An existing entry is reused with
                                            // vosol_shodeh reset to false; otherwise a new one is
                                            // created.
                                            if ((item.mab_bed > 0) && (item.mab_bes == 0))
                                            {
                                                var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == item.id_yekta_tbl_hesab);
                                                if (find_id_yekta_sabt_verodi != null)
                                                {
                                                    find_id_yekta_sabt_verodi.sanad_vorodi = item.sh_sanad;
                                                    find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                    db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }
                                                else
                                                {
                                                    // The new tbl_khazaneh id comes from
                                                    // Class_pelvevio.find_max_id_yekta_in_tbl_khazane,
                                                    // with Add and SaveChanges following at once.
                                                    var new_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                                                    var new_khazaneh = new tbl_khazaneh()
                                                    {
                                                        id_yekta_tbl_khazaneh = new_id_khazaneh,
                                                        tbl_hesab = finded,
                                                        shomare_check = item.shomare_check,
                                                        id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                                                        cod_tar = item.cod_taraf,
                                                        id_yekta_tbl_hesab_FK = finded.id_yekta_tbl_hesab,
                                                        mahiyat_hesab_FK = mahiyat,
                                                        sanad_khoroji = 0,
                                                        sanad_vorodi = item.sh_sanad,
                                                        vosol_shodeh = false
                                                    };
                                                    db.tbl_khazaneh.Add(new_khazaneh);
                                                    // finded is marked modified along with the new
                                                    // tbl_khazaneh. The field copy further down saves it
                                                    // again.
                                                    db.Entry(finded).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }

                                            }
                                            else if ((item.mab_bed == 0) && (item.mab_bes > 0))
                                            {

                                                // mahiyat 1 with only mab_bes: the lookup uses this
                                                // item's mab_bes, and a positive id selects the
                                                // tbl_khazaneh row to mark.
                                                var id_yekta_sabt_check = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bes.Value, mahiyat);

                                                if (id_yekta_sabt_check > 0)
                                                {

                                                    var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check);
                                                    if (find_id_yekta_sabt_verodi != null)
                                                    {
                                                        // IsDelete_frm_sanad clears sanad_khoroji and
                                                        // vosol_shodeh. Otherwise they are set to this
                                                        // item's sh_sanad and true.
                                                        if (IsDelete_frm_sanad)
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = 0;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                        }
                                                        else
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = item.sh_sanad;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = true;
                                                        }
                                                        db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                        db.SaveChanges();
                                                    }
                                                }

                                                // Second update for the same item: when
                                                // vosol_Check_ba_mahiyat_bed_in_lst_res is true, a
                                                // tbl_hesab row with mab_bed equal to this item's
                                                // mab_bes must exist. Earlier lst_1 items are
                                                // already saved, so one added earlier in this loop
                                                // can be found.
                                                if ((vosol_Check_ba_mahiyat_bed_in_lst_res(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bes.Value)))
                                                {
                                                    var find_id_yekta_sabt_vorodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK.Value && n.shomare_check == item.shomare_check && n.mab_bed.Value == item.mab_bes.Value && n.date_check == item.date_check);
                                                    if (find_id_yekta_sabt_vorodi != null)
                                                    {
                                                        // That row's tbl_khazaneh entry, if it has one, gets
                                                        // the same sanad_khoroji and vosol_shodeh values as
                                                        // above. No entry means nothing changes.
                                                        var find_id_yekta_sabt_verodi_2 = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == find_id_yekta_sabt_vorodi.id_yekta_tbl_hesab);
                                                        if (find_id_yekta_sabt_verodi_2 != null)
                                                        {
                                                            if (IsDelete_frm_sanad)
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = 0;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = false;

                                                            }
                                                            else
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = item.sh_sanad;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = true;
                                                            }
                                                            db.Entry(find_id_yekta_sabt_verodi_2).State = EntityState.Modified;
                                                            db.SaveChanges();
                                                        }



                                                    }
                                                    else
                                                    {
                                                        // Returning here skips the field copy for this item
                                                        // and the removal of leftover rows. SaveChanges has
                                                        // already run for the items handled before it.
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomare_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                        if (mahiyat == 2)
                                        {
                                            #region (bes)
                                            // mahiyat 2 with only mab_bes mirrors the mahiyat 1
                                            // branch with only mab_bed: reuse or create the
                                            // tbl_khazaneh entry with sanad_vorodi set to this
                                            // document.
                                            if ((item.mab_bed == 0) && (item.mab_bes > 0))
                                            {

                                                var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == item.id_yekta_tbl_hesab);
                                                if (find_id_yekta_sabt_verodi != null)
                                                {
                                                    find_id_yekta_sabt_verodi.sanad_vorodi = item.sh_sanad;
                                                    find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                    db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }
                                                else
                                                {
                                                    var new_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                                                    var new_khazaneh = new tbl_khazaneh()
                                                    {
                                                        id_yekta_tbl_khazaneh = new_id_khazaneh,
                                                        tbl_hesab = finded,
                                                        shomare_check = item.shomare_check,
                                                        id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                                                        cod_tar = item.cod_taraf,
                                                        id_yekta_tbl_hesab_FK = finded.id_yekta_tbl_hesab,
                                                        mahiyat_hesab_FK = mahiyat,
                                                        sanad_khoroji = 0,
                                                        sanad_vorodi = item.sh_sanad,
                                                        vosol_shodeh = false
                                                    };
                                                    db.tbl_khazaneh.Add(new_khazaneh);
                                                    db.Entry(finded).State = EntityState.Modified;
                                                    db.SaveChanges();
                                                }

                                            }
                                            else if ((item.mab_bed > 0) && (item.mab_bes == 0))
                                            {
                                                // mahiyat 2 with only mab_bed: the lookup uses
                                                // mab_bed. A positive id marks or clears the linked
                                                // tbl_khazaneh in the same way, depending on
                                                // IsDelete_frm_sanad.
                                                var id_yekta_sabt_check = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bed.Value, mahiyat);
                                                if (id_yekta_sabt_check > 0)
                                                {

                                                    var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check);
                                                    if (find_id_yekta_sabt_verodi != null)
                                                    {

                                                        if (IsDelete_frm_sanad)
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = 0;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                        }
                                                        else
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = item.sh_sanad;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = true;
                                                        }
                                                        db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                        db.SaveChanges();
                                                    }


                                                }
                                                // Second update for mahiyat 2: the pair must be a
                                                // tbl_hesab row whose mab_bes equals this item's
                                                // mab_bed. If none is found the save is refused.
                                                if ((vosol_Check_ba_mahiyat_bes_in_lst_res(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bed.Value)))
                                                {
                                                    var find_id_yekta_sabt_vorodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK.Value && n.shomare_check == item.shomare_check && n.mab_bes.Value == item.mab_bed.Value && n.date_check == item.date_check);
                                                    if (find_id_yekta_sabt_vorodi != null)
                                                    {
                                                        var find_id_yekta_sabt_verodi_2 = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == find_id_yekta_sabt_vorodi.id_yekta_tbl_hesab);
                                                        if (find_id_yekta_sabt_verodi_2 != null)
                                                        {

                                                            if (IsDelete_frm_sanad)
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = 0;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = false;

                                                            }
                                                            else
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = item.sh_sanad;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = true;
                                                            }
                                                            db.Entry(find_id_yekta_sabt_verodi_2).State = EntityState.Modified;
                                                            db.SaveChanges();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomare_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }

                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    // Copies the item's values onto the stored row and saves.
                                    // id_tbl_sale_mali_FK and the row id are not among the copied
                                    // fields.
                                    finded.id_tbl_tafsili_FK = item.id_tbl_tafsili_FK;
                                    finded.shomare_check = item.shomare_check;
                                    finded.date_check = item.date_check;
                                    finded.mab_bed = item.mab_bed;
                                    finded.mab_bes = item.mab_bes;
                                    finded.des = item.des;
                                    finded.cod_shobeh = item.cod_shobeh;
                                    finded.cod_taraf = item.cod_taraf;
                                    finded.dar_vajhe_shobeh = item.dar_vajhe_shobeh;
                                    finded.date_sanad = item.date_sanad;
                                    finded.name_shobeh = item.name_shobeh;
                                    finded.des_shobeh = item.des_shobeh;
                                    finded.sh_sanad = item.sh_sanad;
                                    finded.id_tbl_factor_Fk = item.id_tbl_factor_Fk;
                                    db.SaveChanges();
                                }
                                else
                                {
                                    //**** چکی که از قبل نبوده باشد
                                    db.tbl_hesab.Add(item);
                                    // The new row is saved before its tbl_khazaneh entry is built,
                                    // and that entry reads id_yekta_tbl_hesab_FK from item after
                                    // the save.
                                    db.SaveChanges();
                                    if (If_there_is_a_check(item.id_tbl_tafsili_FK.Value))
                                    {
                                        var mahiyat = find_mahiyat_check(item.id_tbl_tafsili_FK.Value);
                                        if (mahiyat == 1)
                                        {
                                            #region (bed)
                                            // New mahiyat 1 row with only mab_bed: a tbl_khazaneh
                                            // entry is always created here, with no lookup for an
                                            // existing one, unlike the update branch.
                                            if ((item.mab_bed > 0) && (item.mab_bes == 0))
                                            {
                                                var new_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                                                var new_khazaneh = new tbl_khazaneh()
                                                {
                                                    id_yekta_tbl_khazaneh = new_id_khazaneh,
                                                    tbl_hesab = item,
                                                    shomare_check = item.shomare_check,
                                                    id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                                                    cod_tar = item.cod_taraf,
                                                    id_yekta_tbl_hesab_FK = item.id_yekta_tbl_hesab,
                                                    mahiyat_hesab_FK = mahiyat,
                                                    sanad_khoroji = 0,
                                                    sanad_vorodi = item.sh_sanad,
                                                    vosol_shodeh = false
                                                };
                                                db.tbl_khazaneh.Add(new_khazaneh);
                                                db.SaveChanges();
                                            }

                                            else if ((item.mab_bed == 0) && (item.mab_bes > 0))
                                            {

                                                // New mahiyat 1 row with only mab_bes: the same
                                                // marking rules as for stored rows. The lookup uses
                                                // mab_bes, and IsDelete_frm_sanad decides between
                                                // clearing and setting.
                                                var id_yekta_sabt_check = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bes.Value, mahiyat);

                                                if (id_yekta_sabt_check > 0)
                                                {

                                                    var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check);
                                                    if (find_id_yekta_sabt_verodi != null)
                                                    {
                                                        if (IsDelete_frm_sanad)
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = 0;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                        }
                                                        else
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = item.sh_sanad;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = true;
                                                        }
                                                        db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                        db.SaveChanges();
                                                    }


                                                }
                                                // The pair search uses mab_bed equal to this item's
                                                // mab_bes. A row saved earlier in this loop counts
                                                // as a pair.
                                                if ((vosol_Check_ba_mahiyat_bed_in_lst_res(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bes.Value)))
                                                {
                                                    var find_id_yekta_sabt_vorodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK.Value && n.shomare_check == item.shomare_check && n.mab_bed.Value == item.mab_bes.Value && n.date_check == item.date_check);
                                                    if (find_id_yekta_sabt_vorodi != null)
                                                    {
                                                        var find_id_yekta_sabt_verodi_2 = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == find_id_yekta_sabt_vorodi.id_yekta_tbl_hesab);
                                                        if (find_id_yekta_sabt_verodi_2 != null)
                                                        {
                                                            if (IsDelete_frm_sanad)
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = 0;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = false;

                                                            }
                                                            else
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = item.sh_sanad;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = true;
                                                            }
                                                            db.Entry(find_id_yekta_sabt_verodi_2).State = EntityState.Modified;
                                                            db.SaveChanges();
                                                        }



                                                    }
                                                    else
                                                    {
                                                        // Refusing here happens after the item itself was
                                                        // added and saved above, and the leftover-row
                                                        // removal is skipped.
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomare_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }

                                                }
                                            }
                                            #endregion


                                        }
                                        if (mahiyat == 2)
                                        {
                                            #region (bes)
                                            // New mahiyat 2 row with only mab_bes: a fresh
                                            // tbl_khazaneh entry whose sanad_vorodi is this
                                            // document.
                                            if ((item.mab_bed == 0) && (item.mab_bes > 0))
                                            {
                                                var new_id_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                                                var new_khazaneh = new tbl_khazaneh()
                                                {
                                                    id_yekta_tbl_khazaneh = new_id_khazaneh,
                                                    tbl_hesab = item,
                                                    shomare_check = item.shomare_check,
                                                    id_tbl_sale_mali_FK = item.id_tbl_sale_mali_FK,
                                                    cod_tar = item.cod_taraf,
                                                    id_yekta_tbl_hesab_FK = item.id_yekta_tbl_hesab,
                                                    mahiyat_hesab_FK = mahiyat,
                                                    sanad_khoroji = 0,
                                                    sanad_vorodi = item.sh_sanad,
                                                    vosol_shodeh = false
                                                };
                                                db.tbl_khazaneh.Add(new_khazaneh);
                                                db.SaveChanges();
                                            }
                                            else if ((item.mab_bed > 0) && (item.mab_bes == 0))
                                            {
                                                // Looks up the linked id with this item's account,
                                                // shomare_check, date_check and mahiyat. A positive
                                                // id selects the tbl_khazaneh entry to mark or
                                                // clear.
                                                var id_yekta_sabt_check = agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bes.Value, mahiyat);
                                                if (id_yekta_sabt_check > 0)
                                                {

                                                    var find_id_yekta_sabt_verodi = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == id_yekta_sabt_check);
                                                    if (find_id_yekta_sabt_verodi != null)
                                                    {

                                                        if (IsDelete_frm_sanad)
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = 0;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = false;
                                                        }
                                                        else
                                                        {
                                                            find_id_yekta_sabt_verodi.sanad_khoroji = item.sh_sanad;
                                                            find_id_yekta_sabt_verodi.vosol_shodeh = true;
                                                        }
                                                        db.Entry(find_id_yekta_sabt_verodi).State = EntityState.Modified;
                                                        db.SaveChanges();
                                                    }
                                                }

                                                // The pair search for mahiyat 2 uses mab_bes equal
                                                // to this item's mab_bed. With no pair found the
                                                // save is refused.
                                                if ((vosol_Check_ba_mahiyat_bes_in_lst_res(item.id_tbl_tafsili_FK.Value, item.shomare_check, item.date_check, item.mab_bed.Value)))
                                                {
                                                    var find_id_yekta_sabt_vorodi = db.tbl_hesab.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK.Value == item.id_tbl_tafsili_FK.Value && n.shomare_check == item.shomare_check && n.mab_bes.Value == item.mab_bed.Value && n.date_check == item.date_check);
                                                    if (find_id_yekta_sabt_vorodi != null)
                                                    {
                                                        var find_id_yekta_sabt_verodi_2 = db.tbl_khazaneh.SingleOrDefault(n => n.id_yekta_tbl_hesab_FK == find_id_yekta_sabt_vorodi.id_yekta_tbl_hesab);
                                                        if (find_id_yekta_sabt_verodi_2 != null)
                                                        {

                                                            if (IsDelete_frm_sanad)
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = 0;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = false;

                                                            }
                                                            else
                                                            {
                                                                find_id_yekta_sabt_verodi_2.sanad_khoroji = item.sh_sanad;
                                                                find_id_yekta_sabt_verodi_2.vosol_shodeh = true;
                                                            }
                                                            db.Entry(find_id_yekta_sabt_verodi_2).State = EntityState.Modified;
                                                            db.SaveChanges();
                                                        }
                                                    }

                                                    else
                                                    {
                                                        Class_pelvevio.msg_mirilor_info("چک " + item.shomare_check + " از قبل ثبت نشده لطفا آنرا ابتدا ثبت ورودی بزنید سپس آنرا وصول کنید");
                                                        return false;

                                                    }
                                                }
                                            }
                                            #endregion

                                        }
                                    }
                                }
                            }
                            // Leftover ids are stored rows of this document that no lst_1 item
                            // matched. That covers rows dropped from the grid and lst_res items
                            // kept out of lst_1. Each is removed and saved on its own.
                            if ((lst_id_tbl_hesab_data_db.Any()))
                            {
                                foreach (var deleted in lst_id_tbl_hesab_data_db)
                                {
                                    var deleted_2 = db.tbl_hesab.FirstOrDefault(n => n.id_yekta_tbl_hesab == deleted);
                                    if (deleted_2 != null)
                                    {

                                        db.tbl_hesab.Remove(deleted_2);
                                        db.SaveChanges();
                                    }

                                }
                            }

                        }
                        // Also reached when lst_1 is empty, in which case nothing after the
                        // balance test was written.
                        return true;
                    }
                    else
                    {
                        // An unbalanced lst_res shows this message without selecting a row.
                        Class_pelvevio.msg_mirilor_info("سند شما تراز نیست");
                        return false;
                    }

                }

                else
                {


                    // An empty lst_res, for example when no row passed vojood_darad, returns false
                    // with no message.
                    return false;
                }
            }


            else
            {
                // With no grid rows, row 0 is selected before returning false.
                selected_cuurent_rows(0);
                return false;
            }
        }
    }
}
