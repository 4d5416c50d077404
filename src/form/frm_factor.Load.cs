/*
 * Sets up the invoice form when it loads, using the active pelvevio row, the settings rows for the
 * current noe_faktor and fiscal year, login access rows, SMS settings and selection labels. Most
 * steps copy flags into form fields or static fields of other forms, then show, hide, resize or
 * lock grid columns and buttons. Several checks stop loading early with a message, so every step
 * after a failed check is skipped and the form stays partly set up. The invoice number comes from
 * static fields on other forms, from a max-number lookup, or from shomareh_factor_in_main_asli.
 * Each of those sources is reset to 0 once it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        #region frm_factor_Load
        private void frm_factor_Load(object sender, EventArgs e)
        {
            // tala is only ever set to true here, so if the feature is inactive the field keeps
            // whatever value it already had.
            if (Class_pelvevio.isActiveword("tala"))
            {
                tala = true;
            }
            if (tala)
            {
                طلاToolStripMenuItem.Visible = true;
            }

            // The settings list is loaded before pelvevio and reused below for the name, the
            // in/out rows and the income code.
            lst_tbl_setting = new List<tbl_setting>();
            lst_tbl_setting = Classic.Result.GetAll.GetAll.tbl_setting(false);


            // The pelvevio row for the selected fiscal year holds the per-company switches that
            // the steps below copy into form fields.
            tbl_pelvevio pelvevio = Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali();

            if (pelvevio.poorsant)
            {
                this.show_visitor = true;
            }
            else
            {
                this.show_visitor = false;
            }

            if (pelvevio.cod_taraf_not_clear)
            {
                this.cod_taraf_not_clear = true;
            }
            else
            {
                this.cod_taraf_not_clear = false;
            }

            if (pelvevio.net)
            {
                this.net_contrl = true;
            }
            else
            {
                this.net_contrl = false;
            }

            // contorl_anbar is overwritten only when the row has a value; a null keeps the field's
            // current value instead of resetting it.
            if (pelvevio.contorl_anbar.HasValue)
            {
                this.contorl_anbar = pelvevio.contorl_anbar.Value;
            }

            // When ready_factor is false, ReadOnly is left untouched. When it is true, the number
            // box is locked for a new invoice and editable when editing one.
            if (pelvevio.ready_factor)
            {
                if (!is_edit)
                    txt_sh_factor.ReadOnly = true;
                else
                    txt_sh_factor.ReadOnly = false;
            }

            darsad_takhfif_har_record = pelvevio.darsad_har_record;

            des_kol = pelvevio.des_kol;

            barcod_faal_ast = pelvevio.barcod;
            anbar = pelvevio.anbar_recording;
            des_record = pelvevio.des_record;
            anbar_firstFactor = pelvevio.anbar_first_factor;

            // A null default rate becomes 0 on the static frm_nerkh field, so it is visible to any
            // frm_nerkh opened later.
            frm_nerkh.nerkh_defulte = pelvevio.nerkh_defulte.HasValue ? pelvevio.nerkh_defulte.Value : 0;

            // Showing the warehouse column takes width, so the tax, amount, count and
            // after-discount columns are resized to fit it.
            if (anbar)
            {
                dg_id_anbar_fk.Visible = true;
                dg_id_anbar_fk.Width = 40;
                dg_maliyat.Width = 80;
                dg_maliyat.HeaderText = "% مالیات";


                dg_mablagh.Width = 90;
                dg_tedad.Width = 80;
                dg_mab_bad_takh.Width = 90;
            }
            if (des_record)
            {
                dg_des_record.Visible = true;
            }

            // This switch is read from the first row of frm_login._pelvevio, not from the pelvevio
            // row fetched above.
            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz)
            {
                dg_tedad_joz.Visible = false;
            }

            txt_rial_takhfif.Text = "0";
            txt_darsad_takhfif.Text = "0";

            // Takes the display name from the first settings row for this noe_faktor. A null means
            // there is no matching row, or that row has no name, and loading stops here.
            string name_vorodi_or_khoroji = lst_tbl_setting.Where(a => a.noe_faktor == noe_faktor).Select(a => a.name_vorodi_or_khoroji).FirstOrDefault();
            if (name_vorodi_or_khoroji == null)
            {
                Class_pelvevio.rad_alert("جدول ستینگ تنظیم شود");
                return;
            }


            // In edit mode the temporary-save button is hidden and the real save button takes its
            // place, so both never sit in the same spot.
            if (is_edit)
            {
                btn_Undo.Visible = true;
                btn_redo.Visible = true;


                btn_save_movaghat.Visible = false;
                _btn_save.Location = btn_save_movaghat.Location;

                lbl_Time_val.Visible = true;
                lbl_Time.Visible = true;
            }
            else
            {
                btn_Undo.Visible = false;
                btn_redo.Visible = false;

                lbl_Time_val.Visible = false;
                lbl_Time.Visible = false;

                btn_save_movaghat.Visible = true;
            }


            // An empty name leaves factor_name as it was. For example, a name "N" gives the edit
            // prefix plus "N" when editing and plain "N" for a new invoice.
            if (name_vorodi_or_khoroji.Length > 0)
            {
                if (is_edit)
                {
                    factor_name = "اصلاح فاکتور " + name_vorodi_or_khoroji;
                }
                else
                {
                    factor_name = name_vorodi_or_khoroji;
                }
            }

            // The header text also serves as the key for the access check below, so changing how
            // the name is built changes which permission is tested.
            this.gp_header.Text = factor_name;
            name_factor_public = gp_header.Text;



            if (!Class_pelvevio.dastresi(gp_header.Text))
            {
                this.Close();
                return;
            }

            // Reads the access_state of the login row for this fiscal year, user and access name.
            // A missing row or a null state comes back as null.
            bool? dastresi_riali_tbl_login = db.tbl_login
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.username == frm_login.cod_karbar_tbl_sale_mali && a.access_name == "دسترسی ریالی در فاکتور")
                .Select(a => a.access_state).FirstOrDefault();

            // Null is treated as granted, so users with no access row can edit monetary columns.
            if (dastresi_riali_tbl_login == null)
            {
                dastresi_riali_tbl_login = true;
                dastresi_riali = true;
            }

            // Only an explicit false locks the four monetary columns (rate, amount, after-discount
            // and net); dastresi_riali mirrors the result for use elsewhere in the form.
            if (dastresi_riali_tbl_login == false)
            {
                dg_factor.Columns["dg_nerkh"].ReadOnly = true;
                dg_factor.Columns["dg_mablagh"].ReadOnly = true;
                dg_factor.Columns["dg_mab_bad_takh"].ReadOnly = true;
                dg_factor.Columns["dg_mablagh_khales"].ReadOnly = true;

                dastresi_riali = false;
            }
            else
            {
                dg_factor.Columns["dg_nerkh"].ReadOnly = false;
                dg_factor.Columns["dg_mablagh"].ReadOnly = false;
                dg_factor.Columns["dg_mab_bad_takh"].ReadOnly = false;
                dg_factor.Columns["dg_mablagh_khales"].ReadOnly = false;

                dastresi_riali = true;
            }








            // This is the setting row for this noe_faktor in the current fiscal year. A null stops
            // loading before any id fields are read.
            tbl_setting_by_noe_factor_in_sale_mali = new tbl_setting();
            tbl_setting_by_noe_factor_in_sale_mali = Class_pelvevio.tbl_setting_by_noe_factor_in_sale_mali(noe_faktor);

            if (tbl_setting_by_noe_factor_in_sale_mali == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا جدول تنظیمات سال مربوطه تنظیم شود");
                return;
            }
            // az_id is cast without a null check, while ta_id and system_cod are assigned only
            // when present and otherwise keep their earlier values.
            az_id = (decimal)tbl_setting_by_noe_factor_in_sale_mali.id_tbl_tafsili_Fk;
            if (tbl_setting_by_noe_factor_in_sale_mali.ta_id_tbl_tafsili_FK != null)
                ta_id = (decimal)tbl_setting_by_noe_factor_in_sale_mali.ta_id_tbl_tafsili_FK;

            if (tbl_setting_by_noe_factor_in_sale_mali.system_cod != null)
                this.system_cod = (decimal)tbl_setting_by_noe_factor_in_sale_mali.system_cod;
            // This count test looks at the whole list loaded at the start. The earlier name lookup
            // already returned if no row matched this noe_faktor.
            var onlyTables = lst_tbl_setting.ToList();
            if (onlyTables.Count == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا جدول تنظیمات سال مربوطه تنظیم شود");
                return;
            }

            // date_tasvieh is only ever set to true here. A false or null flag on the first
            // matching row leaves the field unchanged.
            var tbl_setting = onlyTables.FirstOrDefault(fi => fi.noe_faktor == noe_faktor && fi.date_tasvieh != null);
            if (tbl_setting != null && tbl_setting.date_tasvieh != null && tbl_setting.date_tasvieh.Value)
            {
                date_tasvieh = true;
            }

            // Values above 20 read the _out rows and all others read the _in rows. Each lookup
            // dereferences FirstOrDefault and .Value directly, so every one of these named rows
            // must exist with non-null increase_in_out and sanad_darad, or loading throws.
            if (noe_faktor > 20)
            {
                this.out1_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out1").increase_in_out.Value;
                this.out1_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out1").sanad_darad.Value;

                this.out2_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out2").increase_in_out.Value;
                this.out2_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out2").sanad_darad.Value;

                this.out3_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out3").increase_in_out.Value;
                this.out3_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out3").sanad_darad.Value;

                this.out4_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out4").increase_in_out.Value;
                this.out4_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out4").sanad_darad.Value;

                // Rows 5 and 6 are read only when some loaded pelvevio row has hash_data. Only
                // then must those rows exist as well.
                if (frm_login._pelvevio.Any(n => n.hash_data != null))
                {
                    this.out5_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out5").increase_in_out.Value;
                    this.out6_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out6").increase_in_out.Value;

                    this.out5_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out5").sanad_darad.Value;
                    this.out6_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_out6").sanad_darad.Value;
                }

            }
            else
            {

                this.in1_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in1").increase_in_out.Value;
                this.in2_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in2").increase_in_out.Value;
                this.in3_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in3").increase_in_out.Value;
                this.in4_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in4").increase_in_out.Value;

                this.in1_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in1").sanad_darad.Value;
                this.in2_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in2").sanad_darad.Value;
                this.in3_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in3").sanad_darad.Value;
                this.in4_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in4").sanad_darad.Value;


                // Same rule as the out branch: rows 5 and 6 are required only when some loaded
                // pelvevio row has hash_data.
                if (frm_login._pelvevio.Any(n => n.hash_data != null))
                {
                    this.in5_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in5").increase_in_out.Value;
                    this.in6_increase = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in6").increase_in_out.Value;

                    this.in5_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in5").sanad_darad.Value;
                    this.in6_sanad_darad = lst_tbl_setting.FirstOrDefault(n => n.name_vorodi_or_khoroji == "_in6").sanad_darad.Value;
                }
            }

            #region SMS
            // Only the first SMS setting row for the fiscal year is used, wrapped in a one-item
            // list. Null flags become false. If there is no row, the list and the three flags keep
            // their previous values.
            if (pelvevio.active_sms)
            {
                tbl_sms_setting lst_tbl_sms_setting = db.tbl_sms_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);


                if (lst_tbl_sms_setting != null)
                {
                    tbl_sms_setting = new List<tbl_sms_setting>();
                    tbl_sms_setting.Add(lst_tbl_sms_setting);

                    this.send_sms_automatic = tbl_sms_setting.FirstOrDefault().send_sms_automatic == null ? false : (bool)tbl_sms_setting.FirstOrDefault().send_sms_automatic;
                    this.send_sms_by_taeid = tbl_sms_setting.FirstOrDefault().send_sms_by_taeid == null ? false : (bool)tbl_sms_setting.FirstOrDefault().send_sms_by_taeid;
                    this.send_co_name_in_end_sms = tbl_sms_setting.FirstOrDefault().send_co_name_in_end_sms == null ? false : (bool)tbl_sms_setting.FirstOrDefault().send_co_name_in_end_sms;
                }
            }
            #endregion

            var tbl_selections = db.tbl_selection.Where(a => a.noe_faktor_FK == noe_faktor && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            // Projects only the eight label columns of the first selection row that matches both
            // noe_faktor and the fiscal year.
            var selections = tbl_selections.Select(a => new { a.O1, a.O2, a.O3, a.O4, a.V1, a.V2, a.V3, a.V4 }).FirstOrDefault();

            if (selections != null)
            {
                // Values 1 through 19 take the V label texts, and every other value takes the O
                // texts. The texts are copied as stored, including null.
                if (noe_faktor > 0 && noe_faktor < 20)
                {
                    lbl_1.Text = selections != null ? selections.V1 : "جمع تخفیفات  :";
                    lbl_2.Text = selections != null ? selections.V2 : "هزینه حمل :";
                    lbl_3.Text = selections != null ? selections.V3 : "کارمزد :";
                    lbl_4.Text = selections != null ? selections.V4 : "مالیات :";
                }
                else
                {
                    lbl_1.Text = selections != null ? selections.O1 : "جمع تخفیفات  :";
                    lbl_2.Text = selections != null ? selections.O2 : "هزینه حمل :";
                    lbl_3.Text = selections != null ? selections.O3 : "کارمزد :";
                    lbl_4.Text = selections != null ? selections.O4 : "مالیات :";
                }

                // With maliyatsadugh on, the per-row description column is retitled with the third
                // label's text, so it follows the O or V choice made just above.
                if (frm_login._pelvevio.Any(n => n.maliyatsadugh))
                {
                    dg_factor.Columns["dg_des_record"].HeaderCell.Value = lbl_3.Text;
                }
            }



            // Retail, wholesale and distribution price names are loaded only for noe_faktor 21.
            // They come from the first selection row of the fiscal year, without filtering on
            // noe_faktor.
            if (noe_faktor == 21)
            {
                var _tbl_selection = db.tbl_selection.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (_tbl_selection != null)
                {
                    frm_nerkh.nerkh_khordeh = _tbl_selection.name_khordeh;
                    frm_nerkh.nerkh_omdeh = _tbl_selection.name_omdeh;
                    frm_nerkh.nerkh_pakhsh = _tbl_selection.name_pakhsh;
                }
            }

            // The first caller form with a non-zero static shomare_factor wins, in the order
            // written here. Its value is copied and then zeroed so a later load does not reuse it.
            if (is_edit)
            {
                if (frm_amalkard.shomare_factor != 0)
                {
                    txt_sh_factor.Text = frm_amalkard.shomare_factor.ToString();
                    frm_amalkard.shomare_factor = 0;
                }
                else if (frm_entekhabi.shomare_factor != 0)
                {
                    txt_sh_factor.Text = frm_entekhabi.shomare_factor.ToString();
                    frm_entekhabi.shomare_factor = 0;
                }
                else if (frm_rpt_amalkard_by_anbar.shomare_factor != 0)
                {
                    txt_sh_factor.Text = frm_rpt_amalkard_by_anbar.shomare_factor.ToString();
                    frm_rpt_amalkard_by_anbar.shomare_factor = 0;
                }
                else if (frm_rpt_kardex.shomare_factor != 0)
                {
                    txt_sh_factor.Text = frm_rpt_kardex.shomare_factor.ToString();
                    frm_rpt_kardex.shomare_factor = 0;
                }
                else if (frm_rpt_forosh_rooz_by_factor.shomare_factor != 0)
                {
                    txt_sh_factor.Text = frm_rpt_forosh_rooz_by_factor.shomare_factor.ToString();
                    frm_rpt_forosh_rooz_by_factor.shomare_factor = 0;
                }
                else
                {
                    txt_sh_factor.Text = string.Empty;
                }
            }
            else
            {
                // A new invoice takes its number from the max-number lookup for this noe_faktor;
                // the text box is filled from sh_factor further down.
                sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_faktor);

            }
            txt_sh_factor.Focus();
            txt_sh_factor.SelectAll();

            // type_noe_sanad turns on mogoodi_kala. For noe_faktor 21 and above it also requires a
            // valid other-income code from the settings.
            if (tbl_setting_by_noe_factor_in_sale_mali.type_noe_sanad != null && (bool)tbl_setting_by_noe_factor_in_sale_mali.type_noe_sanad)
            {
                mogoodi_kala = true;

                if (noe_faktor >= 21)
                {
                    // The code is turned into a string and back into a decimal. For example, a
                    // stored 6101 becomes "6101" and then 6101m, and a null becomes 0.
                    decimal cod_sayer_daramadha_tafsili_decimal = lst_tbl_setting
                       .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor == noe_faktor).cod_sayer_daramadha_tafsili == null ? 0 :
                       Convert.ToDecimal(lst_tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor == noe_faktor).cod_sayer_daramadha_tafsili.ToString());

                    if (cod_sayer_daramadha_tafsili_decimal != 0)
                    {


                        // If the code is missing from the headings, a message is shown and the
                        // headings form opens modally. cod_sayer_daramad is not assigned on this
                        // path, so it keeps its earlier value.
                        if (!Class_pelvevio.vojood_darad(cod_sayer_daramadha_tafsili_decimal))
                        {
                            Class_pelvevio.msg_mirilor_info("سرفصل " + cod_sayer_daramadha_tafsili_decimal.ToString() + "در سرفصل ها وجود ندارد");


                            new frm_sarfasl().ShowDialog();

                        }
                        else
                        {
                            cod_sayer_daramad = cod_sayer_daramadha_tafsili_decimal;
                        }
                    }
                    else
                    {
                        cod_sayer_daramad = 0;
                    }


                    // A zero code shows the settings message and closes the form. Close does not
                    // return from this method, so the steps below still run.
                    if (cod_sayer_daramad == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("خطای جدول تنظیمات\nلطفا با توجه به تنظیمات انجام شده در سیستم شما برای نوع سند در فاکتور لطفا کد سایر درآمد ها را در جدول تنظیمات تنظیم نمایید");
                        this.Close();
                    }
                }
            }
            else
            {
                mogoodi_kala = false;
            }

            // For a new invoice, the cash, bank and other payment codes and amounts and the check
            // list are cleared so nothing carries over from an earlier invoice. In edit mode they
            // are kept.
            if (!is_edit)
            {
                cod_sandogh = 0;
                mab_sandogh = 0;

                cod_bank = 0;
                mab_bank = 0;

                cod_sayer = 0;
                cod_sayer2 = 0;
                cod_sayer3 = 0;
                mab_sayer = 0;
                mab_sayer2 = 0;
                mab_sayer3 = 0;

                tasviyeh_Checks.Clear();
            }

            // The stock-by-warehouse labels appear when either the per-row warehouse option or the
            // first-factor warehouse option is on.
            if (anbar || anbar_firstFactor)
            {
                this.lbl_text_mandeh_by_anbar.Visible = true;
                this.lbl_mandeh_by_anbar.Visible = true;
            }
            else
            {
                this.lbl_text_mandeh_by_anbar.Visible = false;
                this.lbl_mandeh_by_anbar.Visible = false;
            }

            // This assignment runs in both modes and replaces any number set in the edit branch
            // above with sh_factor. The date starts from frm_main.start_date.
            txt_sh_factor.Text = sh_factor.ToString();
            txt_date_factor.Text = frm_main.start_date;

            // In edit mode a non-zero shomareh_factor_in_main_asli has the last word over the
            // number set just above.
            if (shomareh_factor_in_main_asli != 0 && is_edit)
            {
                txt_sh_factor.Text = shomareh_factor_in_main_asli.ToString();
                shomareh_factor_in_main_asli = 0; //( بعد از استفاده از متغیر این متغیر را صفر می شویم تا در فاکتور های غیر از برگشت از فروش نمایش داده نشود)
            }
        }
        #endregion
    }

}
