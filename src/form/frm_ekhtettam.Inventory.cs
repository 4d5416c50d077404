/*
 * Posts year-end warehouse figures for the fiscal-year closing form. One handler writes the
 * warehouse's average-cost balance as a two-row voucher in the current year. Another creates an
 * opening-period invoice header in a chosen target year and runs mandeh_kala against it. The
 * remaining handlers open helper dialogs or reset flags. Both posting handlers depend on the
 * form's id_sale_mali_ekhtettam (the target year) and on static fields of frm_login,
 * frm_noe_factor and frm_main that the dialogs fill in. btn_enteghal_anbar_Click swaps
 * frm_main.start_date for the target year's start and puts it back before returning.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Classic.form
{
    public partial class frm_ekhtettam : Form
    {
        private void buttonX6_Click(object sender, EventArgs e)
        {
            // When setting row 1 has type_noe_sanad set to true, warehouse receipts are already
            // posted as inventory vouchers, so this handler refuses to run.
            if(Class_pelvevio.select_tbl_setting(1).FirstOrDefault().type_noe_sanad == true)
            {
                Class_pelvevio.msg_mirilor_info("رسید انبار شما بصورت موجودی کالا سند میخورد  و استفاده از این آیتم مجاز نمیباشد\nدر شرکتهای تولیدی موجودی نیم ساخته و محصول باید بصورت دستی سند بخورد");
                return;
            }
            decimal mab_mandeh_moteseset_new_sale = 0;
            decimal cod_sood_or_ziyan = 0;
            decimal cod_mogodi_kala = 0;
            // Each out parameter carries an account code from the settings. Zero means the code is
            // not configured, and the handler returns without showing a message.
            class_report.cod_mogodi_kala(out cod_mogodi_kala);
            if (cod_mogodi_kala == 0)
                return;


            class_report.cod_sood_or_ziyan(out cod_sood_or_ziyan);
            if(cod_sood_or_ziyan == 0)
            {
                return;
            }
            // Min picks the earliest invoice date in the current fiscal year. With no invoices the
            // result is null and is replaced by "0" before the balance query.
            var max_date_factor = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.date_factor).Min();
            if (max_date_factor == null)
                max_date_factor = "0";

            // A return of 0 means there is no monetary warehouse data. Otherwise the balance
            // arrives in mab_mandeh_moteseset_new_sale, and only its absolute value is posted
            // below.
            if(class_report.mandeh_motevaset_ok(max_date_factor,frm_main.start_date,out mab_mandeh_moteseset_new_sale) ==0)
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات ریالی انبار");
                return;
            }

            // The static ekhtettam flag is set before the login dialog opens. The dialog reports a
            // cancel through the static cancle_form_login, which stops the posting.
            frm_login.ekhtettam = true;
            frm_login frm = new frm_login();
            frm.ShowDialog();
            if(frm_login.cancle_form_login == true)
                {
                return;
            }
                // Both rows get this single voucher number, so the debit and credit form one
                // voucher.
                decimal sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
            string balance_ = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali).Select(n => n.name_sale_mali).FirstOrDefault();
            // The target year's name is used only in the row descriptions.
            var name_new_sal_mali = db.tbl_sale_mali.Where(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).Select(n => n.name_sale_mali).FirstOrDefault();
                // بد
                var model_hesab_bed = new tbl_hesab()
                {
                    id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                    date_sanad = Class_pelvevio.ta_date(),
                    date_check =Class_pelvevio.ta_date(),
                    des = "ثبت انتهای دوره  "+ balance_ + "   و ابتدای دوره سال " + name_new_sal_mali,
                    id_tbl_factor_Fk = 0,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    id_tbl_tafsili_FK = cod_mogodi_kala,
                    mab_bed = Math.Abs(mab_mandeh_moteseset_new_sale),
                    mab_bes = 0,
                    mandeh = 0,
                    noe_sanad = 1,
                    sh_sanad = sh_sanad,
                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                };
                // The debit row is saved before the credit row is built, so the second
                // find_max_id_yekta_in_tbl_hesab call runs after the first row is stored. Example:
                // a balance of -1500 posts 1500 as a debit to cod_mogodi_kala here and 1500 as a
                // credit to cod_sood_or_ziyan below.
                db.tbl_hesab.Add(model_hesab_bed);
                db.SaveChanges();
                // بس
                var model_hesab_bes = new tbl_hesab()
                {
                    id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                    date_sanad = Class_pelvevio.ta_date(),
                    date_check =Class_pelvevio.ta_date(),
                    des = "ثبت انتهای دوره  " + balance_ + "  وابتدای دوره سال " + name_new_sal_mali,
                    id_tbl_factor_Fk = 0,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    id_tbl_tafsili_FK = cod_sood_or_ziyan,
                    mab_bed = 0,
                    mab_bes = Math.Abs(mab_mandeh_moteseset_new_sale),
                    mandeh = 0,
                    noe_sanad = 1,
                    sh_sanad = sh_sanad
                };
                db.tbl_hesab.Add(model_hesab_bes);
                db.SaveChanges();
            // The button is disabled so the same voucher cannot be posted a second time from this
            // open form.
            buttonX6.Enabled = false;
                Class_pelvevio.msg_mirilor_info("اطلاعات ریالی موجودی انبار به درستی در سند شماره "+sh_sanad.ToString() +" ذخیره شد");
                return;
        }
        
        private void btn_enteghal_anbar_Click(object sender, EventArgs e)
        {
            decimal system_cod = 0;
            // The login dialog is shown only for its side effects. Its cancel flag is not checked
            // here, and the invoice-type dialog opens next.
            frm_login.ekhtettam = true;
            frm_login frm = new frm_login();
            frm.ShowDialog();
            frm_noe_factor frm_noe = new frm_noe_factor();
            frm_noe.ShowDialog();
            // frm_noe_factor returns the invoice type, the invoice number and the system code
            // through static fields. A type or number of 0 skips the posting block below.
            noe_factor = frm_noe_factor.noe_factor;
            sh_factor = frm_noe_factor.sh_sanad;
            system_cod = frm_noe_factor.system_cod;
            // Both early exits clear id_sale_mali_ekhtettam, so the target year has to be chosen
            // again before the next attempt.
            if (id_sale_mali_ekhtettam == 0)
            {
                Class_pelvevio.msg_mirilor_info("سال مالی مورد نظر جهت انتقال را انتخاب کنید");
                return;
            }
            if (id_sale_mali_ekhtettam == frm_login.id_tbl_sale_mali)
            {
                Class_pelvevio.msg_mirilor_info("سال مالی انتخاب شده برابر سال مالی جاریست");
                id_sale_mali_ekhtettam = 0;
                return;
            }

            // The target year's start date becomes the new invoice's date. frm_main.start_date is
            // overwritten for the duration, and the original value is kept so every later exit can
            // restore it.
            var start_date = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == id_sale_mali_ekhtettam).start_date;
            if (start_date == null)
            {
                 Class_pelvevio.msg_mirilor_info("لطفا تاریخ شروع شال مالی را مشخص نمائید");
                id_sale_mali_ekhtettam = 0;
                return;
            }
            var original_start_date = frm_main.start_date;
            frm_main.start_date = start_date;

            if (noe_factor != 0)
            {
                if (sh_factor != 0)
                {
                    if (id_sale_mali_ekhtettam != 0)
                    {
                        decimal cod_sood_or_ziyan = 0;
                        class_report.cod_sood_or_ziyan(out cod_sood_or_ziyan);
                        decimal cod_mogodi_kala = 0;


                        if (cod_sood_or_ziyan == 0)
                        {

                            Class_pelvevio.msg_mirilor_info("لطفا در جدول تنظیمات کد مربوط به سود و زیان را مشخص نمائید");
                            frm_main.start_date = original_start_date;
                            id_sale_mali_ekhtettam = 0;
                            return;

                        }
                        WaitingDialog.ShowDialog("اطلاعات در حال آماده سازی ...");

                        // Any invoice with the same type and number already in the target year is
                        // deleted first. Running the transfer again therefore replaces the earlier
                        // opening invoice rather than duplicating it.
                        var model_delete_tbl_1 = db.tbl_factor.Where(a => a.noe_faktor_FK == noe_factor && a.sh_factor == sh_factor && a.id_tbl_sale_mali_FK == id_sale_mali_ekhtettam).ToList();
                        if (model_delete_tbl_1.Count > 0)
                        {
                            foreach (var item_1 in model_delete_tbl_1)
                            {
                                db.tbl_factor.Remove(item_1);
                                db.SaveChanges();
                            }
                        }
                        WaitingDialog.CloseDialog();
                        WaitingDialog.ShowDialog("در حالت بهینه ...");

                        // The new header is booked to the profit-and-loss detail account, marked
                        // as an opening-period invoice, and created with zero fees, tax, freight
                        // and discount.
                        var model_factor = new tbl_factor()
                        {
                            id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                            id_tbl_tafsili_Fk = cod_sood_or_ziyan,
                            system_cod = system_cod,
                            sh_factor = sh_factor,
                            noe_faktor_FK = noe_factor,
                            date_factor = frm_main.start_date,
                            karmozd = 0,
                            maliyat = 0,
                            haml_kala = 0,
                            takhfifat = 0,
                            id_tbl_sale_mali_FK = id_sale_mali_ekhtettam,
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            des_factor_bedun_sanad = "ابتدای دوره"

                        };
                        db.tbl_factor.Add(model_factor);
                        db.SaveChanges();
                        frm_main.start_date = original_start_date;
                        // The new header's id is placed in id_tbl_factor_FK while mandeh_kala
                        // runs, then reset to 0 afterwards.
                        id_tbl_factor_FK = model_factor.id_tbl_factor;
                        WaitingDialog.CloseDialog();
                        WaitingDialog.CloseDialog();
                        mandeh_kala();
                        id_tbl_factor_FK = 0;
                        WaitingDialog.CloseDialog();
                       frm_example.message_save();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا سال مالی مورد نظر را  جهت انتقال انتخاب نمائید");
                    }
                }
            }
            // This common exit runs whether or not the block above ran. It restores the global
            // start date and clears the chosen target year.
            frm_main.start_date = original_start_date;
            WaitingDialog.CloseDialog();
            id_sale_mali_ekhtettam = 0;
        }

        private void ButtonX7_Click(object sender, EventArgs e)
        {
            // The static numer is set before the form is created so frm_pass_ can read it.
            frm_pass_.numer = 100;
            frm_pass_ frm = new frm_pass_();
            frm.ShowDialog();
        }

        private void ButtonX8_Click(object sender, EventArgs e)
        {
            // frm_radyabi opens modally and holds this form until it closes.
            frm_radyabi frm = new frm_radyabi();
            frm.ShowDialog();
        }

        private void Frm_ekhtettam_Load(object sender, EventArgs e)
        {
         
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        private void Frm_ekhtettam_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form clears the login-cancel flag and contorl_vosol_check, so the next
            // login dialog and the next check-collection step start from a clean state.
            frm_login.cancle_form_login = false;
            contorl_vosol_check = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when the designer
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
