/*
 * Reads the access rights stored for one user in the current fiscal period and applies each right
 * to the main form. A right enables or disables a ribbon tab, button or bar, and shows or hides
 * the matching menu item. The method also reloads the user's range rows into the shared field
 * lst_tbl_range. It keeps the name and state of every right row in the shared field
 * lst_access_permisions and returns that list. Controls are changed only when a row names them, so
 * anything no row mentions keeps the state it already had.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Classic.Models;
using Shared.Messaging.Abstractions.Models;
using Shared.Messaging.Models;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Data;

namespace Classic.form
{
    public partial class frm_main : RadForm
    {
    
		/// <summary>
		/// Builds the permission list for the user code cod_karbar and applies it to the form's
		/// controls. Both queries filter on the period id held in frm_login.id_tbl_sale_mali, so
		/// that id must be set before this runs. The same code is matched against
		/// tbl_range.cod_karbar and against tbl_login.username. If the user has rows only in
		/// another period, nothing is found and the form is left as it was.
		/// </summary>
		private List<class_report.access_permision> access_permision(string cod_karbar)
		{

            // The range list is replaced on every call rather than added to. Calling the method
            // for a second user therefore drops the first user's ranges instead of mixing the two
            // sets. This method fills the list but does not read it afterwards.
            lst_tbl_range = new List<Models.tbl_range>();
            // ToList runs the query at once, so the shared list holds loaded rows rather than a
            // deferred query tied to the context in db.
            lst_tbl_range.AddRange(db.tbl_range.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_karbar == cod_karbar).ToList());


            // A new list on every call means the returned list and the field are the same instance
            // and hold only this call's rows. A caller that kept an earlier returned list still
            // has the old entries, because that list is never cleared.
            lst_access_permisions = new List<class_report.access_permision>();
            class_report.access_permision obj_access_permision = new class_report.access_permision();

            // tbl_login holds one row per named right for each user and period, so this query
            // returns every right row for the user. ToList runs it once, before the loop starts
            // setting control properties.
            var obj_query = db.tbl_login.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.username == cod_karbar).ToList();
            // With no rows the loop is skipped and the method returns an empty list. In that case
            // no control changes, so the form keeps whatever enabled and visible states it already
            // had.
            if (obj_query.Count > 0)
            {

                // Rows are applied in the order the query returns them. If two rows carry the same
                // access_name, the later row sets the controls last and decides their final state,
                // but both rows still go into the returned list.
                foreach (var access in obj_query)
                {
                    // A fresh object is created for each row. Reusing one instance would make
                    // every list entry point to the same object, and all of them would show the
                    // values of the last row.
                    obj_access_permision = new class_report.access_permision();
                    obj_access_permision.access_name = access.access_name;
                    // A null state counts as granted. For example, a row with access_state null is
                    // stored as true, and its controls below are enabled or shown. Only an
                    // explicit false denies a right.
                    obj_access_permision.access_state = access.access_state ?? true;
                    lst_access_permisions.Add(obj_access_permision);
                    // Cases match on exact ordinal text, so spaces count. For example, "گزارش
                    // اسناد " has a trailing space, " کاردکس کالا" a leading one and "گزارش کنترل
                    // کالا" a double space. A row whose name differs by one space matches no case
                    // and is still listed, but changes no control.
                    switch (access.access_name)
                    {
                        // Tab-level rights such as this one set Enabled on a ribbon tab, while the
                        // rights for the buttons on that tab come in their own rows. Setting one
                        // never writes the other's Enabled value, so each is stored and applied on
                        // its own.
                        case "منوی حسابداری":
                            // Ribbon items are disabled, so they stay on screen greyed out, while
                            // menu items are hidden through Visible. The same state value drives
                            // both, so a granted right enables the button and shows the menu entry
                            // together.
                            ribbon_hesab.Enabled = access.access_state ?? true;
                            حسابداریToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "صدور سند":
                            btn_soodoor_sanad.Enabled = access.access_state ?? true;
                            صدورسندToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح سند":
                            btn_eslah_sanad.Enabled = access.access_state ?? true;
                            اصلاحسندToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ثبت درآمد":
                            btn_sabt_daramad.Enabled = access.access_state ?? true;
                            ثبتدرآمدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ثبت هزینه":
                            btn_sabt_hazineh.Enabled = access.access_state ?? true;
                            ثبتهزینهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح درآمد":
                            btn_eslah_daramad.Enabled = access.access_state ?? true;
                            اصلاحدرآمدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح هزینه":
                            btn_eslah_hazineh.Enabled = access.access_state ?? true;
                            اصلاحهزینهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "دریافت نقد و کارت":
                            btn_sabt_daryaft_naghd.Enabled = access.access_state ?? true;
                            دریافتنقدوکارتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح نقد و کارت":
                            // Generic designer names such as buttonItem1 are the controls tied to
                            // this right. The case text, not the control name, decides which
                            // control a row affects.
                            buttonItem1.Enabled = access.access_state ?? true;
                            اصلاحنقدوکارتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ثبت دستی":
                            btn_sabt_dasti.Enabled = access.access_state ?? true;
                            ثبتدستیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی ثبت فاکتور":
                            // Each numbered ribbonTabItem is tied to the menu right named in its
                            // case, with no order between the number and the case. Renaming or
                            // repurposing a tab means updating the control named here.
                            ribbonTabItem8.Enabled = access.access_state ?? true;
                            ثبتفاکتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "فاکتور فروش":
                            btn_factor_forosh.Enabled = access.access_state ?? true;
                            فاکتورفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "فاکتور خرید":
                            btn_factor_kharid.Enabled = access.access_state ?? true;
                            فاکتورخریدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "برگشت از فروش":
                            btn_bargasht_az_forosh.Enabled = access.access_state ?? true;
                            برگشتازفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "برگشت از خرید":
                            btn_bargasht_az_kharid.Enabled = access.access_state ?? true;
                            برگشتازخریدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ابتدای دوره":
                            btn_ebtedady_doreh.Enabled = access.access_state ?? true;
                            ابتدایدورهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ورودی انتقالی":
                            btn_vorodi_enteghali.Enabled = access.access_state ?? true;
                            ورودیانتقالیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "خروجی انتقالی":
                            btn_khoroji_enteghali.Enabled = access.access_state ?? true;
                            خروجیانتقالیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "پیش فاکتور":
                            btn_pish_factor.Enabled = access.access_state ?? true;
                            پیشفاکتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی اصلاح فاکتور":
                            ribbonTabItem11.Enabled = access.access_state ?? true;
                            اصلاحفاکتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح فاکتور فروش":
                            btn_eslah_factor_forosh.Enabled = access.access_state ?? true;
                            // The menu items with a trailing 1 are the edit entries. The one
                            // without the suffix belongs to the matching issue right earlier in
                            // the switch, so changing a suffix here would move the edit right onto
                            // the issue entry.
                            اصلاحفاکتورفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح فاکتور خرید":
                            btn_eslah_factor_kharid.Enabled = access.access_state ?? true;
                            فاکتورخریدToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح برگشت از فروش":
                            btn_eslah_factor_bargasht_forosh.Enabled = access.access_state ?? true;
                            برگشتازفروشToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح برگشت از خرید":
                            btn_eslah_bargasht_az_kharid.Enabled = access.access_state ?? true;
                            برگشتازخریدToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح ابتدای دوره":
                            btn_eslah_ebtedady_doreh.Enabled = access.access_state ?? true;
                            ابتدایدورهToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح ورودی انتقالی":
                            btn_eslah_vorodi_enteghali.Enabled = access.access_state ?? true;
                            ورودیانتقالیToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح خروجی انتقالی":
                            btn_eslah_khoroji_enteghali.Enabled = access.access_state ?? true;
                            خروجیانتقالیToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح پیش فاکتور":
                            buttonItem2.Enabled = access.access_state ?? true;
                            پیشفاکتورToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح حواله انبار":
                            btn_eslah_havaleh.Enabled = access.access_state ?? true;
                            // The edit-warehouse-transfer right drives a menu item whose field
                            // name differs from the case label. The link between them exists only
                            // in this case, so renaming either side must keep the pair together.
                            اصلاحگزارشانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح گزارش تولید":
                            btn_eslah_tolid.Enabled = access.access_state ?? true;
                            اصلاحگزارشتولیدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اقلام بدون گردش":
                            btn_aghlam_bedun_gardesh.Enabled = access.access_state ?? true;
                            اقلامبدونگردشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی خزانه داری":
                            ribbonTabItem10.Enabled = access.access_state ?? true;
                            خزانهداریToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اسناد دریافتنی":
                            btn_asnad_daryaftani.Enabled = access.access_state ?? true;
                            اسناددریافتنیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اسناد درگردش":
                            btn_asnad_dargardesh.Enabled = access.access_state ?? true;
                            اسناددرگردشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اسناد پرداختنی":
                            btn_asnad_pardakhti.Enabled = access.access_state ?? true;
                            اسنادپرداختنیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اسناد امانی":
                            btn_asnad_amani.Enabled = access.access_state ?? true;
                            اسنادامانیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اسناد برگشتی":
                            btn_asnad_bargashti.Enabled = access.access_state ?? true;
                            اسنادبرگشتیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "وصول اسناد دریافتنی":
                            btn_vosol_asnad_daryaftani.Enabled = access.access_state ?? true;
                            وصولاسناددریافتنیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "وصول اسناد در گردش":
                            btn_vosol_asnad_dargardesh.Enabled = access.access_state ?? true;
                            وصولاسناددرگردشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "وصول اسناد پرداختنی":
                            btn_vosol_asnad_pardakhti.Enabled = access.access_state ?? true;
                            وصولاسنادپرداختنیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "وصول اسناد امانی":
                            btn_vosol_asnad_amani.Enabled = access.access_state ?? true;
                            وصولاسنادامانیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "وصول اسناد برگشتی":
                            btn_vosol_asnad_bargashti.Enabled = access.access_state ?? true;
                            وصولاسنادبرگشتیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی گزارشات مالی":
                            ribbonTabItem6.Enabled = access.access_state ?? true;
                            گزارشاتمالیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "عملکرد حساب":
                            btn_amalkard.Enabled = access.access_state ?? true;
                            عملکردحسابToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "مانده سرفصل ها":
                            btn_mandeh_sarfasl.Enabled = access.access_state ?? true;
                            ماندهسرفصلهاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تراز آزمایشی":
                            btn_taraz_az.Enabled = access.access_state ?? true;
                            ترازآزمایشیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "سود و زیان":
                            btn_sood_va_ziyan.Enabled = access.access_state ?? true;
                            سودوزیانToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش اسناد ":
                            btn_rpt_asnad.Enabled = access.access_state ?? true;
                            گزارشاسنادToolStripMenuItem1.Visible = access.access_state ?? true;
                            break;
                        case "دفتر روزنامه":
                            btn_rpt_rooznameh.Enabled = access.access_state ?? true;
                            دفترروزنامهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "سرمایه در گردش":
                            btn_sarmayeh_dar_gardesh.Enabled = access.access_state ?? true;
                            سرمایهدرگردشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // This right has no ribbon control in this switch and affects only its
                        // menu entry. Denying it hides the entry, and no ribbon button changes.
                        case "سامانه مودیان":
                            سامانهمودیانToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی گزارشات خزانه داری":
                            ribbonTabItem5.Enabled = access.access_state ?? true;
                            گزارشاتخزانهداریToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش اسناد خزانه":
                            btn_report_asnad.Enabled = access.access_state ?? true;
                            گزارشاسنادToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی گزارشات انبار":
                            ribbonTabItem4.Enabled = access.access_state ?? true;
                            گزارشاتانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case " کاردکس کالا":
                            btn_rpt_kardex.Enabled = access.access_state ?? true;
                            کاردکسکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case " مانده کالا":
                            btn_rpt_mandeh_kala.Enabled = access.access_state ?? true;
                            ماندهکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "انواع موجودی":
                            // The case label and the button name describe different reports. The
                            // button btn_rpt_mandeh_manfi_kala and its menu item are still
                            // governed only by this label's row.
                            btn_rpt_mandeh_manfi_kala.Enabled = access.access_state ?? true;
                            ماندهمنفیکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش انتخابی فاکتور":
                            btn_rpt_entekhabi.Enabled = access.access_state ?? true;
                            گزارشانتخابیفاکتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "سفارش کالا":
                            btn_rpt_sefaresh.Enabled = access.access_state ?? true;
                            سفارشکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش کنترل  کالا":
                            btn_rpt_contorol_kala.Enabled = access.access_state ?? true;
                            گزارشکنترلکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعدادی فروش":
                            btn_tedadi_forosh.Enabled = access.access_state ?? true;
                            تعدادیفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "عملکرد به همراه انبار":
                            btn_amalkard_by_anbar.Enabled = access.access_state ?? true;
                            عملکردبههمراهانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // This right has no ribbon button of its own; it governs only its menu
                        // entry, and the control report button stays with its own right above.
                        case "نمودار گزارش کالا بر اساس فاکتور":
                            گزارشتعدادیریالیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی گزارشات فروش":
                            ribbonTabItem3.Enabled = access.access_state ?? true;
                            گزارشاتفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش فروش":
                            btn_rpt_forosh.Enabled = access.access_state ?? true;
                            گزارشفروشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش سود کالا":
                            btn_rpt_sood.Enabled = access.access_state ?? true;
                            گزارشسودکالاToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش پورسانت ":
                            btn_poorsant.Enabled = access.access_state ?? true;
                            گزارشپورسانتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "فروش بر اساس فاکتور":
                            btn_forosh_factori.Enabled = access.access_state ?? true;
                            فروشبراساسفاکتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "لیست انبار":
                            buttonItem3.Enabled = access.access_state ?? true;
                            لیستانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // This right, like the other menu-only rights, changes Visible on the menu
                        // item alone. Any ribbon access to the same feature is not touched by this
                        // row.
                        case "سامانه جامع تجارت":
                            سامانهجامعتجارتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی سیستم":
                            ribbonTabItem2.Enabled = access.access_state ?? true;
                            سیستمToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "پشتیبان گیری":
                            btn_backup.Enabled = access.access_state ?? true;
                            پشتیبانگیریToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "عملیات اختتامیه":
                            btn_ekhtettam.Enabled = access.access_state ?? true;
                            عملیاتاختتامیهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف سرفصل چک":
                            btn_add_aghlam_baz.Enabled = access.access_state ?? true;
                            تعریفسرفصلچکToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // The case text contains repeated stretching characters that must match
                        // the stored access_name exactly. The same characters appear in the menu
                        // item field name, and a row spelled without them would affect nothing.
                        case "تعـــریــــف بانـــــــــک":
                            btn_bank.Enabled = access.access_state ?? true;
                            تعـــریــــفبانـــــــــکToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "یادداشت":
                            btn_yaddasht.Enabled = access.access_state ?? true;
                            یادداشتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعویض تاریخ":
                            btn_date.Enabled = access.access_state ?? true;
                            تعویضتاریخToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف بارکد":
                            btn_Barcode.Enabled = access.access_state ?? true;
                            تعریفبارکدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "منوی امکانات":
                            ribbonTabItem1.Enabled = access.access_state ?? true;
                            امکاناتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "ایجاد سرفصل":
                            btn_sarfasl.Enabled = access.access_state ?? true;
                            ایجادسرفصلToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "عکس صفحه":
                            btn_image.Enabled = access.access_state ?? true;
                            عکسصفحهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف واحد انبار":
                            btn_vahed_anbar.Enabled = access.access_state ?? true;
                            تعریفواحدانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تنظیمات":
                            btn_setting_sood.Enabled = access.access_state ?? true;
                            تنظیماتToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف گـــروه":
                            btn_group.Enabled = access.access_state ?? true;
                            تعریفگـــروهToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تنظیمات کاربر":
                            btn_karbar.Enabled = access.access_state ?? true;
                            تنظیماتکاربرToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف انبــــــــــــار":
                            btn_anbar.Enabled = access.access_state ?? true;
                            تعریفانبــــــــــــارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "تعریف ویزیتور":
                            btn_add_visitor.Enabled = access.access_state ?? true;
                            تعریفویزیتورToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "چاپ سرفصل":
                            btn_chap_sarfasl.Enabled = access.access_state ?? true;
                            چاپسرفصلToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "پارت لیست":
                            btn_part_list.Enabled = access.access_state ?? true;
                            پارتلیستToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // This right has only a menu entry, so denying it hides that entry and
                        // disables no ribbon button.
                        case "حــذف سرفصل بدون توجه به تست":
                            حــذفسرفصلبدونتوجهبهتستToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "انبارگردانی":
                            btn_anbar_gardani.Enabled = access.access_state ?? true;
                            // The generic names toolStripMenuItem2 and toolStripMenuItem3 are the
                            // menu entries for these two rights. Only these case pairings link
                            // them to their buttons.
                            toolStripMenuItem2.Visible = access.access_state ?? true;
                            break;
                        case "انتقال انبار به انبار":
                            buttonItem4.Enabled = access.access_state ?? true;
                            toolStripMenuItem3.Visible = access.access_state ?? true;
                            break;
                        // Besides disabling its button and hiding its menu entry, this right also
                        // hides the whole ribbonBar64 group. When the right is denied, the group
                        // disappears from the tab rather than showing a single greyed-out button.
                        case "حواله انبار":
                            btn_havaleh.Enabled = access.access_state ?? true;
                            ribbonBar64.Visible = access.access_state ?? true;
                            حوالهانبارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "گزارش تولید":
                            gozaresh_tolid.Enabled = access.access_state ?? true;
                            گزارشتولیدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // The scale-based rights pair a generic button with its own ribbon bar and
                        // set no menu item. A denied right disables the button and hides its bar,
                        // for example buttonItem6 together with ribbonBar80.
                        case "فروش با باسکول":
                            buttonItem6.Enabled = access.access_state ?? true;
                            ribbonBar80.Visible = access.access_state ?? true;
                            break;
                        case "خرید با باسکول":
                            buttonItem7.Enabled = access.access_state ?? true;
                            ribbonBar81.Visible = access.access_state ?? true;
                            break;
                        case "ثبت برگشت با باسکول":
                            buttonItem8.Enabled = access.access_state ?? true;
                            ribbonBar82.Visible = access.access_state ?? true;
                            break;
                        case "فروش توزین":
                            buttonItem10.Enabled = access.access_state ?? true;
                            ribbonBar84.Visible = access.access_state ?? true;
                            break;
                        case "خرید توزین":
                            buttonItem9.Enabled = access.access_state ?? true;
                            ribbonBar83.Visible = access.access_state ?? true;
                            break;
                        // The edit rights for scale and weighing entries only toggle menu items.
                        // Their field names differ from the labels, so the pairing is fixed only
                        // by these cases.
                        case "اصلاح برگشتی با باسکول":
                            اصلاحبرگشتیباباسکولToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح فروش با باسکول":
                            اصلاحورودکالاباباسکولToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح خرید با باسکول":
                            اصلاحToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح فروش توزینی":
                            toolStripMenuItem6.Visible = access.access_state ?? true;
                            break;
                        case "اصلاح خرید توزینی":
                            toolStripMenuItem7.Visible = access.access_state ?? true;
                            break;
                        case "گزارش":
                            گزارشToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // Unlike the other cases, the scale right sets both Enabled and Visible on
                        // baskool and menu_baskool and also hides ribbonClientbaskool. A denied
                        // row therefore hides those controls rather than leaving them greyed out.
                        case "باسکول":
                            baskool.Enabled = access.access_state ?? true;
                            menu_baskool.Enabled = access.access_state ?? true;
                            menu_baskool.Visible = access.access_state ?? true;
                            baskool.Visible = access.access_state ?? true;
                            ribbonClientbaskool.Visible = access.access_state ?? true;
                            break;
                        case "تراز مقایسه ای":
                            ترازمقایسهایToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // This right changes three controls: it disables the button, hides
                        // ribbonBar73 and hides the menu entry. A granted row turns all three back
                        // on together.
                        case "ادغام عملکرد سرفصل":
                            btn_amalkard_edgham.Enabled = access.access_state ?? true;
                            ribbonBar73.Visible = access.access_state ?? true;
                            ادغامعملکردسرفصلToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        // The last cases only show or hide menu entries, and no ribbon controls.
                        // Any name not listed in the switch falls through with no default branch,
                        // so it changes nothing on the form.
                        case "منوی درباره ی ما":
                            دربارهماToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "راه های ارتباطی و آموزش":
                            راههایارتباطیToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "خواندن توسط بارکد":
                            خواندنتوسطبارکدToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                        case "آموزش نرم افزار":
                            آموزشنرمافزارToolStripMenuItem.Visible = access.access_state ?? true;
                            break;
                    }




                }
            }



            // The returned list is the same instance as lst_access_permisions and holds one entry
            // per row found, including rows that matched no case. A right with no row at all does
            // not appear, so callers must decide themselves how to treat a missing name.
            return lst_access_permisions;

        }

    }

    
}
