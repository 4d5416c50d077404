/*
 * Holds the save-time helpers of the invoice form, which read the form's controls and fields and
 * write through the Entity Framework context `db`. Before saving, the invoice number is checked
 * for uniqueness within the current fiscal year and invoice type. For non-temporary type 21
 * invoices, a subscription dialog can run, and settlement entries are written to `tbl_hesab`, with
 * check records also going to `tbl_khazaneh`. The payment amounts, account codes and check list
 * come from shared form fields; for a new invoice they are reset to zero once posted. Other
 * helpers remove this machine's `tbl_net` entry for the invoice, read back the stored description,
 * and reset the form for the next invoice.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Classic;
using System.Data.Entity.Validation;

namespace Classic.form
{
    public partial class frm_factor : Form
    {

        /// <summary>
        /// Returns true when the typed invoice number may be saved. That holds when no invoice in
        /// the current fiscal year and invoice type has that number, or when the one that does is
        /// the record being edited (`fid`). For example, if `fid` is 40 and the number is 12, a
        /// stored row with id 40 passes, but a row with id 37 shows an alert and returns false.
        /// </summary>
        private bool CurrentIdEqualByDataBaseId()
        {
            // Blank, whitespace-only and the literal "0" are rejected here, before parsing, with
            // focus sent back to the number box.
            if (string.IsNullOrEmpty(txt_sh_factor.Text) || string.IsNullOrWhiteSpace(txt_sh_factor.Text) || txt_sh_factor.Text == "0")
            {
                Class_pelvevio.rad_alert("لطفا شماره فاکتور را مشخص نمائید");
                txt_sh_factor.Focus();
                return false;
            }

            // Text that is not a number makes `decimal.Parse` throw, so the caller gets an
            // exception rather than false.
            decimal _shomareh_factor = decimal.Parse(txt_sh_factor.Text);
            string _name = gp_header.Text;

            if (_name.Contains("اصلاح فاکتور")) { _name = _name.Replace("اصلاح فاکتور", ""); }
            else if (_name.Contains("ثبت فاکتور ")) { _name = _name.Replace("ثبت فاکتور ", ""); }
            else if (_name.Contains("ثبت گزارش تولید")) { _name = _name.Replace("ثبت", ""); }
            else if (_name.Contains("ثبت حواله انبار")) { _name = _name.Replace("ثبت", ""); }
            else if (_name.Contains("ثبت پیش فاکتور فروش")) { _name = "پیش فاکتور"; }
            else if (_name.Contains("اصلاح پیش فاکتور فروش")) { _name = "پیش فاکتور"; }
            else if (_name.Contains("فروش باسکول")) { _name = "فروش باسکول"; }
            else if (_name.Contains("فروش توزینی")) { _name = "فروش توزینی"; }
            else if (_name.Contains("اصلاح ورودی انتقالی")) { _name = "ورودی انتقالی"; }
            else if (_name.Contains("اصلاح خروجی انتقالی")) { _name = "خروجی انتقالی"; }

            _name = _name.Trim();

            // The number is checked against this form's own invoice type.
            decimal _noe_factor = noe_faktor;

            // `FirstOrDefault` takes the first stored invoice with this number in the current
            // fiscal year and invoice type, or null if there is none.
            tbl_factor p = db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == _noe_factor && n.sh_factor == _shomareh_factor);

            // A null result means the number is free. A match whose id equals `fid` is the invoice
            // itself being edited, so keeping its own number is allowed.
            if (p == null) return true;
            else if (p.id_tbl_factor == fid) return true;
            else
            {
                Class_pelvevio.rad_alert("لطفا دوباره تلاش کنید");
                // Selecting the text lets the user overwrite the clashing number directly.
                txt_sh_factor.Focus(); txt_sh_factor.SelectAll();
                return false;
            }
        }

        /// <summary>
        /// Returns the stored `DesFactor` of the invoice whose id is `fid`. The null-conditional
        /// gives null when no such row exists.
        /// </summary>
        private string Recover_old_Desfactor()
        {
            return db.tbl_factor.FirstOrDefault(n => n.id_tbl_factor == fid)?.DesFactor;
        }

        void ChangeID_Yekta_hesab(List<tbl_hesab> lst)
        {
            foreach (var item in lst)
            {
            }
        }

        /// <summary>
        /// Opens the subscription dialog only for invoice type 21 when subscriptions are active in
        /// the first _pelvevio row and the invoice is not temporary (movaghat). Data is passed to
        /// the dialog and read back through static fields of frm_eshterak.
        /// </summary>
        private void Active_cod_Eshterak()
        {
            // Only non-temporary type 21 invoices reach the dialog, and only when the settings row
            // enables subscriptions.
            if (noe_faktor == 21 && frm_login._pelvevio.FirstOrDefault().Active_Eshterak && !movaghat)
            {
                // An empty net-sum box becomes 0. Any other non-numeric text makes
                // `Convert.ToDecimal` throw.
                frm_eshterak.mab_factor = txt_sum_khales.Text != string.Empty ? Convert.ToDecimal(txt_sum_khales.Text) : 0;
                // `str_date_tasvieh` is swapped to the invoice date for the time the dialog is
                // open, then restored from this copy afterwards.
                string temp_date_tasvieh = str_date_tasvieh;
                str_date_tasvieh = txt_date_factor.Text;
                frm_eshterak.sh_factor_eshterak = decimal.Parse(txt_sh_factor.Text);
                frm_eshterak form = new frm_eshterak();
                form.ShowDialog();
                // These static fields are zeroed after the dialog closes, so the next form that
                // opens it does not see this invoice's amount or number.
                frm_eshterak.mab_factor = 0;
                frm_eshterak.sh_factor_eshterak = 0;
                str_date_tasvieh = temp_date_tasvieh;
                temp_date_tasvieh = string.Empty;
                // The visitor code chosen in the dialog is copied into this form before the static
                // field is cleared.
                cod_visitor = frm_eshterak.cod_visitor;
                frm_eshterak.cod_visitor = 0;
            }
        }

        /// <summary>
        /// Removes at most one `tbl_net` row, the first one matching the current fiscal year, this
        /// computer's name, this form's invoice type and the typed invoice number. It does nothing
        /// when the number box is empty or holds 0.
        /// </summary>
        public void delete_contorol_in_net_by_factor()
        {

            // An empty box maps to 0, which the next line treats as having no invoice to clear.
            // Non-numeric text makes `decimal.Parse` throw.
            var x = new
            {
                shomare_factor = txt_sh_factor.Text != string.Empty ? decimal.Parse(txt_sh_factor.Text) : 0
            };
            if (x.shomare_factor == 0) return;
            var save_net = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.mashin == Environment.MachineName).Where(a => a.noe_factor_FK == noe_faktor).Where(a => a.sh_factor == x.shomare_factor).FirstOrDefault();
            if (save_net != null)
            {
                // Saving happens only when a row was found, so a missing entry causes no database
                // round trip.
                db.tbl_net.Remove(save_net);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Posts the settlement of a non-temporary type 21 invoice as paired `tbl_hesab` rows. Each
        /// payment channel with a nonzero amount gets one debit row on its account, plus one credit
        /// row of the same amount on the invoice's party account. All rows share the voucher number
        /// `sh_sanad_in_tbl_hesab`, the invoice date, `noe_sanad` 1 and the invoice id `fid`.
        /// </summary>
        private void save_tasviyeh()
        {
            // The party's account code comes from a label. An empty label gives 0, which routes to
            // the alert branch below.
            decimal cod_tafsili_tarafhesab = lbl_cod_taraf.Text.Trim().Length > 0 ? decimal.Parse(lbl_cod_taraf.Text) : 0;

            if (cod_tafsili_tarafhesab != 0)
            {
                // Other invoice types, and temporary invoices, post nothing here but still reach
                // the final `SaveChanges`.
                if (noe_faktor == 21 && !movaghat)
                {
                    // The invoice number is wrapped in parentheses and appended to every entry
                    // description.
                    string sh_factor = " (" + txt_sh_factor.Text + ")";
                    string isewat_nagd = "پرداخت نقد بابت فاکتور شماره ";
                    string variz_be_hesab = "واریز به حساب بابت فاکتور شماره ";
                    // `p_cech` describes the party's credit side of a check, and `p__cech` (with a
                    // different phrase) describes the debit side.
                    string p_cech = new StringBuilder().Append("پرداخت چک ")
                        .Append(txt_name_sarfasl.Text)
                        .Append(" بابت فاکتور شماره ")
                        .ToString();
                    string p__cech = new StringBuilder().Append("دریافت چک از  ")
                        .Append(txt_name_sarfasl.Text)
                        .Append(" بابت فاکتور شماره")
                        .ToString();
                    // add cod tarfe hesab-----------------------------------
                    if (mab_sandogh != 0)
                    {
                        // Each channel needs a nonzero amount, a nonzero account code and a code
                        // that `vojood_darad` accepts. If any of these fails, the channel is
                        // skipped silently and no half pair is written.
                        if (cod_sandogh != 0)
                        {
                            if (Class_pelvevio.vojood_darad(cod_sandogh))
                            {
                                // This is the debit row on the cash account. Its `tasvieh` tag "5"
                                // marks the channel; bank, the three other channels and checks use
                                // "6", "100", "101", "102" and "1".
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_sandogh,
                                    mab_bed = mab_sandogh,
                                    mab_bes = 0,
                                    des = variz_be_hesab + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    tasvieh = "5",
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(x);

                                if (cod_tafsili_tarafhesab != 0)
                                {
                                    // This is the matching credit row on the party account. For
                                    // example, a cash amount of 500000 yields a debit of 500000
                                    // here above and a credit of 500000 on the party, so the pair
                                    // balances.
                                    tbl_hesab y = new tbl_hesab()
                                    {
                                        id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                        mab_bed = 0,
                                        des = isewat_nagd + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                        sh_sanad = sh_sanad_in_tbl_hesab,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        mab_bes = mab_sandogh,
                                        date_sanad = txt_date_factor.Text,
                                        noe_sanad = 1,
                                        id_tbl_factor_Fk = fid
                                    };

                                    data_factor_save_tasviyeh.AddHesab(y);
                                }
                            }
                        }
                    }

                    // The bank channel repeats the cash pattern with `cod_bank` and `mab_bank`,
                    // tagged "6".
                    if (mab_bank != 0)
                    {
                        if (cod_bank != 0)
                        {
                            if (Class_pelvevio.vojood_darad(cod_bank))
                            {
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_bank,
                                    mab_bed = mab_bank,
                                    mab_bes = 0,
                                    des = variz_be_hesab + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    tasvieh = "6",
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(x);

                                tbl_hesab y = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                    mab_bed = 0,
                                    des = isewat_nagd + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    mab_bes = mab_bank,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(y);
                            }
                        }
                    }

                    // This first extra channel repeats the same pattern with `cod_sayer` and
                    // `mab_sayer`, tagged "100".
                    if (mab_sayer != 0)
                    {
                        if (cod_sayer != 0)
                        {
                            if (Class_pelvevio.vojood_darad(cod_sayer))
                            {
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_sayer,
                                    mab_bed = mab_sayer,
                                    mab_bes = 0,
                                    des = variz_be_hesab + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    tasvieh = "100",
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(x);

                                tbl_hesab y = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                    mab_bed = 0,
                                    des = isewat_nagd + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    mab_bes = mab_sayer,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(y);
                            }
                        }
                    }

                    // This second extra channel uses `cod_sayer2` and `mab_sayer2`, tagged "101".
                    if (mab_sayer2 != 0)
                    {
                        if (cod_sayer2 != 0)
                        {
                            if (Class_pelvevio.vojood_darad(cod_sayer2))
                            {
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_sayer2,
                                    mab_bed = mab_sayer2,
                                    mab_bes = 0,
                                    des = variz_be_hesab + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    tasvieh = "101",
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(x);

                                tbl_hesab y = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                    mab_bed = 0,
                                    des = isewat_nagd + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    mab_bes = mab_sayer2,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(y);
                            }
                        }
                    }

                    // This third extra channel uses `cod_sayer3` and `mab_sayer3`, tagged "102".
                    if (mab_sayer3 != 0)
                    {
                        if (cod_sayer3 != 0)
                        {
                            if (Class_pelvevio.vojood_darad(cod_sayer3))
                            {
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_sayer3,
                                    mab_bed = mab_sayer3,
                                    mab_bes = 0,
                                    des = variz_be_hesab + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    tasvieh = "102",
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(x);

                                tbl_hesab y = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    mab_bed = 0,
                                    des = isewat_nagd + sh_factor + " توسط " + txt_name_sarfasl.Text,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    mab_bes = mab_sayer3,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    id_tbl_factor_Fk = fid
                                };

                                data_factor_save_tasviyeh.AddHesab(y);
                            }
                        }
                    }

                    // end of add cod tarfe hesab------------------------------

                    // start chek

                    if (tasviyeh_Checks.Count > 0)
                    {
                        // Each entry in `tasviyeh_Checks` is a separate check. It carries the
                        // account code, amount, check number and date, and produces a debit row, a
                        // treasury row and a party credit row.
                        for (int i = 0; i < tasviyeh_Checks.Count; i++)
                        {
                            decimal Id = tasviyeh_Checks[i].cod;
                            decimal Mablagh = tasviyeh_Checks[i].mab;
                            string ShomarehCheck = tasviyeh_Checks[i].shomareh;
                            string DateCheck = tasviyeh_Checks[i].date;
                            // A check whose account code fails `vojood_darad` is skipped entirely,
                            // including its treasury and party rows.
                            if (Class_pelvevio.vojood_darad(Id))
                            {
                                // The debit row records the check number and date, and takes
                                // `cod_taraf` from the static field of `frm_tasveeye`.
                                tbl_hesab x = new tbl_hesab()
                                {
                                    id_tbl_tafsili_FK = Id,
                                    mab_bed = Mablagh,
                                    des = p__cech + sh_factor,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                    sh_sanad = sh_sanad_in_tbl_hesab,
                                    mab_bes = 0,
                                    date_sanad = txt_date_factor.Text,
                                    noe_sanad = 1,
                                    tasvieh = "1",
                                    shomare_check = ShomarehCheck.ToString(),
                                    date_check = DateCheck,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    id_tbl_factor_Fk = fid,
                                    cod_taraf = frm_tasveeye.cod_taraf
                                };

                                data_factor_save_tasviyeh.AddHesab(x);
                                db.tbl_hesab.Add(x);
                                // The check's `tbl_hesab` row is saved before the treasury row is
                                // built. That treasury row stores `x.id_yekta_tbl_hesab` as its
                                // link back to this entry.
                                db.SaveChanges();

                                // The treasury row records the check as not yet collected
                                // (`vosol_shodeh` false), with this voucher as its incoming
                                // voucher and 0 as its outgoing voucher.
                                tbl_khazaneh vv = new tbl_khazaneh()
                                {
                                    id_yekta_tbl_khazaneh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane(),
                                    id_yekta_tbl_hesab_FK = x.id_yekta_tbl_hesab,
                                    mahiyat_hesab_FK = 1,
                                    vosol_shodeh = false,
                                    sanad_vorodi = sh_sanad_in_tbl_hesab,
                                    sanad_khoroji = 0,
                                    shomare_check = ShomarehCheck,
                                    cod_tar = cod_tafsili_tarafhesab,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                };
                                db.tbl_khazaneh.Add(vv);
                                db.SaveChanges();

                                if (cod_tafsili_tarafhesab != 0)
                                {
                                    // The party credit row carries the same check number, date and
                                    // amount as the debit row, so the check nets to zero across
                                    // the two accounts.
                                    tbl_hesab y = new tbl_hesab()
                                    {
                                        id_tbl_tafsili_FK = cod_tafsili_tarafhesab,
                                        mab_bed = 0,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        des = p_cech + sh_factor,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        id_yekta_tbl_hesab = data_factor_save_tasviyeh.max_id_tbl_hesab(),
                                        sh_sanad = sh_sanad_in_tbl_hesab,
                                        mab_bes = Mablagh,
                                        date_sanad = txt_date_factor.Text,
                                        noe_sanad = 1,
                                        shomare_check = ShomarehCheck.ToString(),
                                        date_check = DateCheck,
                                        id_tbl_factor_Fk = fid
                                    };

                                    data_factor_save_tasviyeh.AddHesab(y);
                                    db.tbl_hesab.Add(y);
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                    // end chek----------------------------------------------------
                    if (!is_edit)
                    {
                        cod_sandogh = 0;
                        mab_sandogh = 0;
                        cod_bank = 0;
                        mab_bank = 0;
                        cod_sayer = 0;
                        mab_sayer = 0;
                        cod_sayer2 = 0;
                        mab_sayer2 = 0;
                        cod_sayer3 = 0;
                        mab_sayer3 = 0;
                        tasviyeh_Checks.Clear();
                    }
                }
            }
            else
            {
                // Without a party account no entries are written. The form shows an alert and
                // closes, and the `SaveChanges` below still runs.
                Class_pelvevio.rad_alert("لطفا طرف حساب فاکتور را مشخص نمائید"); Close();
            }

            // Commits whatever is pending in the context, including rows queued by the channel
            // branches, which are not saved inside their own blocks.
            db.SaveChanges();
        }

        /// <summary>
        /// Resets the form for a new invoice. It empties the item grid, puts a number from
        /// `find_max_sh_factor_by_noe_faktor_FK` for this invoice type into the number box, and
        /// clears totals, discounts, tax and balance displays.
        /// </summary>
        private void clear_data_in_factor()
        {

            // Ending the edit first finishes any cell still being typed in, before the rows are
            // removed.
            dg_factor.EndEdit();

            // A data-bound `DataGridView` does not allow `Rows.Clear`, so the binding is dropped
            // before the rows are cleared.
            if (dg_factor.DataSource != null) dg_factor.DataSource = null;

            dg_factor.Rows.Clear();

            txt_sh_factor.Text = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_faktor).ToString();

            txt_haml_kala.Clear(); txt_karmozd.Clear(); txt_rial_takhfif.ResetText(); txt_darsad_maliyat.ResetText();
            txt_sum_takhfifat.ResetText(); lbl_akharin_kharid.ResetText(); lbl_mot_kharid.ResetText(); lbl_mandeh.ResetText();
            lbl_forosh.ResetText(); lbl_mu.ResetText(); lbl_zirvahed.ResetText();

            txt_sum_takhfifat.Clear(); txt_darsad_takhfif.Clear(); txt_sum_khales.Clear(); txt_maliyat.Clear(); txtBed.Clear();
            txt_etebar.Clear(); txtMande.Clear(); txtNote.Clear(); txt_mablagh_nakhales.Clear();

            // The net sum is set to "0" after being cleared, so code that reads it as a number
            // finds a value rather than blank text.
            txt_sum_khales.Text = "0"; lblSum.ResetText();

            // The stored first-invoice warehouse id is reset along with the rest of the form.
            id_anbar_firstFactor = 0;

            // When `cod_taraf_not_clear` is set, the party name and code stay on the form for the
            // next invoice.
            if (!cod_taraf_not_clear)
            {
                txt_name_sarfasl.Clear();
                lbl_cod_taraf.ResetText();
            }

            // The shared description text held statically in `frm_des_kol` is cleared, so it does
            // not carry over to the next invoice.
            frm_des_kol.matn = string.Empty;

        }
    }
}
