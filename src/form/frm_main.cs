/*
 * Declares the state of the application's main window, a Telerik RadForm: a message-bus reference
 * and a serializer, three public static values that any code can read or replace, and the many
 * ribbon, menu, status-bar and panel controls the window is built from. None of the fields has an
 * initializer, so every reference starts as null and must be assigned before use. Because the
 * class is partial, all of these private fields are visible to every member of frm_main. The two
 * public controls and the statics are the only parts other classes can reach.
 */
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Shared.Messaging.Standard.API;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;


using TaxCollectData.Library;


namespace Classic.form
{
    public partial class frm_main : Telerik.WinControls.UI.RadForm
    {
        #region message bus and shared statics
        /// <summary>
        /// Interface-typed bus reference. It has no initializer, so it stays null until assigned,
        /// and any publish or subscribe call made before that point would throw a
        /// NullReferenceException.
        /// </summary>
        private IMessageBusDynamic _bus;
        /// <summary>
        /// Serializer kept beside the bus as an interface, so the concrete implementation is chosen
        /// wherever the field is assigned. Like _bus, it is null until then.
        /// </summary>
        private ISerializer _serializer;

        /// <summary>
        /// Public static, so there is one copy per application domain, not one per form. Every open
        /// or reopened frm_main and any other class sees the same value. Being a plain string, it
        /// carries no date type or format check. Every writer and reader must agree on the text
        /// format, and a reader may get null if nothing has assigned it yet.
        /// </summary>
        public static string start_date;
        /// <summary>
        /// Shares the storage rules of start_date: one static copy and an unchecked string. It can
        /// be null, and nothing here keeps it consistent with start_date. Any code that needs a
        /// valid range must check the pair itself.
        /// </summary>
        public static string end_date;
        /// <summary>
        /// Shared static list, null until some code assigns it. Reassigning the field changes what
        /// every reader sees, but earlier readers keep a reference to the old list. List&lt;T&gt;
        /// is not safe for concurrent modification, so adding to it from a background thread while
        /// the UI enumerates it can throw.
        /// </summary>
        public static List<tbl_range> lst_tbl_range;
        #endregion

        /// <summary>
        /// Fully qualified because DevComponents.DotNetBar.Controls is not among the imported
        /// namespaces. The same applies to the Line and SwitchButton fields further down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// From here on, the fields are the window's controls. Each is null until it is constructed
        /// and added to the form, so touching one earlier throws. The ribbon fields mostly come as
        /// a RibbonBar followed by one ButtonItem. That pairing shows only in the declaration
        /// order; the nesting is not set by these fields.
        /// </summary>
        private RibbonPanel ribbonPanel1;
        private RibbonBar ribbonBar1;
        private ButtonItem btn_sarfasl;
        private RibbonPanel ribbonPanel2;
        private RibbonTabItem ribbonTabItem1;
        private RibbonTabItem ribbonTabItem2;
        private LabelItem labelItem1;
        /// <summary>
        /// Written as System.Windows.Forms.Timer because System.Threading is also imported, and it
        /// defines its own Timer, so an unqualified Timer would be ambiguous. This WinForms timer
        /// raises Tick on the UI thread, so its handlers can update controls directly. A
        /// long-running handler blocks the window.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private RibbonBar ribbonBar2;
        private ButtonItem btn_backup;
        private PictureBox pic_main;
        private RibbonBar ribbonBar3;
        private ButtonItem btn_image;
        private RibbonPanel ribbonPanel9;
        private RibbonPanel ribbonPanel8;
        private RibbonPanel ribbonPanel7;
        private RibbonPanel ribbonPanel6;
        private RibbonPanel ribbonPanel5;
        private RibbonPanel ribbonPanel4;
        private RibbonPanel ribbonPanel3;
        private RibbonTabItem ribbonTabItem3;
        private RibbonTabItem ribbonTabItem4;
        private RibbonTabItem ribbonTabItem5;
        private RibbonTabItem ribbonTabItem6;
        private RibbonTabItem ribbonTabItem7;
        private RibbonTabItem ribbonTabItem8;
        private RibbonBar rbn_eslah_sanad;
        private ButtonItem btn_eslah_sanad;
        private RibbonBar rbn_soodoor_sanad;
        private ButtonItem btn_soodoor_sanad;
        private RibbonBar ribbonBar4;
        private ButtonItem btn_report_asnad;
        private RibbonPanel ribbonPanel10;
        private RibbonBar ribbonBar6;
        private ButtonItem btn_asnad_daryaftani;
        private RibbonTabItem ribbonTabItem10;
        private RibbonBar ribbonBar9;
        private ButtonItem btn_asnad_amani;
        private RibbonBar ribbonBar8;
        private ButtonItem btn_asnad_pardakhti;
        private RibbonBar ribbonBar7;
        private ButtonItem btn_asnad_dargardesh;
        private RibbonBar ribbonBar5;
        private ButtonItem btn_amalkard;
        private RibbonBar ribbonBar10;
        private ButtonItem btn_vosol_asnad_daryaftani;
        private RibbonBar ribbonBar11;
        private ButtonItem btn_asnad_bargashti;
        private RibbonBar ribbonBar15;
        private ButtonItem btn_vosol_asnad_bargashti;
        private RibbonBar ribbonBar14;
        private ButtonItem btn_vosol_asnad_amani;
        private RibbonBar ribbonBar13;
        private ButtonItem btn_vosol_asnad_pardakhti;
        private RibbonBar ribbonBar12;
        private ButtonItem btn_vosol_asnad_dargardesh;
        private RibbonBar ribbonBar16;
        private ButtonItem btn_factor_forosh;
        private RibbonBar ribbonBar17;
        private ButtonItem btn_vahed_anbar;
        private RibbonBar ribbonBar18;
        private ButtonItem btn_factor_kharid;
        private RibbonBar ribbonBar19;
        private ButtonItem btn_bargasht_az_forosh;
        /// <summary>
        /// The window declares two separate context menus, context_main and context_main_asli. Each
        /// has its own items, so adding an entry to one does not add it to the other.
        /// </summary>
        private ContextMenuStrip context_main;
        /// <summary>
        /// C# accepts Unicode letters in identifiers, so these Persian-named menu-item fields are
        /// ordinary members. Code has to refer to them by exactly these spellings.
        /// </summary>
        private ToolStripMenuItem تهیهبکابToolStripMenuItem;
        private ToolStripMenuItem Exit_App;
        private ContextMenuStrip context_main_asli;
        private ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private ToolStripMenuItem خروجازبرنامهToolStripMenuItem;
        private RibbonBar ribbonBar20;
        private ButtonItem btn_rpt_forosh;
        private RibbonBar ribbonBar21;
        private ButtonItem btn_rpt_kardex;
        private RibbonPanel ribbonPanel11;
        private RibbonTabItem ribbonTabItem11;
        private RibbonBar ribbonBar24;
        private ButtonItem btn_eslah_factor_forosh;
        private RibbonBar ribbonBar22;
        private ButtonItem btn_eslah_factor_bargasht_forosh;
        private RibbonBar ribbonBar23;
        private ButtonItem btn_eslah_factor_kharid;
        private RibbonBar ribbonBar25;
        private ButtonItem btn_sabt_daramad;
        private RibbonBar ribbonBar26;
        private ButtonItem btn_sabt_hazineh;
        private RibbonBar ribbonBar27;
        private ButtonItem btn_eslah_hazineh;
        private RibbonBar ribbonBar28;
        private ButtonItem btn_eslah_daramad;
        private RibbonBar ribbonBar29;
        private ButtonItem btn_rpt_sood;
        private RibbonBar ribbonBar30;
        private ButtonItem btn_rpt_mandeh_kala;
        private RibbonBar ribbonBar31;
        private ButtonItem btn_mandeh_sarfasl;
        private RibbonBar ribbonBar32;
        private ButtonItem btn_taraz_az;
        private RibbonBar ribbonBar33;
        private ButtonItem btn_setting_sood;
        private RibbonBar ribbonBar34;
        private ButtonItem btn_sood_va_ziyan;
        private RibbonBar ribbonBar35;
        private ButtonItem btn_bargasht_az_kharid;
        private RibbonBar ribbonBar36;
        private ButtonItem btn_ebtedady_doreh;
        private RibbonBar ribbonBar37;
        private ButtonItem btn_eslah_ebtedady_doreh;
        private RibbonBar ribbonBar38;
        private ButtonItem btn_eslah_bargasht_az_kharid;
        private RibbonBar ribbonBar39;
        private ButtonItem btn_group;
        /// <summary>
        /// The desktop alert is a separate popup component rather than a child control on the form
        /// surface. Like the other fields, it is null until created.
        /// </summary>
        private Telerik.WinControls.UI.RadDesktopAlert Alert_bastan_hesab;
        private RibbonBar ribbonBar40;
        private ButtonItem btn_ekhtettam;
        private RibbonBar ribbonBar41;
        private ButtonItem btn_rpt_mandeh_manfi_kala;
        private RibbonBar ribbonBar42;
        private ButtonItem btn_karbar;
        private RibbonBar ribbonBar43;
        private ButtonItem btn_anbar;
        /// <summary>
        /// A second desktop alert, independent of Alert_bastan_hesab. Showing one does not affect
        /// the other.
        /// </summary>
        private Telerik.WinControls.UI.RadDesktopAlert alert_backup;
        private RibbonBar ribbonBar44;
        private ButtonItem btn_add_aghlam_baz;
        private RibbonBar ribbonBar45;
        private ButtonItem btn_bank;
        private ExpandablePanel expandablePanel1;
        /// <summary>
        /// ButtonX is the DevComponents standalone button. It is used here for the side panel's
        /// buttons, unlike the ButtonItem entries that live inside ribbon bars.
        /// </summary>
        private ButtonX btn_cal;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.AnalogClockControl analogClockControl1;
        private ButtonX Btn_Exit_;
        /// <summary>
        /// The status strip and the ToolStripStatusLabel fields after it form the bottom bar.
        /// Labels prefixed lbl_ and the numbered toolStripStatusLabel fields alternate in
        /// declaration order. Each label's Text is set separately, so the strip shows whatever text
        /// is assigned to each one.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lbl_sale_mali;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel lbl_cod_karbar;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel lbl_saat;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private RibbonBar ribbonBar46;
        private ButtonItem btn_yaddasht;
        private RibbonBar ribbonBar47;
        private ButtonItem btn_sabt_daryaft_naghd;
        private RibbonBar ribbonBar48;
        private ButtonItem buttonItem1;
        private RibbonBar ribbonBar50;
        private ButtonItem btn_khoroji_enteghali;
        private RibbonBar ribbonBar49;
        private ButtonItem btn_vorodi_enteghali;
        private RibbonBar ribbonBar51;
        private ButtonItem btn_eslah_khoroji_enteghali;
        private RibbonBar ribbonBar52;
        private ButtonItem btn_eslah_vorodi_enteghali;
        private RibbonBar ribbonBar53;
        private ButtonItem btn_rpt_entekhabi;
        private RibbonBar ribbonBar54;
        private ButtonItem btn_date;
        private RibbonBar ribbonBar55;
        private ButtonItem btn_rpt_sefaresh;
        private RibbonBar ribbonBar57;
        private ButtonItem buttonItem2;
        private RibbonBar ribbonBar56;
        private ButtonItem btn_pish_factor;
        private RibbonBar ribbonBar58;
        private ButtonItem btn_rpt_contorol_kala;
        private RibbonBar ribbonBar59;
        private ButtonItem btn_Barcode;
        /// <summary>
        /// One of only two public fields in the class, so code holding a frm_main reference can
        /// reach the ribbon control directly. Changing its visibility would break any such outside
        /// access.
        /// </summary>
        public RibbonControl ribbonControl1;
        /// <summary>
        /// Public like ribbonControl1, so outside code can read or change this tab item, for
        /// example its Visible or Enabled state, through a frm_main reference.
        /// </summary>
        public RibbonTabItem ribbon_hesab;
        private RibbonBar ribbonBar60;
        private ButtonItem btn_sabt_dasti;
        /// <summary>
        /// A classic MenuStrip declared alongside the ribbon. The many Persian-named
        /// ToolStripMenuItem fields that follow are its items and sub-items. Several share a base
        /// name with a trailing 1, which makes them distinct fields and distinct menu items.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem حسابداریToolStripMenuItem;
        private ToolStripMenuItem صدورسندToolStripMenuItem1;
        private ToolStripMenuItem اصلاحسندToolStripMenuItem;
        private ToolStripMenuItem ثبتدرآمدToolStripMenuItem;
        private ToolStripMenuItem ثبتهزینهToolStripMenuItem;
        private ToolStripMenuItem اصلاحدرآمدToolStripMenuItem;
        private ToolStripMenuItem اصلاحهزینهToolStripMenuItem;
        private ToolStripMenuItem دریافتنقدوکارتToolStripMenuItem;
        private ToolStripMenuItem اصلاحنقدوکارتToolStripMenuItem;
        private ToolStripMenuItem ثبتدستیToolStripMenuItem;
        private ToolStripMenuItem ثبتفاکتورToolStripMenuItem;
        private ToolStripMenuItem فاکتورفروشToolStripMenuItem;
        private ToolStripMenuItem فاکتورخریدToolStripMenuItem;
        private ToolStripMenuItem برگشتازفروشToolStripMenuItem;
        private ToolStripMenuItem برگشتازخریدToolStripMenuItem;
        private ToolStripMenuItem ابتدایدورهToolStripMenuItem;
        private ToolStripMenuItem ورودیانتقالیToolStripMenuItem;
        private ToolStripMenuItem خروجیانتقالیToolStripMenuItem;
        private ToolStripMenuItem پیشفاکتورToolStripMenuItem;
        private ToolStripMenuItem اصلاحفاکتورToolStripMenuItem;
        private ToolStripMenuItem اصلاحفاکتورفروشToolStripMenuItem;
        private ToolStripMenuItem فاکتورخریدToolStripMenuItem1;
        private ToolStripMenuItem برگشتازفروشToolStripMenuItem1;
        private ToolStripMenuItem برگشتازخریدToolStripMenuItem1;
        private ToolStripMenuItem ابتدایدورهToolStripMenuItem1;
        private ToolStripMenuItem ورودیانتقالیToolStripMenuItem1;
        private ToolStripMenuItem خروجیانتقالیToolStripMenuItem1;
        private ToolStripMenuItem پیشفاکتورToolStripMenuItem1;
        private ToolStripMenuItem فروشToolStripMenuItem;
        private ToolStripMenuItem خزانهداریToolStripMenuItem;
        private ToolStripMenuItem اسناددریافتنیToolStripMenuItem;
        private ToolStripMenuItem اسناددرگردشToolStripMenuItem;
        private ToolStripMenuItem اسنادپرداختنیToolStripMenuItem;
        private ToolStripMenuItem اسنادامانیToolStripMenuItem;
        private ToolStripMenuItem اسنادبرگشتیToolStripMenuItem;
        private ToolStripMenuItem وصولاسناددریافتنیToolStripMenuItem;
        private ToolStripMenuItem وصولاسناددرگردشToolStripMenuItem;
        private ToolStripMenuItem وصولاسنادپرداختنیToolStripMenuItem;
        private ToolStripMenuItem وصولاسنادامانیToolStripMenuItem;
        private ToolStripMenuItem وصولاسنادبرگشتیToolStripMenuItem;
        private ToolStripMenuItem گزارشاتمالیToolStripMenuItem;
        private ToolStripMenuItem عملکردحسابToolStripMenuItem1;
        private ToolStripMenuItem ماندهسرفصلهاToolStripMenuItem;
        private ToolStripMenuItem ترازآزمایشیToolStripMenuItem;
        private ToolStripMenuItem سودوزیانToolStripMenuItem;
        private ToolStripMenuItem گزارشاتخزانهداریToolStripMenuItem;
        private ToolStripMenuItem گزارشاسنادToolStripMenuItem;
        private ToolStripMenuItem گزارشاتانبارToolStripMenuItem;
        private ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private ToolStripMenuItem ماندهکالاToolStripMenuItem;
        private ToolStripMenuItem ماندهمنفیکالاToolStripMenuItem;
        private ToolStripMenuItem گزارشانتخابیفاکتورToolStripMenuItem;
        private ToolStripMenuItem سفارشکالاToolStripMenuItem;
        private ToolStripMenuItem گزارشکنترلکالاToolStripMenuItem;
        private ToolStripMenuItem گزارشاتفروشToolStripMenuItem;
        private ToolStripMenuItem گزارشفروشToolStripMenuItem;
        private ToolStripMenuItem گزارشسودکالاToolStripMenuItem;
        private ToolStripMenuItem سیستمToolStripMenuItem;
        private ToolStripMenuItem پشتیبانگیریToolStripMenuItem;
        private ToolStripMenuItem عملیاتاختتامیهToolStripMenuItem;
        private ToolStripMenuItem تعریفسرفصلچکToolStripMenuItem;
        private ToolStripMenuItem تعـــریــــفبانـــــــــکToolStripMenuItem;
        private ToolStripMenuItem یادداشتToolStripMenuItem;
        private ToolStripMenuItem تعویضتاریخToolStripMenuItem;
        private ToolStripMenuItem تعریفبارکدToolStripMenuItem;
        private ToolStripMenuItem امکاناتToolStripMenuItem;
        private ToolStripMenuItem ایجادسرفصلToolStripMenuItem;
        private ToolStripMenuItem عکسصفحهToolStripMenuItem;
        private ToolStripMenuItem تعریفواحدانبارToolStripMenuItem;
        private ToolStripMenuItem تنظیماتToolStripMenuItem;
        private ToolStripMenuItem تعریفگـــروهToolStripMenuItem;
        private ToolStripMenuItem تنظیماتکاربرToolStripMenuItem;
        private ToolStripMenuItem تعریفانبــــــــــــارToolStripMenuItem;
        /// <summary>
        /// Typed as ToolStripSeparator despite its toolStripMenuItem1 name, so it is a divider
        /// line, not a clickable menu entry. Go by the type when wiring handlers.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Another separator, declared next to the misleadingly named one above.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem خــــــــــروجToolStripMenuItem;
        private ToolStripStatusLabel lbl_masir;
        private ToolStripStatusLabel lbl_name;
        private ToolStripMenuItem تعریفویزیتورToolStripMenuItem;
        private RibbonBar ribbonBar61;
        private ButtonItem btn_add_visitor;
        private RibbonBar ribbonBar62;
        private ButtonItem btn_poorsant;
        private ToolStripMenuItem گزارشپورسانتToolStripMenuItem;
        private RibbonBar ribbonBar63;
        private ButtonItem gozaresh_tolid;
        private RibbonBar ribbonBar64;
        private ButtonItem btn_havaleh;
        private RibbonBar ribbonBar65;
        private ButtonItem btn_eslah_tolid;
        private RibbonBar ribbonBar66;
        private ButtonItem btn_eslah_havaleh;
        private ToolStripMenuItem گزارشتولیدToolStripMenuItem;
        private ToolStripMenuItem حوالهانبارToolStripMenuItem;
        private ToolStripMenuItem اصلاحگزارشتولیدToolStripMenuItem;
        private ToolStripMenuItem اصلاحگزارشانبارToolStripMenuItem;
        private RibbonBar ribbonBar67;
        private ButtonItem btn_rpt_asnad;
        private ToolStripMenuItem گزارشاسنادToolStripMenuItem1;
        private RibbonBar ribbonBar68;
        private ButtonItem btn_anbar_gardani;
        private ToolStripMenuItem toolStripMenuItem2;
        private RibbonBar ribbonBar69;
        private ButtonItem btn_chap_sarfasl;
        private RibbonBar ribbonBar70;
        private ButtonItem btn_tedadi_forosh;
        private ToolStripMenuItem تعدادیفروشToolStripMenuItem;
        private RibbonBar ribbonBar71;
        private ButtonItem btn_part_list;
        private ToolStripMenuItem چاپسرفصلToolStripMenuItem;
        private ToolStripMenuItem پارتلیستToolStripMenuItem;
        private RibbonBar ribbonBar72;
        private ButtonItem btn_amalkard_by_anbar;
        private ToolStripMenuItem عملکردبههمراهانبارToolStripMenuItem;
        private ToolStripMenuItem ترازمقایسهایToolStripMenuItem;
        private ToolStripMenuItem دربارهماToolStripMenuItem;
        private ToolStripMenuItem راههایارتباطیToolStripMenuItem;
        private ToolStripMenuItem ادغامعملکردسرفصلToolStripMenuItem;
        private RibbonBar ribbonBar73;
        private ButtonItem btn_amalkard_edgham;
        private RibbonBar ribbonBar74;
        private ButtonItem btn_forosh_factori;
        private ToolStripMenuItem فروشبراساسفاکتورToolStripMenuItem;
        private RibbonBar ribbonBar75;
        private ButtonItem btn_sabt_gharardad;
        private RibbonBar ribbonBar76;
        private ButtonItem btn_aghlam_bedun_gardesh;
        private ToolStripMenuItem حــذفسرفصلبدونتوجهبهتستToolStripMenuItem;
        private RibbonBar ribbonBar77;
        private ButtonItem buttonItem3;
        private RibbonBar ribbonBar78;
        private ButtonItem buttonItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem لیستانبارToolStripMenuItem;
        private ToolStripStatusLabel lbl_date;
        private RibbonBar ribbonBar79;
        private ButtonItem buttonItem5;
        /// <summary>
        /// Unlike the numbered ribbonPanel fields, this panel has a descriptive name and is
        /// declared together with its own tab item and client panel.
        /// </summary>
        private RibbonPanel ribbon_baskool;
        private RibbonTabItem baskool;
        private RibbonBar ribbonBar80;
        private ButtonItem buttonItem6;
        /// <summary>
        /// Fully qualified because DevComponents.DotNetBar.Ribbon is not imported.
        /// RibbonClientPanel is a different type from the RibbonPanel fields above.
        /// </summary>
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientbaskool;
        private ToolStripMenuItem menu_baskool;
        private ToolStripMenuItem ورودکالاباباسکولToolStripMenuItem;
        private ToolStripMenuItem خروجکالاباباسکولToolStripMenuItem;
        private ToolStripMenuItem اصلاحاتورودباسکولToolStripMenuItem;
        private ToolStripMenuItem اصلاحاتخروجباسکولToolStripMenuItem;
        private ToolStripMenuItem ثبتبرگشتیباباسکولToolStripMenuItem;
        private ToolStripMenuItem اصلاحبرگشتیباباسکولToolStripMenuItem;
        private RibbonBar ribbonBar81;
        private ButtonItem buttonItem7;
        private RibbonBar ribbonBar82;
        private ButtonItem buttonItem8;
        private RibbonBar ribbonBar83;
        private ButtonItem buttonItem9;
        private RibbonBar ribbonBar84;
        private ButtonItem buttonItem10;
        private ToolStripMenuItem اصلاحورودکالاباباسکولToolStripMenuItem;
        private ToolStripMenuItem اصلاحToolStripMenuItem;
        /// <summary>
        /// Also a ToolStripSeparator despite the toolStripMenuItem4 name.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem گزارشToolStripMenuItem;
        private ToolStripMenuItem گزارشانتخابیToolStripMenuItem;
        private ToolStripMenuItem گزارشلیستخودروهایثبتشدهToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Separator inside the menu, declared among the numbered toolStripMenuItem fields that are
        /// real menu items.
        /// </summary>
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripStatusLabel lbl_masir_barnameh;
        private RibbonBar ribbonBar85;
        private ButtonItem btn_rpt_rooznameh;
        private ToolStripMenuItem دفترروزنامهToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        /// <summary>
        /// A menu item, not a form, despite the frm in its name.
        /// </summary>
        private ToolStripMenuItem active_frm_maliyati;
        private RibbonBar ribbonBar86;
        private ButtonItem btn_sarmayeh_dar_gardesh;
        private ToolStripMenuItem سرمایهدرگردشToolStripMenuItem;
        private GroupBox groupBox1;
        /// <summary>
        /// Plain WinForms buttons, written with the full System.Windows.Forms.Button name. They sit
        /// inside groupBox1-era declarations rather than in the ribbon or the side panel.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_add__sarmayeh_dar_gardesh_dll;
        private DevComponents.DotNetBar.Controls.Line line3;
        private RibbonBar ribbonBar87;
        private ButtonItem buttonItem11;
        private ToolStripMenuItem تستToolStripMenuItem;
        /// <summary>
        /// Another plain WinForms button, independent of the ribbon's ButtonItem entries.
        /// </summary>
        private System.Windows.Forms.Button btn_play_voice;
        private ToolStripMenuItem خواندنتوسطبارکدToolStripMenuItem;
        private ButtonX buttonX1;
        private ToolStripMenuItem سامانهجامعتجارتToolStripMenuItem;
        private ToolStripMenuItem گزارشتعدادیریالیToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        /// <summary>
        /// A second pair of status labels added to the status strip alongside the earlier ones.
        /// Name_CurrentUserID and lbl_CurrentUserID are separate labels, so each needs its own
        /// text.
        /// </summary>
        private ToolStripStatusLabel Name_CurrentUserID;
        private ToolStripStatusLabel lbl_CurrentUserID;
        private ToolStripMenuItem سامانهمودیانToolStripMenuItem;
        private ToolStripMenuItem ارسالفاکتوربهسامانهمودیانToolStripMenuItem;
        private ToolStripMenuItem کارپوشهالکترونیکToolStripMenuItem;
        /// <summary>
        /// DevComponents SwitchButton, a two-state on/off control. Its current state is read from
        /// the control itself, and nothing in these fields stores a copy of it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton switch_btn_markazi;
        /// <summary>
        /// LabelX is the DevComponents label, declared next to the switch.
        /// </summary>
        private LabelX labelX1;
        private ToolStripMenuItem آموزشنرمافزارToolStripMenuItem;
        private ToolStripMenuItem اقلامبدونگردشToolStripMenuItem;
        private ToolStripMenuItem گزارشهرمیفاکتورToolStripMenuItem;
        private ToolStripMenuItem گزارشجامعتحلیلیفاکتورToolStripMenuItem;
        private ToolStripMenuItem وبلاگToolStripMenuItem;
    }
}
