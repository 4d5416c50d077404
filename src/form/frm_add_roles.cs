/*
 * Lets a user view and change a role's per-feature access flags, held in lst_access_permisions as
 * access_permision entries that each pair an access_name with a boolean access_state. On Load,
 * fill_list walks the list and, for each entry whose name equals one of its hard-coded labels,
 * sets the matching check box's Checked to that entry's state. When a box changes, its
 * CheckedChanged handler passes the box's Text and Checked to update_list, which edits the first
 * entry with that name or appends a new one. The list is edited in place while the form is open,
 * and both buttons only close the form, so the code holding the list sees every change made before
 * closing. The list has to be filled before the form loads, and a box's Text must equal its label
 * in fill_list exactly for a change to reach the same entry that was read.
 */
using static Classic.class_report;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_add_roles : Form
    {
        /// <summary>
        /// Designer-built containers; the check boxes below sit on the tab pages, and tabPage1 is
        /// the page Load moves focus to.
        /// </summary>
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private System.Windows.Forms.TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// Btn_Exit_ and _btn_save both end up calling Close and nothing else, so neither one
        /// commits or discards anything; the list has already been changed by the check box
        /// handlers.
        /// </summary>
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        /// <summary>
        /// One check box per permission. A box is tied to an access_permision entry only by a
        /// string: fill_list finds it through a literal case label, and update_list writes back
        /// under the box's current Text.
        /// </summary>
        private CheckBoxX chk_ribbon_hesab;
        private CheckBoxX chk_soodoor_sanad;
        private CheckBoxX chk_eslah_sanad;
        private CheckBoxX chk_sabt_daramad;
        private CheckBoxX chk_sabt_hazineh;
        private CheckBoxX chk_eslah_daramad;
        private CheckBoxX chk_eslah_hazineh;
        private CheckBoxX chk_sabt_daryaft_naghd;
        private CheckBoxX chk_eslah_naghd;
        private CheckBoxX chk_sabt_factor;
        private CheckBoxX chk_pish_factor;
        private CheckBoxX chk_khoroji_enteghali;
        private CheckBoxX chk_vorodi_enteghali;
        private CheckBoxX chk_ebtedady_doreh;
        private CheckBoxX chk_bargasht_az_kharid;
        private CheckBoxX chk_bargasht_az_forosh;
        private CheckBoxX chk_factor_kharid;
        private CheckBoxX chk_factor_forosh;
        private CheckBoxX chk_eslah_pish_factor;
        private CheckBoxX chk_eslah_factor_kharid;
        private CheckBoxX chk_eslah_factor_bargasht_forosh;
        private CheckBoxX chk_eslah_bargasht_az_kharid;
        private CheckBoxX chk_eslah_ebtedady_doreh;
        private CheckBoxX chk_eslah_vorodi_enteghali;
        private CheckBoxX chk_eslah_khoroji_enteghali;
        private CheckBoxX chk_eslah_factor_forosh;
        private CheckBoxX chk_eslah_factor;
        private CheckBoxX chk_vosol_asnad_bargashti;
        private CheckBoxX chk_vosol_asnad_amani;
        private CheckBoxX chk_vosol_asnad_pardakhti;
        private CheckBoxX chk_vosol_asnad_dargardesh;
        private CheckBoxX chk_vosol_asnad_daryaftani;
        private CheckBoxX chk_asnad_bargashti;
        private CheckBoxX chk_asnad_amani;
        private CheckBoxX chk_asnad_pardakhti;
        private CheckBoxX chkn_asnad_dargardesh;
        private CheckBoxX chk_asnad_daryaftani;
        private CheckBoxX chk_khazanehdari;
        private CheckBoxX chk_sood_va_ziyan;
        private CheckBoxX chk_taraz_az;
        private CheckBoxX chk_mandeh_sarfasl;
        private CheckBoxX chk_amalkard;
        private CheckBoxX chk_gozareshat_mali;
        private CheckBoxX chk_report_asnad;
        private CheckBoxX chk_gozareshat_khazanehdari;
        private CheckBoxX chk_rpt_kardex;
        private CheckBoxX chk_rpt_mandeh_kala;
        private CheckBoxX chk_rpt_mandeh_manfi_kala;
        private CheckBoxX chk_rpt_entekhabi;
        private CheckBoxX chk_rpt_sefaresh;
        private CheckBoxX chk_rpt_contorol_kala;
        private CheckBoxX chk_gozareshat_anbar;
        private CheckBoxX chk_rpt_sood;
        private CheckBoxX chk_rpt_forosh;
        private CheckBoxX chk_gozareshat_forosh;
        private CheckBoxX chk_yaddasht;
        private CheckBoxX chk_system;
        private CheckBoxX chk_backup;
        private CheckBoxX chk_ekhtettam;
        private CheckBoxX chk_add_aghlam_baz;
        private CheckBoxX chk_bank;
        private CheckBoxX chk_Barcode;
        private CheckBoxX chk_date;
        private CheckBoxX chk_anbar;
        private CheckBoxX chk_karbar;
        private CheckBoxX chk_group;
        private CheckBoxX chk_setting_sood;
        private CheckBoxX chk_vahed_anbar;
        private CheckBoxX chk_image;
        private CheckBoxX chk_sarfasl;
        private CheckBoxX chk_emkanat;
        private CheckBoxX chk_dastresi_riali_dar_factor;
        private CheckBoxX chk_sabt_dasti;
        private CheckBoxX chk_add_visitor;
        private CheckBoxX chk_mayeneh_fanni;
        private CheckBoxX chk_havaleh;
        private CheckBoxX chk_wazn_por;
        private TabPage tabPage13;
        private CheckBoxX chk_tarif_ranandeh;
        private CheckBoxX chk_forosh_ba_baskul;
        private CheckBoxX chk_kharid_ba_baskool;
        /// <summary>
        /// checkBoxX1 to checkBoxX10 have no other link to a permission than the case labels that
        /// assign to them in fill_list.
        /// </summary>
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX5;
        private CheckBoxX checkBoxX6;
        private CheckBoxX checkBoxX7;
        private CheckBoxX checkBoxX8;
        private CheckBoxX checkBoxX9;
        private CheckBoxX chk_baskool;
        private CheckBoxX chk_taraz_moghayeseh;
        private CheckBoxX checkBoxX10;
        private CheckBoxX chk_gozaresh_asnad;
        private CheckBoxX chk_daftar_ruznameh;
        private CheckBoxX chk_sarmayeh_dar_gardesh;
        private CheckBoxX chk_samaneh_moadian;
        private CheckBoxX chk_tedadi_forush;
        private CheckBoxX chk_nemudar_gozareshkala_barasas_factor;
        private CheckBoxX chk_amalkard_be_hamrah_anbar;
        private CheckBoxX chk_gozaresh_puesant;
        private CheckBoxX chk_forush_bar_asas_factor;
        private CheckBoxX chk_samaneh_jame_tejarat;
        private CheckBoxX chk_list_anbar;
        private CheckBoxX chk_enteghal_anbar_be_anbar;
        private CheckBoxX chk_anbargardani;
        private CheckBoxX chk_hazf_sarfasl_bedune_test;
        private CheckBoxX chk_partlist;
        private CheckBoxX chk_chap_sarfasl;
        private CheckBoxX chk_gozaresh_tolid;
        private TabPage tabPage14;
        private CheckBoxX chk_rahhaye_ertebati;
        private CheckBoxX chk_darbareye_ma;
        private CheckBoxX chk_khandan_barkod;
        private CheckBoxX chk_amuzesh_narmafzar;
        private CheckBoxX chk_eslah_gozaresh_tolid;
        private CheckBoxX chk_eslah_havalehanbar;
        private CheckBoxX chk_dg_deactive;
        private CheckBoxX chk_dont_show_gheimat_kharid;
        private CheckBoxX chk_aghlam_bedune_gardesh;
        private CheckBoxX chk_gozaresh_herami_factor;
        private CheckBoxX chk_gozaresh_talfighi_factor;
        frm_main frm=new frm_main();
        /// <summary>
        /// Shared state of the form: fill_list reads it at Load and update_list changes it on every
        /// check box change. It is public and starts empty, so code outside the form can fill it
        /// before the form loads and read it back after the form closes; entries are only updated
        /// or appended here, never removed.
        /// </summary>
        public List<access_permision> lst_access_permisions = new List<access_permision>();
        /// <summary>
        /// Only builds the controls; no permission state reaches the boxes until the Load event
        /// runs fill_list, so the list must be assigned or filled before the form is shown.
        /// </summary>
        public frm_add_roles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: it first copies the stored states into the boxes, then sets keyboard
        /// focus, so the user sees the role's current permissions.
        /// </summary>
        private void frm_add_roles_Load(object sender, EventArgs e)
        {
            // Runs before any user input, so each box starts from the state in the list; a box
            // with no matching entry keeps the Checked value the designer gave it.
            fill_list();
            // Moves focus to the tab control and then to its first page, so the keyboard starts on
            // the first tab whatever control the designer put first in the tab order.
            tabControl1.Select();
            tabPage1.Select();
        }
        /// <summary>
        /// Pushes each entry's access_state into the check box whose case label equals its
        /// access_name. The comparison is the exact, ordinal string == of a switch, so case, spaces
        /// and every character must match. An entry whose name has no case, including a null name,
        /// changes nothing.
        /// </summary>
        private void fill_list()
        {
            // An empty list skips the loop, so every box keeps its designer default.
            if (lst_access_permisions.Count > 0)
            {
                // Runs in list order, so if two entries share a name the later one decides the
                // box's state. For example, two entries named "صدور سند" with states true and then
                // false leave chk_soodoor_sanad unchecked.
                foreach(access_permision item in lst_access_permisions)
                {
                    // A null access_name matches no case label and is skipped without an
                    // exception.
                    string a = item.access_name;
                    switch (a)
                    {
                        case "منوی حسابداری":
                            // If this box's CheckedChanged handler is attached, changing Checked
                            // here runs it. The handler writes the box's Text and state back
                            // through update_list, which leaves the entry as it was when the Text
                            // equals the label, but appends a second entry under the Text when it
                            // does not.
                            chk_ribbon_hesab.Checked = item.access_state;
                            break;
                        case "صدور سند":
                            chk_soodoor_sanad.Checked = item.access_state;
                            break;
                        case "اصلاح سند":
                            chk_eslah_sanad.Checked = item.access_state;
                            break;
                        case "ثبت درآمد":
                            chk_sabt_daramad.Checked = item.access_state;
                            break;
                        case "ثبت هزینه":
                            chk_sabt_hazineh.Checked = item.access_state;
                            break;
                        case "اصلاح درآمد":
                            chk_eslah_daramad.Checked = item.access_state;
                            break;
                        case "اصلاح هزینه":
                            chk_eslah_hazineh.Checked = item.access_state;
                            break;
                        case "دریافت نقد و کارت":
                            chk_sabt_daryaft_naghd.Checked = item.access_state;
                            break;
                        case "اصلاح نقد و کارت":
                            chk_eslah_naghd.Checked = item.access_state;
                            break;
                        case "منوی ثبت فاکتور":
                            chk_sabt_factor.Checked = item.access_state;
                            break;
                        case "فاکتور فروش":
                            chk_factor_forosh.Checked = item.access_state;
                            break;
                        case "فاکتور خرید":
                            chk_factor_kharid.Checked = item.access_state;
                            break;
                        case "برگشت از فروش":
                            chk_bargasht_az_forosh.Checked = item.access_state;
                            break;
                        case "برگشت از خرید":
                            chk_bargasht_az_kharid.Checked = item.access_state;
                            break;
                        case "ابتدای دوره":
                            chk_ebtedady_doreh.Checked = item.access_state;
                            break;
                        case "ورودی انتقالی":
                            chk_vorodi_enteghali.Checked = item.access_state;
                            break;
                        case "خروجی انتقالی":
                            chk_khoroji_enteghali.Checked = item.access_state;
                            break;
                        case "پیش فاکتور":
                            chk_pish_factor.Checked = item.access_state;
                            break;
                        case "منوی اصلاح فاکتور":
                            chk_eslah_factor.Checked = item.access_state;
                            break;
                        case "اصلاح فاکتور فروش":
                            chk_eslah_factor_forosh.Checked = item.access_state;
                            break;
                        case "اصلاح فاکتور خرید":
                            chk_eslah_factor_kharid.Checked = item.access_state;
                            break;
                        case "اصلاح برگشت از فروش":
                            chk_eslah_factor_bargasht_forosh.Checked = item.access_state;
                            break;
                        case "اصلاح برگشت از خرید":
                            chk_eslah_bargasht_az_kharid.Checked = item.access_state;
                            break;
                        case "اصلاح ابتدای دوره":
                            chk_eslah_ebtedady_doreh.Checked = item.access_state;
                            break;
                        case "اصلاح ورودی انتقالی":
                            chk_eslah_vorodi_enteghali.Checked = item.access_state;
                            break;
                        case "اصلاح خروجی انتقالی":
                            chk_eslah_khoroji_enteghali.Checked = item.access_state;
                            break;
                        case "اصلاح پیش فاکتور":
                            chk_eslah_pish_factor.Checked = item.access_state;
                            break;
                        case "اصلاح حواله انبار":
                            chk_eslah_havalehanbar.Checked = item.access_state;
                            break;
                        case "اصلاح گزارش تولید":
                            chk_eslah_gozaresh_tolid.Checked = item.access_state;
                            break;
                        case "اقلام بدون گردش":
                            chk_aghlam_bedune_gardesh.Checked = item.access_state;
                            break;
                        // This label has two spaces between its first two words, so an entry
                        // stored with one space will not match and the box keeps its default.
                        case "گزارش  هرمی فاکتور":
                            chk_gozaresh_herami_factor.Checked = item.access_state;
                            break;
                        case "گزارش تلفیقی فاکتور":
                            chk_gozaresh_talfighi_factor.Checked = item.access_state;
                            break;
                        case "منوی خزانه داری":
                            chk_khazanehdari.Checked = item.access_state;
                            break;
                        case "اسناد دریافتنی":
                            chk_asnad_daryaftani.Checked = item.access_state;
                            break;
                        case "اسناد درگردش":
                            chkn_asnad_dargardesh.Checked = item.access_state;
                            break;
                        case "اسناد پرداختنی":
                            chk_asnad_pardakhti.Checked = item.access_state;
                            break;
                        case "اسناد امانی":
                            chk_asnad_amani.Checked = item.access_state;
                            break;
                        case "اسناد برگشتی":
                            chk_asnad_bargashti.Checked = item.access_state;
                            break;
                        case "وصول اسناد دریافتنی":
                            chk_vosol_asnad_daryaftani.Checked = item.access_state;
                            break;
                        case "وصول اسناد در گردش":
                            chk_vosol_asnad_dargardesh.Checked = item.access_state;
                            break;
                        case "وصول اسناد پرداختنی":
                            chk_vosol_asnad_pardakhti.Checked = item.access_state;
                            break;
                        case "وصول اسناد امانی":
                            chk_vosol_asnad_amani.Checked = item.access_state;
                            break;
                        case "وصول اسناد برگشتی":
                            chk_vosol_asnad_bargashti.Checked = item.access_state;
                            break;
                        case "منوی گزارشات مالی":
                            chk_gozareshat_mali.Checked = item.access_state;
                            break;
                        case "عملکرد حساب":
                            chk_amalkard.Checked = item.access_state;
                            break;
                        case "مانده سرفصل ها":
                            chk_mandeh_sarfasl.Checked = item.access_state;
                            break;
                        case "تراز آزمایشی":
                            chk_taraz_az.Checked = item.access_state;
                            break;
                        case "سود و زیان":
                            chk_sood_va_ziyan.Checked = item.access_state;
                            break;
                        // The label ends with a trailing space. An entry named without that space
                        // falls through every case.
                        case "گزارش اسناد ":
                            chk_gozaresh_asnad.Checked = item.access_state;
                            break;
                        case "دفتر روزنامه":
                            chk_daftar_ruznameh.Checked = item.access_state;
                            break;
                        case "سرمایه در گردش":
                            chk_sarmayeh_dar_gardesh.Checked = item.access_state;
                            break;
                        case "سامانه مودیان":
                            chk_samaneh_moadian.Checked = item.access_state;
                            break;
                        case "منوی گزارشات خزانه داری":
                            chk_gozareshat_khazanehdari.Checked = item.access_state;
                            break;
                        case "گزارش اسناد خزانه":
                            chk_report_asnad.Checked = item.access_state;
                            break;
                        case "منوی گزارشات انبار":
                            chk_gozareshat_anbar.Checked = item.access_state;
                            break;
                        // This label and the next one start with a leading space, which the stored
                        // access_name must also carry.
                        case " کاردکس کالا":
                            chk_rpt_kardex.Checked = item.access_state;
                            break;
                        case " مانده کالا":
                            chk_rpt_mandeh_kala.Checked = item.access_state;
                            break;
                        case "انواع موجودی":
                            chk_rpt_mandeh_manfi_kala.Checked = item.access_state;
                            break;
                        case "گزارش انتخابی فاکتور":
                            chk_rpt_entekhabi.Checked = item.access_state;
                            break;
                        case "سفارش کالا":
                            chk_rpt_sefaresh.Checked = item.access_state;
                            break;
                        // Another label with a doubled space between words; only an exact copy of
                        // the string matches.
                        case "گزارش کنترل  کالا":
                            chk_rpt_contorol_kala.Checked = item.access_state;
                            break;
                        case "تعدادی فروش":
                            chk_tedadi_forush.Checked = item.access_state;
                            break;
                        case "عملکرد به همراه انبار":
                            chk_amalkard_be_hamrah_anbar.Checked = item.access_state;
                            break;
                        case "نمودار گزارش کالا بر اساس فاکتور":
                            chk_nemudar_gozareshkala_barasas_factor.Checked = item.access_state;
                            break;
                        case "منوی گزارشات فروش":
                            chk_gozareshat_forosh.Checked = item.access_state;
                            break;
                        case "گزارش فروش":
                            chk_rpt_forosh.Checked = item.access_state;
                            break;
                        case "گزارش سود کالا":
                            chk_rpt_sood.Checked = item.access_state;
                            break;
                        // This label also ends with a trailing space, like the documents report
                        // label above.
                        case "گزارش پورسانت ":
                            chk_gozaresh_puesant.Checked = item.access_state;
                            break;
                        case "فروش بر اساس فاکتور":
                            chk_forush_bar_asas_factor.Checked = item.access_state;
                            break;
                        case "لیست انبار":
                            chk_list_anbar.Checked = item.access_state;
                            break;
                        case "سامانه جامع تجارت":
                            chk_samaneh_jame_tejarat.Checked = item.access_state;
                            break;
                        case "منوی سیستم":
                            chk_system.Checked = item.access_state;
                            break;
                        case "پشتیبان گیری":
                            chk_backup.Checked = item.access_state;
                            break;
                        case "عملیات اختتامیه":
                            chk_ekhtettam.Checked = item.access_state;
                            break;
                        case "تعریف سرفصل چک":
                            chk_add_aghlam_baz.Checked = item.access_state;
                            break;
                        // The stretched letters in this label are real characters of the string
                        // and must appear in the stored name exactly as written. The same holds
                        // for the group and warehouse definition labels below.
                        case "تعـــریــــف بانـــــــــک":
                            chk_bank.Checked = item.access_state;
                            break;
                        case "یادداشت":
                            chk_yaddasht.Checked = item.access_state;
                            break;
                        case "تعویض تاریخ":
                            chk_date.Checked = item.access_state;
                            break;
                        case "تعریف بارکد":
                            chk_Barcode.Checked = item.access_state;
                            break;
                        case "منوی امکانات":
                            chk_emkanat.Checked = item.access_state;
                            break;
                        case "ایجاد سرفصل":
                            chk_sarfasl.Checked = item.access_state;
                            break;
                        case "عکس صفحه":
                            chk_image.Checked = item.access_state;
                            break;
                        case "تعریف واحد انبار":
                            chk_vahed_anbar.Checked = item.access_state;
                            break;
                        case "تنظیمات":
                            chk_setting_sood.Checked = item.access_state;
                            break;
                        case "تعریف گـــروه":
                            chk_group.Checked = item.access_state;
                            break;
                        case "تنظیمات کاربر":
                            chk_karbar.Checked = item.access_state;
                            break;
                        case "تعریف انبــــــــــــار":
                            chk_anbar.Checked = item.access_state;
                            break;
                        case "دسترسی ریالی در فاکتور":
                            chk_dastresi_riali_dar_factor.Checked = item.access_state;
                            break;
                        case "ثبت دستی":
                            chk_sabt_dasti.Checked = item.access_state;
                            break;
                        case "تعریف ویزیتور":
                            chk_add_visitor.Checked = item.access_state;
                            break;
                        case "چاپ سرفصل":
                            chk_chap_sarfasl.Checked = item.access_state;
                            break;
                        case "پارت لیست":
                            chk_partlist.Checked = item.access_state;
                            break;
                        case "حــذف سرفصل بدون توجه به تست":
                            chk_hazf_sarfasl_bedune_test.Checked = item.access_state;
                            break;
                        case "گزارش معاینه فنی":
                            chk_mayeneh_fanni.Checked = item.access_state;
                            break;
                        case "انبارگردانی":
                            chk_anbargardani.Checked = item.access_state;
                            break;
                        case "انتقال انبار به انبار":
                            chk_enteghal_anbar_be_anbar.Checked = item.access_state;
                            break;
                        case "حواله انبار":
                            chk_havaleh.Checked = item.access_state;
                            break;
                        case "گزارش تولید":
                            chk_gozaresh_tolid.Checked = item.access_state;
                            break;
                        // The whole sentence is the key. Any difference in wording or spacing in
                        // the stored access_name leaves chk_wazn_por at its default.
                        case "استفاده از وزن پر در سیستم باسکول بصورت دستی مجاز باشد":
                            chk_wazn_por.Checked = item.access_state;
                            break;
                        case "تعریف راننده":
                            chk_tarif_ranandeh.Checked = item.access_state; 
                            break;
                        case "غیرفعال کردن کپی اطلاعات از دیتاگرید":
                            chk_dg_deactive.Checked = item.access_state;
                            break;
                        case "قیمت خرید نمایش داده نشود":
                            chk_dont_show_gheimat_kharid.Checked = item.access_state;
                            break;
                        case "فروش با باسکول":
                            chk_forosh_ba_baskul.Checked = item.access_state;
                            break;
                        case "خرید با باسکول":
                            chk_kharid_ba_baskool.Checked = item.access_state;
                            break;
                        case "ثبت برگشت با باسکول":
                            // The labels from here to checkBoxX10 reach generically named boxes;
                            // only these case lines show which name each box reflects.
                            checkBoxX1.Checked = item.access_state;
                            break;
                        case "فروش توزین":
                            checkBoxX2.Checked = item.access_state;
                            break;
                        case "خرید توزین":
                            checkBoxX3.Checked = item.access_state;
                            break;
                        case "اصلاح برگشتی با باسکول":
                            checkBoxX4.Checked = item.access_state;
                            break;
                        case "اصلاح فروش با باسکول":
                            checkBoxX5.Checked = item.access_state;
                            break;
                        case "اصلاح خرید با باسکول":
                            checkBoxX6.Checked = item.access_state;
                            break;
                        case "اصلاح فروش توزینی":
                            checkBoxX7.Checked = item.access_state;
                            break;
                        case "اصلاح خرید توزینی":
                            checkBoxX8.Checked = item.access_state;
                            break;
                        // This one-word label matches only an entry named exactly that word.
                        // Longer report names above that contain the word do not reach checkBoxX9.
                        case "گزارش":
                            checkBoxX9.Checked = item.access_state;
                            break;
                        case "باسکول":
                            chk_baskool.Checked = item.access_state;
                            break;
                        case "تراز مقایسه ای":
                            chk_taraz_moghayeseh.Checked = item.access_state;
                            break;
                        case "ادغام عملکرد سرفصل":
                            checkBoxX10.Checked = item.access_state;
                            break;
                        // The last four labels set boxes on a further tab. Any name not listed in
                        // the switch is ignored, and there is no default branch.
                        case "منوی درباره ی ما":
                            chk_darbareye_ma.Checked = item.access_state;
                            break;
                        case "راه های ارتباطی و آموزش":
                            chk_rahhaye_ertebati.Checked = item.access_state;
                            break;
                        case "خواندن توسط بارکد":
                            chk_khandan_barkod.Checked = item.access_state;
                            break;
                        case "آموزش نرم افزار":
                            chk_amuzesh_narmafzar.Checked = item.access_state;
                            break;

                    }
                }
                
        }
        }

        /// <summary>
        /// Closes the form without restoring anything. Changes the user made before pressing it
        /// stay in lst_access_permisions, because update_list already applied them.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every handler below follows this pattern: it reads the box's Text and Checked when the
        /// event fires and hands them to update_list. The Text is used as the key, so changing a
        /// box's caption changes which entry it writes to.
        /// </summary>
        private void chk_ribbon_hesab_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_ribbon_hesab.Text;
            bool state_chk = chk_ribbon_hesab.Checked;
            update_list(text_chk, state_chk);
        }
        /// <summary>
        /// Applies one box change to the shared list. It looks for the first entry whose
        /// access_name equals text_chk (exact ordinal match) and sets its state, or appends a new
        /// entry when there is none. For example, with a list of [{"صدور سند", false}], ticking a
        /// box with that Text sets the entry to true and the count stays at 1. Ticking a box whose
        /// Text is not yet in the list adds a second entry, and unticking it later sets that entry
        /// to false instead of removing it.
        /// </summary>
        private void update_list(string text_chk, bool state_chk)
        {
            // FirstOrDefault stops at the first match, so when names are duplicated only the
            // earliest entry is updated and later copies keep their old state. fill_list reads
            // those later copies last, so they decide what the box shows the next time the list is
            // loaded.
            var access_permision = lst_access_permisions.Where(a=>a.access_name==text_chk).FirstOrDefault();
            if (access_permision != null)
            {
                // Changes the object that is already in the list, so code holding the same list
                // sees the new state at once.
                access_permision.access_state = state_chk;
            }
            else
            {
                // A box whose Text has no entry yet gets its own entry, and the list grows by one.
                // For the entry to match on a later load, its Text has to equal one of the case
                // labels in fill_list.
                access_permision o = new access_permision();
                o.access_name = text_chk;
                o.access_state = state_chk;
                lst_access_permisions.Add(o);
            }
        }

        /// <summary>
        /// Closes the form just as the exit button does. The list changes were made one at a time
        /// by the handlers, so there is nothing left to write at this point.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same pattern as the accounting menu box. The state is read again at load only if this
        /// box's Text equals the "صدور سند" case label.
        /// </summary>
        private void chk_soodoor_sanad_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_soodoor_sanad.Text;
            bool state_chk = chk_soodoor_sanad.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the document edit flag under the box's Text, which must equal the "اصلاح سند"
        /// label for it to match on load.
        /// </summary>
        private void chk_eslah_sanad_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_eslah_sanad.Text;
            bool state_chk = chk_eslah_sanad.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the income entry flag. A mismatch between Text and the "ثبت درآمد" label appends
        /// a separate entry, and that entry is never read back.
        /// </summary>
        private void chk_sabt_daramad_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_sabt_daramad.Text;
            bool state_chk = chk_sabt_daramad.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the expense entry flag through update_list, keyed by the box's current Text.
        /// </summary>
        private void chk_sabt_hazineh_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_sabt_hazineh.Text;
            bool state_chk = chk_sabt_hazineh.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the income edit flag. The Checked value read here is the state after the change.
        /// </summary>
        private void chk_eslah_daramad_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_eslah_daramad.Text;
            bool state_chk = chk_eslah_daramad.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the expense edit flag. Repeated toggles update the same entry and never add
        /// another one.
        /// </summary>
        private void chk_eslah_hazineh_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_eslah_hazineh.Text;
            bool state_chk = chk_eslah_hazineh.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the cash and card receipt flag, which fill_list reads back under the "دریافت نقد
        /// و کارت" label.
        /// </summary>
        private void chk_sabt_daryaft_naghd_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_sabt_daryaft_naghd.Text;
            bool state_chk = chk_sabt_daryaft_naghd.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the cash and card edit flag through update_list, keyed by the box's current Text.
        /// </summary>
        private void chk_eslah_naghd_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_eslah_naghd.Text;
            bool state_chk = chk_eslah_naghd.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the invoice menu flag under the box's Text, which must equal "منوی ثبت فاکتور" to
        /// round-trip.
        /// </summary>
        private void chk_sabt_factor_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_sabt_factor.Text;
            bool state_chk = chk_sabt_factor.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the sales invoice flag. fill_list reads it back from the "فاکتور فروش" entry.
        /// </summary>
        private void chk_factor_forosh_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_factor_forosh.Text;
            bool state_chk = chk_factor_forosh.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the purchase invoice flag through update_list, keyed by the box's current Text.
        /// </summary>
        private void chk_factor_kharid_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_factor_kharid.Text;
            bool state_chk = chk_factor_kharid.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the sales return flag. Only the first entry with this name is updated.
        /// </summary>
        private void chk_bargasht_az_forosh_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_bargasht_az_forosh.Text;
            bool state_chk = chk_bargasht_az_forosh.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the purchase return flag through update_list, keyed by the box's current Text.
        /// </summary>
        private void chk_bargasht_az_kharid_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_bargasht_az_kharid.Text;
            bool state_chk = chk_bargasht_az_kharid.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the start-of-period flag. It matches on load only under the exact "ابتدای دوره"
        /// label.
        /// </summary>
        private void chk_ebtedady_doreh_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_ebtedady_doreh.Text;
            bool state_chk = chk_ebtedady_doreh.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the transfer-in flag through update_list, keyed by the box's current Text.
        /// </summary>
        private void chk_vorodi_enteghali_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_vorodi_enteghali.Text;
            bool state_chk = chk_vorodi_enteghali.Checked;
            update_list(text_chk, state_chk);
        }

        /// <summary>
        /// Writes the transfer-out flag. The form closes only through the buttons, so this change
        /// is already in the list whichever button the user presses.
        /// </summary>
        private void chk_khoroji_enteghali_CheckedChanged(object sender, EventArgs e)
        {
            string text_chk = chk_khoroji_enteghali.Text;
            bool state_chk = chk_khoroji_enteghali.Checked;
            update_list(text_chk, state_chk);
        }
    }

}
