/*
 * Routes most of the main window's ribbon buttons and menu items to the form each one opens. The
 * mode goes through public static fields of the target form, set before the form is created.
 * Invoice, voucher, cheque and weighbridge entries share helpers, so a button and its menu twin
 * take the same path, and many menu handlers simply call the button handler. Handlers using
 * ShowDialog block until the form closes and then reset their flags; those using Show return at
 * once, so they either leave the flags set or reset them while the form is still open.
 * menu_forms_Load adds items for the remaining forms once, then refreshes the inspection item's
 * visibility on every call. The about region reads VideoServerUrl from the app settings and talks
 * to the video server asynchronously.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Classic.DTOs.Learning;

namespace Classic.form
{
    /// <summary>Named by frm_main.Load.cs's `using static`; frm_main uses none of its members.</summary>
    public static class frm_main_mashinpas { }

    /// <summary>
    /// The main window's items: each opens the form its text names, in the mode it names. Invoice
    /// types are the noe_faktor rows of tbl_setting: 21 sales, 1 purchase, 2 sales return,
    /// 22 purchase return, 3 opening stock, 4 transfer in, 23 transfer out, 0 pro-forma,
    /// 5 production report, 24 warehouse issue; weighbridge 11/12 purchase, 30/31 sale.
    /// </summary>
    public partial class frm_main : Telerik.WinControls.UI.RadForm
    {
        /// <summary>Set by the exit items: true leaves without the backup question, exit_app ends the program.</summary>
        private bool exit_bedun_backup = false;
        private bool exit_app = false;
        private string masir_backup = string.Empty;

        /// <summary>
        /// Releases the designer's components and the db member only when disposing is true, that
        /// is, through Dispose rather than a finalizer, which must not touch other managed objects.
        /// The null-conditional calls let a form disposed before those members exist pass without
        /// error. base.Dispose runs in both cases, after the members.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                db?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region invoices
        /// <summary>
        /// Passes the invoice type and mode through frm_factor's static fields, which all its
        /// instances share, so they are written before the new form is constructed. sh_factor is
        /// zeroed so a number left by an earlier opening does not reach this one. Show returns at
        /// once and nothing is reset, so the values stay until the next call: after a
        /// purchase-return edit, noe_faktor is still 22 and is_edit true.
        /// </summary>
        private void show_factor(decimal noe, bool edit)
        {
            frm_factor.noe_faktor = noe;
            frm_factor.is_edit = edit;
            frm_factor.sh_factor = 0;
            new frm_factor().Show();
        }

        /// <summary>
        /// Each ribbon button and its menu twin below make their own literal show_factor call, so
        /// changing a type means editing both places.
        /// </summary>
        private void btn_factor_forosh_Click(object sender, EventArgs e) { show_factor(21, false); }
        private void btn_factor_kharid_Click(object sender, EventArgs e) { show_factor(1, false); }
        private void btn_bargasht_az_forosh_Click(object sender, EventArgs e) { show_factor(2, false); }
        private void btn_bargasht_az_kharid_Click(object sender, EventArgs e) { show_factor(22, false); }
        private void btn_ebtedady_doreh_Click(object sender, EventArgs e) { show_factor(3, false); }
        private void btn_vorodi_enteghali_Click(object sender, EventArgs e) { show_factor(4, false); }
        private void btn_khoroji_enteghali_Click(object sender, EventArgs e) { show_factor(23, false); }
        private void btn_pish_factor_Click(object sender, EventArgs e) { show_factor(0, false); }
        private void Gozaresh_tolid_Click(object sender, EventArgs e) { show_factor(5, false); }
        private void Btn_havaleh_Click(object sender, EventArgs e) { show_factor(24, false); }

        private void فاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(21, false); }
        private void فاکتورخریدToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(1, false); }
        private void برگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(2, false); }
        private void برگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(22, false); }
        private void ابتدایدورهToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(3, false); }
        private void ورودیانتقالیToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(4, false); }
        private void خروجیانتقالیToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(23, false); }
        private void پیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(0, false); }
        private void گزارشتولیدToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(5, false); }
        private void حوالهانبارToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(24, false); }

        /// <summary>
        /// The edit entries pass the same codes with edit true; the pro-forma edit button is the
        /// generically named buttonItem2.
        /// </summary>
        private void btn_eslah_factor_forosh_Click(object sender, EventArgs e) { show_factor(21, true); }
        private void btn_eslah_factor_kharid_Click(object sender, EventArgs e) { show_factor(1, true); }
        private void btn_eslah_factor_bargasht_forosh_Click(object sender, EventArgs e) { show_factor(2, true); }
        private void btn_eslah_bargasht_az_kharid_Click(object sender, EventArgs e) { show_factor(22, true); }
        private void btn_eslah_ebtedady_doreh_Click(object sender, EventArgs e) { show_factor(3, true); }
        private void btn_eslah_vorodi_enteghali_Click(object sender, EventArgs e) { show_factor(4, true); }
        private void btn_eslah_khoroji_enteghali_Click(object sender, EventArgs e) { show_factor(23, true); }
        private void buttonItem2_Click(object sender, EventArgs e) { show_factor(0, true); }
        private void Btn_eslah_tolid_Click(object sender, EventArgs e) { show_factor(5, true); }
        private void Btn_eslah_havaleh_Click(object sender, EventArgs e) { show_factor(24, true); }

        private void اصلاحفاکتورفروشToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(21, true); }
        private void فاکتورخریدToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(1, true); }
        private void برگشتازفروشToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(2, true); }
        private void برگشتازخریدToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(22, true); }
        private void ابتدایدورهToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(3, true); }
        private void ورودیانتقالیToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(4, true); }
        private void خروجیانتقالیToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(23, true); }
        private void پیشفاکتورToolStripMenuItem1_Click(object sender, EventArgs e) { show_factor(0, true); }
        private void اصلاحگزارشتولیدToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(5, true); }
        private void اصلاحگزارشانبارToolStripMenuItem_Click(object sender, EventArgs e) { show_factor(24, true); }
        #endregion

        #region vouchers
        /// <summary>
        /// Show does not wait for frm_sanad to close, so IsEdit_frm_sanad drops back to false while
        /// the voucher form is still open. Only what the form reads while being created and first
        /// shown sees true. ShSanadFrmSanad is zeroed each time so no earlier voucher number
        /// carries into the new form.
        /// </summary>
        private void show_sanad(bool edit)
        {
            IsEdit_frm_sanad = edit;
            frm_sanad.ShSanadFrmSanad = 0;
            new frm_sanad().Show();
            IsEdit_frm_sanad = false;
        }

        /// <summary>
        /// ShowDialog blocks until the income form closes, so the edit flag holds for the form's
        /// whole life and is reset afterwards, leaving any later opening in entry mode.
        /// </summary>
        private void show_daramad(bool edit)
        {
            frm_sabt_automatic_daramad.is_edit = edit;
            new frm_sabt_automatic_daramad().ShowDialog();
            frm_sabt_automatic_daramad.is_edit = false;
        }

        /// <summary>
        /// Same set, show modally, reset order as show_daramad, for the expense form.
        /// </summary>
        private void show_hazineh(bool edit)
        {
            frm_sabt_automatic_hazineh.is_edit = edit;
            new frm_sabt_automatic_hazineh().ShowDialog();
            frm_sabt_automatic_hazineh.is_edit = false;
        }

        private void show_daryaft_naghd(bool edit)
        {
            // The caption is also the right frm_daryaft_naghd checks.
            frm_daryaft_naghd.is_edit = edit;
            frm_daryaft_naghd.name_frm = edit ? "اصلاح نقد و کارت" : "دریافت نقد و کارت";
            new frm_daryaft_naghd().ShowDialog();
            frm_daryaft_naghd.is_edit = false;
        }

        /// <summary>
        /// edit defaults to false, so the entry items call it with no argument; only the
        /// manual-voucher edit handler passes true.
        /// </summary>
        private void show_sanad_dasti(bool edit = false)
        {
            frm_sanad_dasti.is_edit = edit;
            new frm_sanad_dasti().ShowDialog();
            frm_sanad_dasti.is_edit = false;
        }

        private void btn_soodoor_sanad_Click(object sender, EventArgs e) { show_sanad(false); }
        private void btn_eslah_sanad_Click(object sender, EventArgs e) { show_sanad(true); }
        private void btn_sabt_daramad_Click(object sender, EventArgs e) { show_daramad(false); }
        private void btn_eslah_daramad_Click(object sender, EventArgs e) { show_daramad(true); }
        private void btn_sabt_hazineh_Click(object sender, EventArgs e) { show_hazineh(false); }
        /// <summary>
        /// The designer's generic names hide the meaning: buttonItem1_Click_1 is the expense edit
        /// and buttonItem1_Click_2 the cash-and-card edit.
        /// </summary>
        private void buttonItem1_Click_1(object sender, EventArgs e) { show_hazineh(true); }
        private void btn_sabt_daryaft_naghd_Click(object sender, EventArgs e) { show_daryaft_naghd(false); }
        private void buttonItem1_Click_2(object sender, EventArgs e) { show_daryaft_naghd(true); }
        private void btn_sabt_dasti_Click_1(object sender, EventArgs e) { show_sanad_dasti(); }

        private void صدورسندToolStripMenuItem1_Click(object sender, EventArgs e) { show_sanad(false); }
        private void اصلاحسندToolStripMenuItem_Click(object sender, EventArgs e) { show_sanad(true); }
        private void ثبتدرآمدToolStripMenuItem_Click(object sender, EventArgs e) { show_daramad(false); }
        private void اصلاحدرآمدToolStripMenuItem_Click(object sender, EventArgs e) { show_daramad(true); }
        private void ثبتهزینهToolStripMenuItem_Click(object sender, EventArgs e) { show_hazineh(false); }
        private void اصلاحهزینهToolStripMenuItem_Click(object sender, EventArgs e) { show_hazineh(true); }
        private void دریافتنقدوکارتToolStripMenuItem_Click(object sender, EventArgs e) { show_daryaft_naghd(false); }
        private void اصلاحنقدوکارتToolStripMenuItem_Click(object sender, EventArgs e) { show_daryaft_naghd(true); }
        private void ثبتدستیToolStripMenuItem_Click(object sender, EventArgs e) { show_sanad_dasti(); }
        /// <summary>
        /// This handler is wired to the item menu_forms_Load adds beside the manual-voucher entry.
        /// </summary>
        private void اصلاحثبتدستیToolStripMenuItem_Click(object sender, EventArgs e) { show_sanad_dasti(true); }
        #endregion

        #region treasury
        /// <summary>
        /// Cheque registration: noe_check is the nature of the cheque account (1 receivable, 2
        /// payable, as tbl_cod_asnad.mahiyat_cod), name_check the kind shown on the form.
        /// </summary>
        private void show_asnad(decimal noe_check, string name_check)
        {
            // Unlike the collection forms, these two statics are left as they are after the dialog
            // closes, so the last kind chosen stays on frm_khazaneh_new until the next call
            // overwrites it.
            frm_khazaneh_new.noe_check = noe_check;
            frm_khazaneh_new.name_check = name_check;
            new frm_khazaneh_new().ShowDialog();
        }

        /// <summary>
        /// Only the payable item passes nature 2. Receivable, circulating, custody and bounced all
        /// pass 1 and differ only in the caption; for example, the custody button reaches the form
        /// as 1 plus its own caption.
        /// </summary>
        private void btn_asnad_daryaftani_Click(object sender, EventArgs e) { show_asnad(1, "اسناد دریافتنی"); }
        private void btn_asnad_dargardesh_Click(object sender, EventArgs e) { show_asnad(1, "اسناد درگردش"); }
        private void btn_asnad_pardakhti_Click(object sender, EventArgs e) { show_asnad(2, "اسناد پرداختنی"); }
        private void btn_asnad_amani_Click(object sender, EventArgs e) { show_asnad(1, "اسناد امانی"); }
        private void btn_asnad_bargashti_Click(object sender, EventArgs e) { show_asnad(1, "اسناد برگشتی"); }
        /// <summary>
        /// These menu items forward to the button handlers, so each pair shares one path.
        /// </summary>
        private void اسناددریافتنیToolStripMenuItem_Click(object sender, EventArgs e) { btn_asnad_daryaftani_Click(sender, e); }
        private void اسناددرگردشToolStripMenuItem_Click(object sender, EventArgs e) { btn_asnad_dargardesh_Click(sender, e); }
        private void اسنادپرداختنیToolStripMenuItem_Click(object sender, EventArgs e) { btn_asnad_pardakhti_Click(sender, e); }
        private void اسنادامانیToolStripMenuItem_Click(object sender, EventArgs e) { btn_asnad_amani_Click(sender, e); }
        private void اسنادبرگشتیToolStripMenuItem_Click(object sender, EventArgs e) { btn_asnad_bargashti_Click(sender, e); }

        /// <summary>
        /// Collection of cheques: the kind goes to the clearing form through its noe_check and
        /// name_check statics, cleared again after it closes (frm_khazaneh opens these forms
        /// without them). Custody and bounced cheques are received cheques given back.
        /// </summary>
        private void vosol_daryaftani(decimal noe_check, string name_check)
        {
            frm_vosol_asnad_daryaftani.noe_check = noe_check;
            frm_vosol_asnad_daryaftani.name_check = name_check;
            new frm_vosol_asnad_daryaftani().ShowDialog();
            frm_vosol_asnad_daryaftani.noe_check = 0;
            frm_vosol_asnad_daryaftani.name_check = string.Empty;
        }

        /// <summary>
        /// All three use nature 1 and the same form; the caption alone tells receivable, custody
        /// and bounced collections apart.
        /// </summary>
        private void btn_vosol_asnad_daryaftani_Click(object sender, EventArgs e) { vosol_daryaftani(1, "وصول اسناد دریافتنی"); }
        private void btn_vosol_asnad_amani_Click(object sender, EventArgs e) { vosol_daryaftani(1, "وصول اسناد امانی"); }
        private void btn_vosol_asnad_bargashti_Click(object sender, EventArgs e) { vosol_daryaftani(1, "وصول اسناد برگشتی"); }

        /// <summary>
        /// Circulating cheques have their own clearing form, but it follows the same set, show
        /// modally, clear order as vosol_daryaftani, with nature 1.
        /// </summary>
        private void btn_vosol_asnad_dargardesh_Click(object sender, EventArgs e)
        {
            frm_vosol_asnad_dargardesh.noe_check = 1;
            frm_vosol_asnad_dargardesh.name_check = "وصول اسناد در گردش";
            new frm_vosol_asnad_dargardesh().ShowDialog();
            frm_vosol_asnad_dargardesh.noe_check = 0;
            frm_vosol_asnad_dargardesh.name_check = string.Empty;
        }

        /// <summary>
        /// Payable cheques go to their own form with nature 2, and the statics are cleared the same
        /// way after it closes.
        /// </summary>
        private void btn_vosol_asnad_pardakhti_Click(object sender, EventArgs e)
        {
            frm_vosol_asnad_pardakhti.noe_check = 2;
            frm_vosol_asnad_pardakhti.name_check = "وصول اسناد پرداختنی";
            new frm_vosol_asnad_pardakhti().ShowDialog();
            frm_vosol_asnad_pardakhti.noe_check = 0;
            frm_vosol_asnad_pardakhti.name_check = string.Empty;
        }

        private void وصولاسناددریافتنیToolStripMenuItem_Click(object sender, EventArgs e) { btn_vosol_asnad_daryaftani_Click(sender, e); }
        private void وصولاسناددرگردشToolStripMenuItem_Click(object sender, EventArgs e) { btn_vosol_asnad_dargardesh_Click(sender, e); }
        private void وصولاسنادپرداختنیToolStripMenuItem_Click(object sender, EventArgs e) { btn_vosol_asnad_pardakhti_Click(sender, e); }
        private void وصولاسنادامانیToolStripMenuItem_Click(object sender, EventArgs e) { btn_vosol_asnad_amani_Click(sender, e); }
        private void وصولاسنادبرگشتیToolStripMenuItem_Click(object sender, EventArgs e) { btn_vosol_asnad_bargashti_Click(sender, e); }

        /// <summary>
        /// The flag is set false before the report opens. Show returns at once and the flag is left
        /// false, so any other opener of frm_khazaneh that needs it true must set it first.
        /// </summary>
        private void btn_report_asnad_Click(object sender, EventArgs e)
        {
            show_asnad_in_load_frm_khazaneh = false;
            new frm_khazaneh().Show();
        }
        private void گزارشاسنادToolStripMenuItem_Click(object sender, EventArgs e) { btn_report_asnad_Click(sender, e); }
        #endregion

        #region financial reports
        /// <summary>
        /// Writes 0 to the shared static before each opening so a value left by another opener does
        /// not reach this form.
        /// </summary>
        private void show_amalkard()
        {
            frm_amalkard.id = 0;
            new frm_amalkard().Show();
        }

        /// <summary>
        /// buttonItem1 is the account-performance button; the account-performance items in this
        /// region and in the system region also call show_amalkard.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e) { show_amalkard(); }
        /// <summary>
        /// Report buttons without a mode create a fresh non-modal instance on every click, so
        /// repeated clicks open several windows.
        /// </summary>
        private void btn_mandeh_sarfasl_Click(object sender, EventArgs e) { new frm_rpt_mandeh_sarfasl().Show(); }
        private void btn_taraz_az_Click(object sender, EventArgs e) { new frm_taraz().Show(); }
        private void btn_sood_va_ziyan_Click(object sender, EventArgs e) { new frm_sood_va_ziyan().Show(); }
        private void Btn_rpt_asnad_Click(object sender, EventArgs e) { new frm_rpt_moshahedeh_asnad().Show(); }
        private void Btn_amalkard_edgham_Click(object sender, EventArgs e) { new frm_amalkard_edgham().Show(); }
        private void Btn_rpt_rooznameh_Click(object sender, EventArgs e) { new frm_rpt_daftar_rooznameh().Show(); }
        private void Btn_sarmayeh_dar_gardesh_Click(object sender, EventArgs e) { new frm_rpt_nesbat().Show(); }

        private void عملکردحسابToolStripMenuItem1_Click(object sender, EventArgs e) { show_amalkard(); }
        private void ماندهسرفصلهاToolStripMenuItem_Click(object sender, EventArgs e) { btn_mandeh_sarfasl_Click(sender, e); }
        private void ترازآزمایشیToolStripMenuItem_Click(object sender, EventArgs e) { btn_taraz_az_Click(sender, e); }
        private void سودوزیانToolStripMenuItem_Click(object sender, EventArgs e) { btn_sood_va_ziyan_Click(sender, e); }
        private void گزارشاسنادToolStripMenuItem1_Click(object sender, EventArgs e) { Btn_rpt_asnad_Click(sender, e); }
        /// <summary>
        /// The comparative trial balance menu item opens its form directly rather than through a
        /// button handler.
        /// </summary>
        private void ترازمقایسهایToolStripMenuItem_Click(object sender, EventArgs e) { new frm_rpt_taraz_moghayesh().Show(); }
        private void ادغامعملکردسرفصلToolStripMenuItem_Click(object sender, EventArgs e) { Btn_amalkard_edgham_Click(sender, e); }
        private void دفترروزنامهToolStripMenuItem_Click(object sender, EventArgs e) { Btn_rpt_rooznameh_Click(sender, e); }
        private void سرمایهدرگردشToolStripMenuItem_Click(object sender, EventArgs e) { Btn_sarmayeh_dar_gardesh_Click(sender, e); }
        /// <summary>
        /// Kartable_Anbar is a different class from the frm_kartable_anbar opened by the
        /// warehouse-list and barcode items.
        /// </summary>
        private void ارسالفاکتوربهسامانهمودیانToolStripMenuItem_Click(object sender, EventArgs e) { new Kartable_Anbar().Show(); }
        private void کارپوشهالکترونیکToolStripMenuItem_Click(object sender, EventArgs e) { new frm_Electronics_books().Show(); }
        #endregion

        #region warehouse and sales reports
        /// <summary>
        /// Zeroes frm_rpt_kardex's shared static before each opening, as show_amalkard does for its
        /// form.
        /// </summary>
        private void btn_rpt_kardex_Click_1(object sender, EventArgs e)
        {
            frm_rpt_kardex.id = 0;
            new frm_rpt_kardex().Show();
        }
        private void btn_rpt_mandeh_kala_Click(object sender, EventArgs e) { new frm_rpt_mandeh_kala().Show(); }
        private void btn_rpt_mandeh_manfi_kala_Click(object sender, EventArgs e) { new frm_rpt_mandeh_manfi_kala().Show(); }
        private void btn_rpt_entekhabi_Click(object sender, EventArgs e) { new frm_entekhabi().Show(); }
        private void btn_rpt_sefaresh_Click(object sender, EventArgs e) { new frm_rpt_mandeh_forosh().Show(); }
        private void btn_rpt_contorol_kala_Click(object sender, EventArgs e) { new frm_rpt_contorl_kala().Show(); }
        // Quantities sold and returned per item.
        private void Btn_tedadi_forosh_Click(object sender, EventArgs e) { new frm_rpt_poorsant().Show(); }
        private void Btn_amalkard_by_anbar_Click(object sender, EventArgs e) { new frm_rpt_amalkard_by_anbar().Show(); }
        private void Btn_aghlam_bedun_gardesh_Click(object sender, EventArgs e) { new frm_rpt_aghlam_bedun_gardesh().Show(); }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_kardex_Click_1(sender, e); }
        private void ماندهکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_mandeh_kala_Click(sender, e); }
        private void ماندهمنفیکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_mandeh_manfi_kala_Click(sender, e); }
        private void گزارشانتخابیفاکتورToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_entekhabi_Click(sender, e); }
        private void سفارشکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_sefaresh_Click(sender, e); }
        private void گزارشکنترلکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_contorol_kala_Click(sender, e); }
        private void تعدادیفروشToolStripMenuItem_Click(object sender, EventArgs e) { Btn_tedadi_forosh_Click(sender, e); }
        private void عملکردبههمراهانبارToolStripMenuItem_Click(object sender, EventArgs e) { Btn_amalkard_by_anbar_Click(sender, e); }
        // The goods' quantities and amounts: its right is the control report button's (access_permision).
        private void گزارشتعدادیریالیToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_contorol_kala_Click(sender, e); }
        private void اقلامبدونگردشToolStripMenuItem_Click(object sender, EventArgs e) { Btn_aghlam_bedun_gardesh_Click(sender, e); }
        /// <summary>
        /// The hierarchical and analytical invoice reports are opened straight from their menu
        /// items.
        /// </summary>
        private void گزارشجامعهرمیفاکتورToolStripMenuItem_Click(object sender, EventArgs e) { new frm_rpt_herami().Show(); }
        private void گزارشجامعتحلیلیفاکتورToolStripMenuItem_Click(object sender, EventArgs e) { new frm_selected_salemali().Show(); }

        /// <summary>
        /// btn_rpt_forosh and Btn_forosh_factori open the same report form, as Btn_poorsant and
        /// Btn_tedadi_forosh do, so each pair's menu items reach one form by two routes.
        /// </summary>
        private void btn_rpt_forosh_Click(object sender, EventArgs e) { new frm_rpt_forosh_rooz_by_factor().Show(); }
        private void btn_rpt_sood_Click(object sender, EventArgs e) { new frm_rpt_sood_kala().Show(); }
        private void Btn_poorsant_Click(object sender, EventArgs e) { new frm_rpt_poorsant().Show(); }
        private void Btn_forosh_factori_Click(object sender, EventArgs e) { new frm_rpt_forosh_rooz_by_factor().Show(); }
        private void ButtonItem3_Click(object sender, EventArgs e) { new frm_kartable_anbar().Show(); }
        private void Btn_sabt_gharardad_Click(object sender, EventArgs e) { new frm_sabt_gharardad_forosh().Show(); }

        private void گزارشفروشToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_forosh_Click(sender, e); }
        private void گزارشسودکالاToolStripMenuItem_Click(object sender, EventArgs e) { btn_rpt_sood_Click(sender, e); }
        private void گزارشپورسانتToolStripMenuItem_Click(object sender, EventArgs e) { Btn_poorsant_Click(sender, e); }
        private void فروشبراساسفاکتورToolStripMenuItem_Click(object sender, EventArgs e) { Btn_forosh_factori_Click(sender, e); }
        private void لیستانبارToolStripMenuItem_Click(object sender, EventArgs e) { ButtonItem3_Click(sender, e); }
        // The national trade system has no job behind it in this program (README).
        private void سامانهجامعتجارتToolStripMenuItem_Click(object sender, EventArgs e) { }
        #endregion

        #region weighbridge
        /// <summary>
        /// The weighbridge ticket: noe_baskool is the invoice type (11 purchase, 12 purchase by
        /// weighing, 30 sale, 31 sale by weighing, 2 return); in edit mode the form asks for the
        /// ticket number.
        /// </summary>
        private void show_baskool(int noe, string name, bool edit)
        {
            // Besides type, caption and mode, the previous ticket's invoice and vehicle numbers
            // here and the invoice numbers on frm_edit_baskool_sabt are zeroed, because statics
            // outlive each dialog and would otherwise carry into the next ticket.
            frm_sabt_baskool.noe_baskool = noe;
            frm_sabt_baskool.lable_name = name;
            frm_sabt_baskool.is_edit = edit;
            frm_sabt_baskool.sh_factor = 0;
            frm_sabt_baskool.sh_mashin = 0;
            frm_edit_baskool_sabt.sh_factor = 0;
            frm_edit_baskool_sabt.sh_factor_anbar = 0;
            new frm_sabt_baskool().ShowDialog();
            // Only is_edit is reset once the dialog closes; type and caption stay until the next
            // call overwrites them.
            frm_sabt_baskool.is_edit = false;
        }

        /// <summary>
        /// The numbered designer names map as follows: 7 is purchase (11), 6 sale (30), 9 weighed
        /// purchase (12), 10 weighed sale (31) and 8 return (2); ButtonItem5 opens the weighbridge
        /// settings.
        /// </summary>
        private void ButtonItem7_Click_1(object sender, EventArgs e) { show_baskool(11, "خرید با باسکول", false); }
        private void ButtonItem6_Click(object sender, EventArgs e) { show_baskool(30, "فروش با باسکول", false); }
        private void ButtonItem9_Click(object sender, EventArgs e) { show_baskool(12, "خرید توزین", false); }
        private void ButtonItem10_Click(object sender, EventArgs e) { show_baskool(31, "فروش توزین", false); }
        private void ButtonItem8_Click(object sender, EventArgs e) { show_baskool(2, "ثبت برگشت با باسکول", false); }
        private void ButtonItem5_Click(object sender, EventArgs e) { new frm_baskool_setting().ShowDialog(); }

        /// <summary>
        /// Menu entries pass the same codes as the buttons; the two weighed-entry items carry their
        /// own captions instead of the buttons' ones.
        /// </summary>
        private void ورودکالاباباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(11, "خرید با باسکول", false); }
        private void خروجکالاباباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(30, "فروش با باسکول", false); }
        private void اصلاحاتورودباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(12, "ورود باسکول توزینی", false); }
        private void اصلاحاتخروجباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(31, "خروج باسکول توزینی", false); }
        private void ثبتبرگشتیباباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(2, "ثبت برگشتی با باسکول", false); }
        /// <summary>
        /// Edit items differ from entry only in caption and the true flag: the return edit is (2,
        /// its edit caption, true), while entry is (2, the entry caption, false).
        /// </summary>
        private void اصلاحبرگشتیباباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(2, "اصلاح برگشتی با باسکول", true); }
        private void اصلاحورودکالاباباسکولToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(30, "اصلاح فروش با باسکول", true); }
        private void ToolStripMenuItem6_Click(object sender, EventArgs e) { show_baskool(31, "اصلاح فروش توزینی", true); }
        private void اصلاحToolStripMenuItem_Click(object sender, EventArgs e) { show_baskool(11, "اصلاح خرید با باسکول", true); }
        private void ToolStripMenuItem7_Click(object sender, EventArgs e) { show_baskool(12, "اصلاح خرید توزینی", true); }
        /// <summary>
        /// ShowDialog here, unlike most reports, so the main window waits until the daily
        /// weighbridge report closes.
        /// </summary>
        private void گزارشانتخابیToolStripMenuItem_Click(object sender, EventArgs e) { new frm_rpt_gozareshat_roozane_in_baskool().ShowDialog(); }
        private void گزارشلیستخودروهایثبتشدهToolStripMenuItem_Click(object sender, EventArgs e) { new frm_lst_factor_by_noe_factor_and_sh_mashin().ShowDialog(); }
        /// <summary>
        /// ToolStripMenuItem8 reuses the daily report handler, so both items open the same dialog.
        /// </summary>
        private void ToolStripMenuItem8_Click(object sender, EventArgs e) { گزارشانتخابیToolStripMenuItem_Click(sender, e); }
        #endregion

        #region system and facilities
        /// <summary>
        /// The ribbon button and two menu items all run backup2 with no arguments.
        /// </summary>
        private void btn_backup_Click(object sender, EventArgs e) { backup2(); }
        private void پشتیبانگیریToolStripMenuItem_Click(object sender, EventArgs e) { backup2(); }
        private void تهیهبکابToolStripMenuItem_Click(object sender, EventArgs e) { backup2(); }

        private void btn_ekhtettam_Click(object sender, EventArgs e) { new frm_ekhtettam().ShowDialog(); }
        private void عملیاتاختتامیهToolStripMenuItem_Click(object sender, EventArgs e) { btn_ekhtettam_Click(sender, e); }

        /// <summary>
        /// btn_add_aghlam_baz opens the cheque-heading definition that its menu twin's name
        /// describes, whatever the button's own name says.
        /// </summary>
        private void btn_add_aghlam_baz_Click(object sender, EventArgs e) { new frm_add_cod_asnad().ShowDialog(); }
        private void تعریفسرفصلچکToolStripMenuItem_Click(object sender, EventArgs e) { btn_add_aghlam_baz_Click(sender, e); }
        private void btn_bank_Click(object sender, EventArgs e) { new frm_add_bank().ShowDialog(); }
        private void تعـــریــــفبانـــــــــکToolStripMenuItem_Click(object sender, EventArgs e) { btn_bank_Click(sender, e); }
        private void btn_yaddasht_Click(object sender, EventArgs e) { new frm_yaddasht().ShowDialog(); }
        private void یادداشتToolStripMenuItem_Click(object sender, EventArgs e) { btn_yaddasht_Click(sender, e); }

        /// <summary>Change of the working date: frm_taviz_tarikh saves it; the window shows it.</summary>
        private void btn_date_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current start_date, and taviz_tarikh is true only while
            // it is open. Because the field starts filled, it is empty afterwards only if the
            // dialog emptied it; then start_date and the label keep their values, and otherwise
            // both take the returned date. Clearing it at the end leaves no date in the static for
            // the next opener.
            frm_taviz_tarikh.date = start_date;
            taviz_tarikh = true;
            new frm_taviz_tarikh().ShowDialog();
            taviz_tarikh = false;
            if (!string.IsNullOrEmpty(frm_taviz_tarikh.date))
            {
                start_date = frm_taviz_tarikh.date;
                lbl_date.Text = start_date;
            }
            frm_taviz_tarikh.date = string.Empty;
        }
        private void تعویضتاریخToolStripMenuItem_Click(object sender, EventArgs e) { btn_date_Click(sender, e); }

        // Items without a barcode get one in the goods list.
        private void btn_Barcode_Click(object sender, EventArgs e) { new frm_kartable_anbar().Show(); }
        private void تعریفبارکدToolStripMenuItem_Click(object sender, EventArgs e) { btn_Barcode_Click(sender, e); }
        private void Btn_anbar_gardani_Click(object sender, EventArgs e) { new frm_anbargardani().Show(); }
        private void ToolStripMenuItem2_Click(object sender, EventArgs e) { Btn_anbar_gardani_Click(sender, e); }
        private void ButtonItem4_Click(object sender, EventArgs e) { new frm_enteghal_anbar().ShowDialog(); }
        private void ToolStripMenuItem3_Click(object sender, EventArgs e) { ButtonItem4_Click(sender, e); }

        private void btn_sarfasl_Click(object sender, EventArgs e) { new frm_sarfasl().ShowDialog(); }
        private void ایجادسرفصلToolStripMenuItem_Click(object sender, EventArgs e) { btn_sarfasl_Click(sender, e); }
        /// <summary>
        /// The ribbon and menu page-image items both run entekhab_ax_safheh.
        /// </summary>
        private void btn_image_Click(object sender, EventArgs e) { entekhab_ax_safheh(); }
        private void عکسصفحهToolStripMenuItem_Click(object sender, EventArgs e) { entekhab_ax_safheh(); }
        private void btn_vahed_anbar_Click(object sender, EventArgs e) { new frm_list_vahed_anbar().ShowDialog(); }
        private void تعریفواحدانبارToolStripMenuItem_Click(object sender, EventArgs e) { btn_vahed_anbar_Click(sender, e); }
        // The ribbon's settings item holds the profit-and-loss codes; the menu's the system settings.
        private void btn_setting_sood_Click_1(object sender, EventArgs e) { new frm_setting_sood().ShowDialog(); }
        private void تنظیماتToolStripMenuItem_Click(object sender, EventArgs e) { new frm_tanzimat_system().ShowDialog(); }
        // The ribbon's group item moves headings between groups; the menu's defines the groups.
        private void btn_group_Click(object sender, EventArgs e) { new frm_groupcs().ShowDialog(); }
        private void تعریفگـــروهToolStripMenuItem_Click(object sender, EventArgs e) { new frm_group_asli().ShowDialog(); }
        /// <summary>The users' settings: frm_karbar with its add, edit and delete buttons.</summary>
        private void btn_karbar_Click(object sender, EventArgs e)
        {
            // Show_btn is true only while this dialog is open, so frm_karbar opened anywhere else
            // gets false.
            frm_karbar.Show_btn = true;
            new frm_karbar().ShowDialog();
            frm_karbar.Show_btn = false;
        }
        private void تنظیماتکاربرToolStripMenuItem_Click(object sender, EventArgs e) { btn_karbar_Click(sender, e); }
        /// <summary>
        /// Definition forms open modally, so the main window stays blocked while warehouses,
        /// visitors or units are edited.
        /// </summary>
        private void btn_anbar_Click(object sender, EventArgs e) { new frm_add_anbar().ShowDialog(); }
        private void تعریفانبــــــــــــارToolStripMenuItem_Click(object sender, EventArgs e) { btn_anbar_Click(sender, e); }
        private void btn_add_visitor_Click(object sender, EventArgs e) { new frm_add_visitor().ShowDialog(); }
        private void تعریفویزیتورToolStripMenuItem_Click(object sender, EventArgs e) { btn_add_visitor_Click(sender, e); }
        private void Btn_chap_sarfasl_Click(object sender, EventArgs e) { new frm_chap_sarfasl().Show(); }
        private void چاپسرفصلToolStripMenuItem_Click(object sender, EventArgs e) { Btn_chap_sarfasl_Click(sender, e); }
        private void Btn_part_list_Click(object sender, EventArgs e) { new frm_part_list().Show(); }
        private void پارتلیستToolStripMenuItem_Click(object sender, EventArgs e) { Btn_part_list_Click(sender, e); }
        private void حــذفسرفصلبدونتوجهبهتستToolStripMenuItem_Click(object sender, EventArgs e) { new frm_remove_sarfasl_bedun_test().ShowDialog(); }
        private void buttonItem11_Click(object sender, EventArgs e) { new frm_send_sms().ShowDialog(); }
        private void Active_frm_maliyati_Click(object sender, EventArgs e) { new frm_maliyati().ShowDialog(); }

        /// <summary>
        /// Show, not ShowDialog, so each click opens another calculator window beside any already
        /// open.
        /// </summary>
        private void btn_cal_Click(object sender, EventArgs e) { new frm_cal().Show(); }
        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e) { new frm_cal().Show(); }

        /// <summary>
        /// These system-region items reuse the report handlers and behave exactly as the report
        /// menu items do.
        /// </summary>
        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e) { show_amalkard(); }
        private void ToolStripMenuItem5_Click(object sender, EventArgs e) { btn_mandeh_sarfasl_Click(sender, e); }
        private void toolStripMenuItem9_Click(object sender, EventArgs e) { btn_rpt_kardex_Click_1(sender, e); }
        #endregion

        #region items for the forms nothing else opens
        /// <summary>
        /// Also marks whether the extra items have been added: it is null until the first
        /// menu_forms_Load call and kept afterwards.
        /// </summary>
        private ToolStripMenuItem menu_mayeneh;

        /// <summary>
        /// Items for the forms no other item, button or message opens, each added once to the menu
        /// of its kind; the inspection files follow the mayeneh_fani option as the weighbridge menu
        /// follows baskool.
        /// </summary>
        private void menu_forms_Load()
        {
            // Items are added only on the first call; on later calls only the visibility below is
            // refreshed, so nothing is added twice.
            if (menu_mayeneh == null)
            {
                menu_mayeneh = new ToolStripMenuItem("معاینه فنی", null, (s, e) => new frm_add_mayeneh().ShowDialog()) { Name = "menu_mayeneh" };
                // Four items are appended to the facilities menu, with the inspection item last.
                امکاناتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                {
                    new ToolStripMenuItem("خواندن سرفصل های حسابداری از فایل", null, (s, e) => new frm_add_sarfasl_hesab().ShowDialog()) { Name = "menu_add_sarfasl_hesab" },
                    new ToolStripMenuItem("خواندن سرفصل های انبار از فایل", null, (s, e) => new frm_add_sarfasl_anbar().ShowDialog()) { Name = "menu_add_sarfasl_anbar" },
                    new ToolStripMenuItem("تنظیمات پرینت فاکتور", null, (s, e) => new frm_factor_print().ShowDialog()) { Name = "menu_factor_print" },
                    menu_mayeneh,
                });
                // The system items go just before toolStripSeparator1, and at++ keeps them in the
                // listed order: if the separator sits at 5, they land at 5, 6, 7 and 8 and it
                // moves to 9. The separator must be in this menu, because IndexOf returns -1
                // otherwise and Insert then throws ArgumentOutOfRangeException.
                int at = سیستمToolStripMenuItem.DropDownItems.IndexOf(toolStripSeparator1);
                foreach (var item in new[]
                {
                    new ToolStripMenuItem("خواندن اطلاعات اسناد و فاکتور", null, (s, e) => new FrmReadData().ShowDialog()) { Name = "menu_read_data" },
                    new ToolStripMenuItem("انتقال اسناد به سال مالی دیگر", null, (s, e) => new frm_enteghal_asnad().ShowDialog()) { Name = "menu_enteghal_asnad" },
                    new ToolStripMenuItem("انتقال فاکتور به سال مالی دیگر", null, (s, e) => new frm_enteghal_factor().ShowDialog()) { Name = "menu_enteghal_factor" },
                    new ToolStripMenuItem("تغییر شماره اسناد و فاکتور ها", null, (s, e) => new frm_taghir_sh_sanad().ShowDialog()) { Name = "menu_taghir_sh_sanad" },
                })
                {
                    سیستمToolStripMenuItem.DropDownItems.Insert(at++, item);
                }
                // Beside its sibling that deletes the vouchers of this period.
                context_main_asli.Items.Insert(context_main_asli.Items.IndexOf(active_frm_maliyati) + 1,
                    new ToolStripMenuItem("حذف فاکتور ها در این دوره مالی", null, (s, e) => new frm_delete_By_noe_factor().ShowDialog()) { Name = "menu_delete_factor" });
                // The automatic tax invoice and scale-reading items are appended to the end of the
                // invoice-entry menu.
                ثبتفاکتورToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                {
                    new ToolStripMenuItem("فاکتور اتوماتیک مالیاتی", null, (s, e) => new frm_factor_automatic_maliyati().ShowDialog()) { Name = "menu_factor_automatic" },
                    new ToolStripMenuItem("خواندن اطلاعات ترازو", null, (s, e) => new frm_tarazoo_radin().ShowDialog()) { Name = "menu_tarazoo" },
                });
                // The manual voucher's edit ("اصلاح ثبت دستی", the form's own title in that mode), beside its entry.
                حسابداریToolStripMenuItem.DropDownItems.Insert(حسابداریToolStripMenuItem.DropDownItems.IndexOf(ثبتدستیToolStripMenuItem) + 1,
                    new ToolStripMenuItem("اصلاح ثبت دستی", null, اصلاحثبتدستیToolStripMenuItem_Click) { Name = "menu_eslah_sanad_dasti" });
                // The customer receivables item is appended to the treasury menu. The inserts
                // above use IndexOf plus one, so if their anchor were missing they would land at
                // index 0, since -1 + 1 is 0.
                خزانهداریToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("ثبت اسناد دریافتنی مشتری", null, (s, e) => new frm_asnad().ShowDialog()) { Name = "menu_asnad" });
            }
            // Runs on every call: the inspection item is shown when any row of frm_login._pelvevio
            // has mayeneh_fani set, and stays hidden for an empty collection because Any is then
            // false.
            menu_mayeneh.Visible = frm_login._pelvevio.Any(n => n.mayeneh_fani);
        }
        #endregion

        #region about
        private void دربارماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Joins the window title, the assembly's product version and the VideoServerUrl
            // setting on separate lines; a missing key gives null, which concatenation treats as
            // empty, so the last line is blank.
            Class_pelvevio.msg_mirilor_info(this.Text + "\n" + Application.ProductVersion + "\n" + ConfigurationManager.AppSettings["VideoServerUrl"]);
        }
        /// <summary>The tutorials of the video server; the one picked is downloaded into LearningMirilor.</summary>
        private async void آموزشنرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Awaiting keeps the window usable during the fetch; a null list ends the handler
            // before any dialog is shown.
            var client = new VideoApiClient();
            var videos = await client.GetAllVideoForClientAsync();
            if (videos == null) return;
            // video stays null unless the picker's selection callback runs, so closing the list
            // without choosing downloads nothing.
            GetAllVideoForClientDto video = null;
            using (var list = new frm_search_base { Text = آموزشنرمافزارToolStripMenuItem.Text })
            {
                // The rows are filled in the picker's Load, when it is about to be shown. Each
                // video is projected to id, title and creation time with their column captions,
                // and the pick is mapped back to the full DTO by IdVideo, which finds the row
                // because it came from the same list.
                list.Load += (s, a) => list.show(videos.Select(n => new { n.IdVideo, n.Title, n.CreationTime }).ToList(), n => n.IdVideo, n => n.Title,
                    n => video = videos.First(v => v.IdVideo == n.IdVideo), null, "IdVideo", "کد", "Title", "عنوان", "CreationTime", "تاریخ");
                // The using block disposes the picker once ShowDialog returns, so the download
                // starts only after the list is closed.
                list.ShowDialog();
            }
            if (video != null) await client.GetVideoInfoAsync(video.IdVideo, video.Title);
        }
        private void خواندنتوسطبارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting and video-browser are joined directly, so a base ending in a slash gives
            // base/video-browser, while one without it runs the two together.
            class_report.show_barcod(ConfigurationManager.AppSettings["VideoServerUrl"] + "video-browser");
        }
        private void وبلاگToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address opened is the BaseAddress of frm_main's client member; the new
            // VideoApiClient is used just for its OpenVideoInBrowser call.
            new VideoApiClient().OpenVideoInBrowser(client.BaseAddress.ToString());
        }
        /// <summary>Tests the link to the central server.</summary>
        private async void تستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Task.Run puts the check on a thread-pool thread so the window keeps responding;
            // after the await, the alert runs back on the UI thread.
            bool online = await Task.Run(() => Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor());
            Class_pelvevio.rad_alert(online ? "سرور مرکزی در دسترس است" : "سرور مرکزی در دسترس نیست");
        }
        #endregion
    }
}
