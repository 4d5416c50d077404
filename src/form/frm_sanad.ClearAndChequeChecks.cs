/*
 * Resets the document-entry grid and labels, and checks whether a cheque number may be recorded
 * against an account code in the current fiscal year (frm_login.id_tbl_sale_mali). ClearSabt acts
 * by mode. In edit mode it keeps and rebinds the rows. Otherwise it empties dt_f3 and the grid and
 * refills the document number from Class_pelvevio. contorl_check_new uses sarfalse_chek, then the
 * code's mahiyat_cod, then matching tbl_khazaneh rows, showing a message before each false. It
 * reads mab_bed, mab_bes, IsEdit_frm_sanad and txt_sh_sanad, so these must be set before it is
 * called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        #region Method

        /// <summary>
        /// این متد برای پاک کردن سند است
        /// </summary>
        private void ClearSabt()
        {
            // In edit mode the entered rows stay; only the detail label, the totals and the factor
            // link are reset.
            if (IsEdit_frm_sanad)
            {
                // During a delete the grid's current source is left untouched; otherwise the grid
                // is rebound to dt_f3 to show the document's rows.
                if (!IsDelete_frm_sanad)
                {
                    dgv_sanad1.DataSource = dt_f3;
                }

                dgv_sanad1.Focus();

                lbl_tafsili.Text = string.Empty;
                lbl_sum_bes_sanad.Text = string.Empty;
                lbl_sum_bed_sanad.Text = string.Empty;
                // Zero clears any factor linked to the document being entered.
                id_tbl_factor_fk_in_tbl_hesab = 0;

            }
            else
            {
                // The grid is detached from dt_f3 before the table and its own rows are emptied,
                // and its designed columns are kept.
                dgv_sanad1.AutoGenerateColumns = false;
                dgv_sanad1.DataSource = null;
                
                dt_f3.Rows.Clear();
                dgv_sanad1.Rows.Clear();

                lbl_tafsili.Text = string.Empty;
                lbl_sum_bes_sanad.Text = string.Empty;
                lbl_sum_bed_sanad.Text = string.Empty;
                id_tbl_factor_fk_in_tbl_hesab = 0;


                // A new document starts with the number this call returns.
                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();

                txt_sh_sanad.Focus();
            }

            // These labels are cleared in both modes.
            lbl_tafsili.Text = string.Empty;
            lbl_vaghei.Text = string.Empty;
            lbl_ghatie.Text = string.Empty;
            lbl_movaghat.Text = string.Empty;
            lbl_moien.Text = string.Empty;
            lbl_col.Text = string.Empty;
            
        }
        /// <summary>
        /// بررسی چک تکراری
        /// </summary>
        /// <returns></returns>
        public bool contorl_check_new(decimal cod, string shomareh_check)
        {


            // A code of 0 means none was given, so it returns false with no message.
            if (cod == 0)
                return false;

            // An unknown code shows a message naming it and rejects the cheque.
            if (!Class_pelvevio.vojood_darad(cod))
            {
                Class_pelvevio.msg_mirilor_info("کد " + cod + "در سرفصل ها وجود ندارد");
                return false;
            }

            //---چک کردن وجود چک-------
            if (sarfalse_chek(cod))
            {
                //----بستانکاربودن یا بدهکار بودن-----
                var b =
                    (from s in db.tbl_cod_asnad
                     where s.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                     && s.id_tbl_tafsil_FK == cod
                     select s.mahiyat_cod).FirstOrDefault();

                //---بستانکار---------
                if (b == 1)
                {
                    // Finds the first treasury row for this code, year, mahiyat 1 and cheque
                    // number.
                    var ff = (from s in db.tbl_khazaneh
                        where s.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                              && s.tbl_hesab.id_tbl_tafsili_FK == cod
                              && s.mahiyat_hesab_FK == 1
                              && s.shomare_check == shomareh_check.ToString()
                        select new
                        {
                            s.vosol_shodeh,
                            s.sanad_khoroji,
                            s.sanad_vorodi
                        }).FirstOrDefault();

                    //----بررسی وصول شده یا غیر وصول شده---
                    if (ff != null)
                    {
                        // An existing row that is not collected and has sanad_khoroji 0 may be
                        // recorded again.
                        if (ff.vosol_shodeh == false && ff.sanad_khoroji == 0)
                        {
                            return true;
                        }

                        // Convert.ToDecimal throws if the number box is not numeric, and the field
                        // is overwritten as a side effect. Example: a row with sanad_khoroji 42
                        // passes while document 42 is open; with document 50 open, a message
                        // naming 42 is shown and false is returned.
                        ShSanadFrmSanad = Convert.ToDecimal(txt_sh_sanad.Text);
                        if (ff.sanad_khoroji == ShSanadFrmSanad)
                            return true;

                        Class_pelvevio.msg_mirilor_info("چک به شماره " + shomareh_check + " از قبل در سند شماره " +
                                                  ff.sanad_khoroji + " به ثبت رسیده است");
                        return false;
                    }

                    //--بعضی مواقع در عملیات خرید چک امکان دارد برای بستانکار بودن حسابی مبلغ ثبت نگردد
                    if (this.mab_bed == 0)
                    {
                        // With no existing row, a zero mab_bed stops the check with an alert.
                        Class_pelvevio.rad_alert("لطفا مبلغ را وارد نمائید" + "\n" + "شماره چک " + shomareh_check + " کد سرفصل : \n" + cod);
                        return false;
                    }

                    //----بررسی مبلغ
                    if (mab_bed != 0)
                    {
                        // In edit mode the duplicate-amount lookup is skipped.
                        if (IsEdit_frm_sanad)
                        {
                            return true;
                        }

                        // Second lookup on cheque number, code, year and an equal mab_bed on the
                        // linked tbl_hesab row. It does not filter by mahiyat. A hit reports that
                        // row's sh_sanad.
                        var _astp_khazaneh =
                            (from n in db.tbl_khazaneh where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomare_check == shomareh_check && n.tbl_hesab.mab_bed == this.mab_bed && n.tbl_hesab.id_tbl_tafsili_FK == cod  select n).
                                FirstOrDefault();

                        if (_astp_khazaneh != null)
                        {
                            Class_pelvevio.rad_alert("چک به شماره " + shomareh_check + "از قبل در سند " +
                                                 _astp_khazaneh.tbl_hesab.sh_sanad + " ثبت گردیده است");
                            return false;
                        }
                    }

                    // No conflicting row was found for this cheque.
                    return true;
                }
                else if (b == 2)
                {
                    // Mirrors the mahiyat 1 branch using mahiyat 2 and mab_bes.
                    var ff =
                        (from s in db.tbl_khazaneh
                         where s.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                               && s.tbl_hesab.id_tbl_tafsili_FK == cod
                               && s.mahiyat_hesab_FK == 2
                               && s.shomare_check == shomareh_check.ToString()
                         select new
                         {
                             s.vosol_shodeh,
                             s.sanad_khoroji,
                             s.sanad_vorodi
                         }).FirstOrDefault();

                    //----بررسی پاس شده یا پاس نشده---
                    if (ff != null)
                    {
                        // Unlike the mahiyat 1 branch, an existing row is not accepted just
                        // because the current document number matches.
                        if (ff.sanad_khoroji == 0 && ff.vosol_shodeh == false)
                            return true;

                        Class_pelvevio.msg_mirilor_info("چک به شماره " + shomareh_check + " از قبل در سند شماره " + ff.sanad_khoroji +
                                                  " به ثبت رسیده است");
                        return false;
                    }

                    // With no existing row, a zero mab_bes stops the check with an alert.
                    if (this.mab_bes == 0)
                    {
                        Class_pelvevio.rad_alert("لطفا مبلغ را وارد نمائید" + "\n" + "شماره چک " + shomareh_check + " کد سرفصل : \n" + cod);
                        return false;
                    }

                    //----بررسی مبلغ
                    if (mab_bes != 0)
                    {
                        if (IsEdit_frm_sanad)
                        {
                            return true;
                        }

                        // Same duplicate lookup as above, matching mab_bes instead of mab_bed.
                        var _astp_khazaneh =
                            (from n in db.tbl_khazaneh where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomare_check == shomareh_check && n.tbl_hesab.mab_bes == this.mab_bes && n.tbl_hesab.id_tbl_tafsili_FK == cod select n).
                                FirstOrDefault();

                        if (_astp_khazaneh != null)
                        {
                            Class_pelvevio.rad_alert("چک به شماره " + shomareh_check + "از قبل در سند " +
                                                 _astp_khazaneh.tbl_hesab.sh_sanad + " ثبت گردیده است");
                            return false;
                        }
                    }

                    return true;
                }
            }

            // Reached when sarfalse_chek finds no row, or when mahiyat_cod is neither 1 nor 2.
            return true;
        }
        /// <summary>
        /// سرفصل چک
        /// </summary>
        /// <param name="id">کدنمایشی حساب</param>
        /// <returns></returns>
        private bool sarfalse_chek(decimal id)
        {
            // True when any tbl_cod_asnad row links this id to the current fiscal year; only
            // existence is tested.
            return db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id);

        }
        #endregion
    }
}
