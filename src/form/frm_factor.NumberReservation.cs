/*
 * Reserves invoice numbers per fiscal year, invoice type and machine in tbl_net, and fills the
 * item detail labels on the invoice form. return_fid reads the invoice type from the header text
 * through lst_tbl_setting and sets noe_faktor, fid, is_edit and movaghat. For an edited or pending
 * invoice it returns the stored id; otherwise it takes a fresh id and moves the number past every
 * number already used in tbl_factor or tbl_net before reserving it. insert_to_tbl_Net replaces
 * this machine's reservation for the number in txt_sh_factor, so it depends on noe_faktor and fid
 * having been set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.Text.Json;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Drawing.Design;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;
using System.Data.Entity;
using System.Net.NetworkInformation;
using PosInterface.Classes;
using Stimulsoft.Base.Json.Linq;


namespace Classic.form
{
    public partial class frm_factor : Form
    {
        /// <summary>
        /// Holds the invoice number parsed from txt_sh_factor for insert_to_tbl_Net.
        /// </summary>
        class net_number_holder
        {
            public decimal shomare_factor;
        }
        /// <summary>
        /// Working key for return_fid: the header text with its prefix removed, and the invoice
        /// number that the loop below may advance.
        /// </summary>
        class factor_key
        {
            public string _name;       
            public decimal sh;
        }
        /// <summary>
        /// Swaps this machine's tbl_net row for the current number with a fresh one that points at
        /// fid. Both the removal and the insert are saved by the single SaveChanges at the end.
        /// </summary>
        private void insert_to_tbl_Net()
        {
            net_number_holder factor_net = new net_number_holder();
            // When net_contrl is false, nothing is read or written.
            if (!net_contrl) return;
            // Empty text gives number 0; other text goes through Convert.ToDecimal, which throws
            // if the text is not numeric.
            factor_net.shomare_factor = txt_sh_factor.Text != string.Empty ? Convert.ToDecimal(txt_sh_factor.Text) : 0;

            // Matches on machine name as well, so rows reserved by other machines for the same
            // number are left alone.
            tbl_net net = db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
            && n.noe_factor_FK == noe_faktor
            && n.mashin == Environment.MachineName
            && n.sh_factor == factor_net.shomare_factor);

            if (net != null)
            {
                db.tbl_net.Remove(net);
            }

            // The user is name_karbar() when it is not empty; otherwise it falls back to
            // cod_karbar_tbl_sale_mali.
            tbl_net tbl_N = new tbl_net()
            {
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                mashin = Environment.MachineName,
                karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,

                sh_factor = factor_net.shomare_factor,
                noe_factor_FK = noe_faktor,
                id_yekta_tbl_factor = fid
            };
            db.tbl_net.Add(tbl_N);
            db.SaveChanges();
        }

        /// <summary>
        /// Refreshes the labels for item cod_kala. The per-warehouse balance is recomputed on every
        /// call, while the remaining labels are recomputed only when the item code changes.
        /// </summary>
        void detail_factor(decimal cod_kala)
        {
            if (anbar)
            {
                if (lbl_text_mandeh_by_anbar.Visible)
                {
                    // On the first invoice the form-level id_anbar is used; otherwise the
                    // warehouse comes from the dg_id_anbar_fk cell of the grid's current row.
                    if (anbar_firstFactor)
                    {
                        lbl_mandeh_by_anbar.Text = Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, (decimal)id_anbar));
                    }
                    else
                    {
                        // A null or DBNull cell gives 0, and 0 blanks the label instead of
                        // querying a balance.
                        decimal anbar_fk = dg_factor.Rows[dg_factor.CurrentRow.Index].Cells["dg_id_anbar_fk"].Value != DBNull.Value && dg_factor.Rows[dg_factor.CurrentRow.Index].Cells["dg_id_anbar_fk"].Value != null ? Convert.ToDecimal(dg_factor.Rows[dg_factor.CurrentRow.Index].Cells["dg_id_anbar_fk"].Value.ToString()) : 0;
                        if (anbar_fk != decimal.Zero)
                        {
                            lbl_mandeh_by_anbar.Text = Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala_seleted_by_anbar(cod_kala, anbar_fk));
                        }
                        else
                        {
                            lbl_mandeh_by_anbar.Text = string.Empty;
                        }
                    }
                }
            }

            // Returns early for the same item as the last call, which skips the queries below.
            // old_cod_sarfasl also sets id for those queries.
            if (cod_kala == old_cod_sarfasl) return;
            old_cod_sarfasl = cod_kala;
            id = cod_kala;
            if (id != 0)
            {
                // The average-cost method depends on the first settings row. The miyangin_mozon
                // branch rounds the result to a whole number.
                if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                {
                    lbl_mot_kharid.Text = Convert.ToInt64(class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, id)).ToString();
                }
                else
                {
                    lbl_mot_kharid.Text = Class_pelvevio.seh_noghteh(class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, id));

                }
                lbl_akharin_kharid.Text = Class_pelvevio.seh_noghteh(class_report.mandeh_akharin_harcod(id));
                lbl_mandeh.Text = Class_pelvevio.seh_noghteh(Class_pelvevio.mandeh_tedadi_kala(id));
                // With no counterparty code the last-sale label shows "0". Otherwise the label
                // text is parsed, and the last sale price is for that counterparty and this item.
                if (lbl_cod_taraf.Text != string.Empty)
                {
                    decimal cod_taraf = 0;
                    cod_taraf = Convert.ToDecimal(lbl_cod_taraf.Text);
                    lbl_forosh.Text = Class_pelvevio.seh_noghteh(Convert.ToDecimal(class_report.nerkh_akharin_forosh_harcod(cod_taraf, id)));
                }
                else
                {
                    lbl_forosh.Text = "0";
                };

                // A null first unit shows as empty text, while the second unit is assigned as
                // returned.
                lbl_vahed_aval.Text = Class_pelvevio.select_tbl_tafsili_end_by_id(id).vahed1 != null ?
                    Class_pelvevio.select_tbl_tafsili_end_by_id(id).vahed1 : string.Empty;

                lbl_vahed_dovom.Text = Class_pelvevio.select_tbl_tafsili_end_by_id(id).vahed2;

                lbl_zirvahed.Text = Class_pelvevio.select_zirvahed(id).ToString();
                // This overwrites the value set on the line above, so the shown sub-unit comes
                // from the item record; a null zirvahed keeps the value set above.
                lbl_zirvahed.Text = Class_pelvevio.select_tbl_tafsili_end_by_id(id).zirvahed?.ToString() ?? lbl_zirvahed.Text;
                cal_mu();
            }
        }
        private bool select_detial_factor_by_id(decimal id)
        {
            return false;
        }
        /// <summary>
        /// Resolves the invoice type and id for the number in txt_sh_factor, and may reserve a new
        /// number in tbl_net. Its result is also stored in fid.
        /// </summary>
        public decimal return_fid()
        {
            factor_key kelid_factor = new factor_key();
            // The Ctrl+F6 copy rename applies once. The header is rewritten with the copied type
            // name, and both flags are then cleared so later calls skip this block.
            if (is_edit && movaghat == false)
            {
                if (frm_copy_factor._change_factor_by_ctrl_f6)
                {
                    if (frm_copy_factor.chang_factor_name_by_noe_factor != string.Empty)
                    {


                        gp_header.Text = "اصلاح فاکتور " + frm_copy_factor.chang_factor_name_by_noe_factor;
                        frm_copy_factor.chang_factor_name_by_noe_factor = string.Empty;
                        txt_sh_factor.Text = shomareh_factor.ToString();
                        frm_copy_factor._change_factor_by_ctrl_f6 = false;
                    }
                }
            }
            // The header text is the source of the type name. is_edit is recomputed from it here,
            // which overrides the value tested just above.
            name_factor_public = gp_header.Text;
            kelid_factor._name = gp_header.Text;
            factor_name = gp_header.Text;
            if (name_factor_public.Contains("اصلاح"))
            {
                is_edit = true;
            }
            else is_edit = false;
            // Only the first matching branch runs. For example, a header "ثبت فاکتور X" becomes
            // "X". The production-report and warehouse-remit branches strip only the word "ثبت"
            // and keep the rest.
            if (kelid_factor._name.Contains("اصلاح فاکتور")) kelid_factor._name = kelid_factor._name.Replace("اصلاح فاکتور", "");
            else if (kelid_factor._name.Contains("ثبت فاکتور ")) kelid_factor._name = kelid_factor._name.Replace("ثبت فاکتور ", "");
            else if (kelid_factor._name.Contains("ثبت گزارش تولید")) kelid_factor._name = kelid_factor._name.Replace("ثبت", "");
            else if (kelid_factor._name.Contains("ثبت حواله انبار")) kelid_factor._name = kelid_factor._name.Replace("ثبت", "");
            else if (kelid_factor._name.Contains("ثبت پیش فاکتور فروش")) kelid_factor._name = "پیش فاکتور";
            else if (kelid_factor._name.Contains("اصلاح پیش فاکتور فروش")) kelid_factor._name = "پیش فاکتور";
            else if (kelid_factor._name.Contains("فروش باسکول")) kelid_factor._name = "فروش باسکول";
            else if (kelid_factor._name.Contains("فروش توزینی")) kelid_factor._name = "فروش توزینی";
            else if (kelid_factor._name.Contains("اصلاح ورودی انتقالی")) kelid_factor._name = "ورودی انتقالی";
            else if (kelid_factor._name.Contains("اصلاح خروجی انتقالی")) kelid_factor._name = "خروجی انتقالی";
            // The space left where a prefix was cut out is trimmed, as CurrentIdEqualByDataBaseId does.
            kelid_factor._name = kelid_factor._name.Trim();


            // The first setting whose name equals the stripped header gives the type. When none
            // matches, a message is shown and noe_faktor keeps its earlier value.
            var idNoe_factor = (from n in lst_tbl_setting
                                where n.name_vorodi_or_khoroji == kelid_factor._name
                                select n.noe_faktor).FirstOrDefault();

            if (idNoe_factor != null)
            {
                noe_faktor = (decimal)idNoe_factor;
            }
            else
            {
                Class_pelvevio.msg_mirilor_info(" نوع فاکتور را سیستم تشخیص نداد  فاکتور را حذف کنید و دوباره آن را ثبت کنید ");
            }
            kelid_factor.sh = 0;
            // Both "0" and empty give 0. Any other text is parsed with decimal.Parse, which throws
            // on non-numeric input.
            kelid_factor.sh = txt_sh_factor.Text != "0" && txt_sh_factor.Text != string.Empty ? decimal.Parse(txt_sh_factor.Text) : 0;

            // A new invoice numbered 0 shows a message and gets a fresh id with no reservation.
            if (kelid_factor.sh == 0 && is_edit == false)
            {
                Class_pelvevio.msg_mirilor_info("لطفا شماره فاکتور را چک کنید");
                fid = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                return fid;
            }
            // An existing invoice with this year, type and number supplies the pending flag. If
            // there is none, the invoice is treated as not pending.
            tbl_factor named_faktor = db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor == kelid_factor.sh);
            if (named_faktor != null)
            {
                movaghat = named_faktor.factor_movaghat;
                _desFactor = Recover_old_Desfactor();
            }
            else movaghat = false;

            // An edited or pending invoice keeps its stored id instead of taking a new one.
            if (is_edit || movaghat) //اگر فاکتور ادیت شود به دیتابیس اضافه نشعد 
            {
                var find_fid_old = db.tbl_factor.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.noe_faktor_FK == noe_faktor).FirstOrDefault(a => a.sh_factor == kelid_factor.sh);
                if (find_fid_old != null)
                {
                    _desFactor = Recover_old_Desfactor();

                    if (frm_login._pelvevio.Any(n => n.net == true))
                    {

                        // This lookup ignores the machine, so a reservation made by any machine
                        // counts. A row is added only when none exists at all.
                        tbl_net net = db.tbl_net.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && n.noe_factor_FK == find_fid_old.noe_faktor_FK
                        && n.sh_factor == find_fid_old.sh_factor);

                        if (net == null)
                        {
                            tbl_net tbl_N = new tbl_net()
                            {
                                id_yekta_tbl_factor = find_fid_old.id_tbl_factor,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                karbar = frm_login.alert_selected_name_karbar,
                                mashin = Environment.MachineName,

                                sh_factor = kelid_factor.sh,
                                noe_factor_FK = noe_faktor
                            };
                            db.tbl_net.Add(tbl_N);
                            db.SaveChanges();
                        };
                    };
                    // This path returns before the reservation code below. An edit therefore never
                    // changes the number.
                    fid = find_fid_old.id_tbl_factor;
                    return fid;
                }
                // The number to edit was not found. The user is alerted, a fresh id is taken, and
                // control falls through to the reservation step.
                txt_sh_factor.Focus();
                txt_sh_factor.SelectAll();
                Class_pelvevio.rad_alert($"شماره {kelid_factor.sh} وجود ندارد از نوع فاکتور {kelid_factor._name}");
                fid = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
            }
            else
            {
                fid = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
            }

            // Runs only for new invoices and for edits whose number was not found.
            if (frm_login._pelvevio.Any(n => n.net == true))
            {


                // This machine's own earlier reservation for the number is removed first, so the
                // loop below does not skip past it.
                tbl_net net_s = db.tbl_net.Where(n =>
                         n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                         && n.noe_factor_FK == noe_faktor
                         && n.sh_factor == kelid_factor.sh
                         && n.mashin == Environment.MachineName
                         ).FirstOrDefault();
                if (net_s != null)
                {
                    db.tbl_net.Remove(net_s);
                    db.SaveChanges();
                }

                // Increments until the number is free in both tables. For example, if 5 is in
                // tbl_factor and 6 is in tbl_net for this year and type, 5 becomes 6 and then 7,
                // and 7 is reserved.
                while (db.tbl_factor.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                && n.noe_faktor_FK == noe_faktor
                && n.sh_factor == kelid_factor.sh) || db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                && n.noe_factor_FK == noe_faktor
                && n.sh_factor == kelid_factor.sh))
                {
                    kelid_factor.sh = kelid_factor.sh + 1;
                }

                tbl_net tbl_N = new tbl_net()
                {
                    id_yekta_tbl_factor = fid,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    karbar = frm_login.alert_selected_name_karbar,
                    mashin = Environment.MachineName,

                    sh_factor = kelid_factor.sh,
                    noe_factor_FK = noe_faktor
                };
                // The text box shows the reserved number, which may be higher than the one the
                // user entered.
                txt_sh_factor.Text = kelid_factor.sh.ToString();
                db.tbl_net.Add(tbl_N);
                db.SaveChanges();
            }
            return fid;
        }
    }
}
