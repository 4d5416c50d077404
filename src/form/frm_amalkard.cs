/*
 * Shows the activity of one detail account code in a grid and lets the user open the voucher or
 * invoice behind a grid row. When a code is entered in txt_cod, by Enter or by leaving the box, it
 * is resolved to a name. checking_lbl_kol_and_moien also fills in its moien and kol headings for
 * the logged-in fiscal year. State moves through public static fields in both directions. Load
 * reads id, az_Date and ta_Date, so these must be set before the form is shown. The row handlers
 * write shomare_factor, cod_tbl_hesab and _id_yekta_tbl_hesab, and set static fields on frm_sanad,
 * frm_factor and frm_main, before opening those forms.
 */
using BehComponents;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard.NewtonsoftJson;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_amalkard : Form
    {
        /// <summary>
        /// Resolved when the form is constructed. GetRequiredService throws if no ISerializer is
        /// registered, so the form cannot be created without that registration.
        /// </summary>
        private readonly ISerializer _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
        /// <summary>
        /// One context for each form instance, shared by the moien, kol and invoice lookups below.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        #region Vars

        public string adress = "";
        public string mob1 = "";
        public string tel = "";
        public string company = "";
        /// <summary>
        /// Shared by all instances. Load copies it into txt_cod and then resets it, and the code
        /// handlers overwrite it with the parsed code.
        /// </summary>
        public static decimal id;
        public static double data;
        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

        // این قسمت یک لیست از کلاس قرار دادیم
        // که تکراری آن دیگه نخونیم 
        //و از یک متغییر استفاده کنیم

        List<class_report.rpt_tik> rpt_tik = new List<class_report.rpt_tik>();
        List<class_report.rpt_amalkard> rpt_amalkard;
        List<class_report.rpt_amalkard> rpt_amalkardFilterSearch;
        List<class_report.rpt_amalkard> rpt_amalkard_GroupBySand;

        // این قسمت جهت نمایش حساب هایی که تیک نمیخواهند به عنوان حساب دریافت
        // و پرداخت 
        // می باشدکه

        List<class_report.rpt_amalkard> rpt_change_tik;

        /// <summary>
        /// A field initializer, so it runs before the constructor and frm_login._pelvevio must
        /// already be filled. The result is "تولیدی" if any entry has tolidi true, otherwise
        /// "بازرگانی". LINQ throws if the source is null.
        /// </summary>
        string noe_sherkat = (from n in frm_login._pelvevio
                where n.tolidi == true
                select n.tolidi).Any()
            ? "تولیدی"
            : "بازرگانی";

        /// <summary>
        /// If either date is non-empty, Load uses both as the range. If only one is set, the other
        /// box ends up empty, because a null Text reads back as an empty string.
        /// </summary>
        public static string az_Date;
        public static string ta_Date;

        /// <summary>
        /// Taken from the current grid row by the invoice handlers just before frm_factor is
        /// opened.
        /// </summary>
        public static decimal shomare_factor, id_tbl_factor_;
        /// <summary>
        /// Set from txt_cod whenever a voucher is opened from a row that has a voucher number.
        /// </summary>
        public static decimal cod_tbl_hesab;

        /// <summary>
        /// Written only by toolStripMenuItem3_Click. It is 0 when the row's id_yekta_tbl_hesab cell
        /// is empty.
        /// </summary>
        public static decimal _id_yekta_tbl_hesab;

        /// <summary>
        ///  این لیست جهت نگهداری سرفصل هایی با شماره سند یکسان نگه داشته شده 
        ///  می باشد که در قسمت ابزار_ تحلیل رفتار سرفصل استفاده میشود
        /// </summary>
        List<tbl_IdYekta_hesabBySarfasl> lst_TikAmalKard;
        /// <summary>
        /// Starts as an empty list, while lst_TikAmalKard stays null until it is assigned.
        /// </summary>
        List<tbl_IdYekta_hesabBySarfasl> lst = new List<tbl_IdYekta_hesabBySarfasl>();

        #endregion

        #region Controls

        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxtest.TxtProNet txt_mandeh;
        private TextBoxtest.TxtProNet txt_sum_bes;
        private TextBoxtest.TxtProNet txt_sum_bed;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_amalkard;
        private DevComponents.DotNetBar.Controls.GroupPanel gp1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private ErrorProvider errorProvider1;
        private ToolStripMenuItem خروحToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem خروجازاینفرمToolStripMenuItem;
        private ToolStripMenuItem خروجازبرنامهToolStripMenuItem;
        private AutocompleteMenuNS.AutocompleteMenu acm;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        private DevComponents.DotNetBar.LabelX lbl_bed_or_bes;
        private GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lbl_tel;
        private DevComponents.DotNetBar.LabelX lbl_adress;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX lbl_mob;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lbl_kol;
        private DevComponents.DotNetBar.LabelX lbl_moien;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_bedun_manghul_az_ghabl;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_cod;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ابزارToolStripMenuItem;
        private ToolStripMenuItem ورودبهسندToolStripMenuItem;
        private ToolStripMenuItem ورودبهفاکتورToolStripMenuItem;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX _btn_entekhabi;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem تعریفچاپسفارشیToolStripMenuItem;
        private ToolStripMenuItem نمایشچاپسفارشیToolStripMenuItem;
        private ToolStripMenuItem نامپیشفرضگزارشToolStripMenuItem;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn dg_date_sanad;
        private DataGridViewTextBoxColumn dg_sh_sanad;
        private DataGridViewTextBoxColumn dg_sh_factor;
        private DataGridViewTextBoxColumn dg_des;
        private DataGridViewTextBoxColumn dg_mab_bed;
        private DataGridViewTextBoxColumn dg_mab_bes;
        private DataGridViewTextBoxColumn dg_m;
        private DataGridViewTextBoxColumn dg_date_check;
        private DataGridViewTextBoxColumn dg_shomare_check;
        private DataGridViewTextBoxColumn id_tbl_factor_Fk;
        private DataGridViewTextBoxColumn id_yekta_tbl_hesab;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_sum_sanad;
        private ToolStripMenuItem ذخیرهToolStripMenuItem;
        private ToolStripMenuItem تبیدلبهفایلاکسلToolStripMenuItem;
        private ToolStripMenuItem جستجوToolStripMenuItem;
        private ToolStripMenuItem براساسشرحگزارشToolStripMenuItem;
        private TextBoxtest.TxtProNet txt_search;
        private DevComponents.DotNetBar.LabelX lbl_SearchName;
        private ToolStripMenuItem براساسمبلغبدهکارToolStripMenuItem;
        private ToolStripMenuItem براساسمبلغبستانکارToolStripMenuItem;
        private ToolStripMenuItem براساسشمارهچکToolStripMenuItem;
        private ToolStripMenuItem تاریخچکToolStripMenuItem;
        private ToolStripMenuItem ماندهحسابتوسطپیامکToolStripMenuItem;
        private ToolStripMenuItem جستجویسرفصلToolStripMenuItem;
        private ToolStripMenuItem تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem;

        #endregion

        /// <summary>
        /// Runs before the focused control's KeyDown. Escape moves focus to txt_cod and selects its
        /// text but still falls through to base, so the key is not consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                txt_cod.Focus();
                txt_cod.SelectAll();
            }

            if (keyData == (Keys.Return))
            {
                // Enter on the "without carried balance" checkbox jumps to the select button.
                // Returning true swallows the key so the checkbox never receives it.
                if (chk_bedun_manghul_az_ghabl.Focused)
                {
                    _btn_select.Focus();
                    _btn_select.Select();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The default search filter key, "des".
        /// </summary>
        string searchFilterBy = "des";

        #region frm_amalkard

        public frm_amalkard()
        {
            InitializeComponent();
            
          
        }

        #endregion

        #region ماشین حساب________________________________________________________________________

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        #endregion

        #region کدتفصیلی________________________________________________________________________

        /// <summary>
        /// On Enter, a code of 0 opens the search dialog, and a short non-zero code is looked up as
        /// a number. Every path then resets the end date and refreshes the heading labels.
        /// </summary>
        private void txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData is Keys.Return)
            {
                // Empty text and "0" both give zero. Any other text that is not a number makes
                // decimal.Parse throw a FormatException.
                id = !string.IsNullOrEmpty(txt_cod.Text)
                     && txt_cod.Text != "0"
                     && txt_cod.Text != ""
                    ? decimal.Parse(txt_cod.Text) : decimal.Zero;

                if (id is 0)
                {
                    // A modal dialog, so its static results can be read as soon as ShowDialog
                    // returns.
                    new Frm_Search().ShowDialog();
                    txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                    lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                }
                else if (id is not 0 && id.ToString().Length < 8)
                {
                    decimal _id = id;
                    var f = Class_pelvevio.search_filtering_by_adad(_id, true)
                                    .FirstOrDefault();

                    if (f != null)
                    {
                        // id_tbl_tafsil is nullable, and .Value throws InvalidOperationException
                        // if the match has none.
                        txt_cod.Text = f.id_tbl_tafsil.Value.ToString();
                        lbl_name.Text = f.name;
                    }
                }

                // Overwrites any end date the user typed, every time Enter is pressed here.
                txt_ta_date.Text = Class_pelvevio.ta_date();
                checking_lbl_kol_and_moien();
            }
        }

        /// <summary>
        /// این متد جهت بررسی منبوع بودن مقدار ای دی می باشد
        /// </summary>
        void checking_lbl_kol_and_moien()
        {
            // Empty text does nothing. Otherwise the text is parsed again into static id. An
            // existing code gets its name, then its moien name and then its kol name, each
            // filtered to frm_login.id_tbl_sale_mali. An unknown code raises an alert and clears
            // all three labels.
            if (txt_cod.Text != "")
            {
                id = decimal.Parse(txt_cod.Text);
                if (Class_pelvevio.vojood_darad(id))
                {
                    lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod.Text));
                    var a = new
                    {
                        moien_cod = Class_pelvevio.find_moien_id(id),
                    };
                    // A moien key of 0 means no moien was found, so both heading labels are
                    // cleared and the kol lookup is skipped.
                    if (a.moien_cod is 0)
                    {
                        lbl_moien.Text = string.Empty;
                        lbl_kol.Text = string.Empty;
                        return;
                    }
                    else

                        //این قسمت آخر به عنوان فیلتر جهت عدم نمایش سرفصل های سال بعد که فعلا نباید نمایش داده شوند
                        lbl_moien.Text = db.tbl_moien.Where(n => n.id_tbl_moien == a.moien_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Select(n => n.name).FirstOrDefault();

                    // Reads the kol key from the same moien row in the same fiscal year. A kol key
                    // of 0 clears only lbl_kol, so the moien name stays.
                    var a1 = new
                    {
                        kol_cod = db.tbl_moien.Where(n => n.id_tbl_moien == a.moien_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.id_tbl_col_fk).FirstOrDefault()
                    };
                    if (a1.kol_cod is 0)
                    {
                        lbl_kol.Text = string.Empty;
                        return;
                    }
                    else
                    {
                        lbl_kol.Text = db.tbl_col.Where(n => n.id_tbl_col == a1.kol_cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.name).FirstOrDefault();
                    }
                }
                else
                {
                    // On an unknown code, the user is sent back to txt_cod with its text selected
                    // for retyping.
                    Class_pelvevio.rad_alert("سرفصل " + id.ToString() + "در سیستم شما وجود ندارد");
                    txt_cod.Focus();
                    txt_cod.SelectAll();
                    lbl_moien.Text = string.Empty;
                    lbl_kol.Text = string.Empty;
                    lbl_name.Text = string.Empty;
                    txt_cod.Focus();
                    txt_cod.SelectAll();
                }
            }
        }

        private void frm_amalkard_Load(object sender, EventArgs e)
        {
            // Without the "عملکرد حساب" permission the form closes during Load, so nothing else
            // here runs.
            if (Class_pelvevio.dastresi("عملکرد حساب") == false)
            {
                Close();
            }
            else
            {
                Class_pelvevio.DgDeActive(dg_amalkard);
                // A preset static id shows up as the starting code. A value of 0 gives "0", which
                // is then cleared so the box starts empty.
                txt_cod.Text = id.ToString();
                if (txt_cod.Text == "0")
                {
                    txt_cod.Clear();
                }

                // Reset straight after use, so a later opening that sets no id starts with an
                // empty code box.
                id = default;
                dg_amalkard.AutoGenerateColumns = false;
                // The default range comes first and is then replaced by the static dates if either
                // one is set.
                txt_az_date.Text = Class_pelvevio.az_date();
                txt_ta_date.Text = Class_pelvevio.ta_date();

                if (!string.IsNullOrEmpty(az_Date) || !string.IsNullOrEmpty(ta_Date))
                {
                    txt_az_date.Text = az_Date;
                    txt_ta_date.Text = ta_Date;
                    chk_bedun_manghul_az_ghabl.Checked = true;
                }
            }
        }

        /// <summary>
        /// Only resolves the name. Unlike Enter, it does not fill the moien or kol labels.
        /// Non-numeric text makes decimal.Parse throw.
        /// </summary>
        private void txt_cod_Leave(object sender, EventArgs e)
        {
            if (txt_cod.Text != "")
            {
                id = !string.IsNullOrEmpty(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero;
                if (Class_pelvevio.vojood_darad(id))
                {
                    lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod.Text));
                }
                else
                {
                    // The text is already known to be non-empty here, so in practice only a
                    // non-zero unknown code raises the alert. An unknown 0 is ignored without a
                    // message.
                    if (id != 0 && !string.IsNullOrEmpty(txt_cod.Text) && !string.IsNullOrWhiteSpace(txt_cod.Text))
                    {
                        Class_pelvevio.rad_alert("سرفصل " + id.ToString() + "در سیستم شما وجود ندارد");
                        txt_cod.Focus();
                        txt_cod.SelectAll();
                        lbl_moien.Text = string.Empty;
                        lbl_kol.Text = string.Empty;
                        lbl_name.Text = string.Empty;
                    }
                }
            }
        }

        #endregion

        #region خروج________________________________________________________________________
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region خروج________________________________________________________________________

        private void خروحToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region previous_search

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowFrmSearch();
        }

        /// <summary>
        /// The static results of Frm_Search are read right after ShowDialog returns and before
        /// Class_pelvevio.search_defulte runs.
        /// </summary>
        private void ShowFrmSearch()
        {
            new Frm_Search().ShowDialog();
            txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;

            Class_pelvevio.search_defulte();
        }

        #endregion

        private void btn_paste_Click(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }


        #region ContextMenu

        private void خروجازاینفرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void خروجازبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the message loop of the current thread, which closes every form running on it.
            Application.ExitThread();
        }

        #region ورودبهسند_________________________________________________________________________________________________*
        /// <summary>
        /// Opens the voucher of the current row for editing. A true result from Ctrl_chk_sum_sanad
        /// stops it before any state changes.
        /// </summary>
        private void ورودبهسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Here-to...


            if (!Class_pelvevio.dastresi("اصلاح سند")) return;
            if (Ctrl_chk_sum_sanad()) return;
            // frm_sanad is shown non-modally, so this flag goes back to false as soon as Show
            // returns. frm_sanad can see true only while it is being constructed and shown.
            frm_main.IsEdit_frm_sanad = true;
            // With no current row (an empty grid) this is treated like a row without a voucher
            // number.
            if (dg_amalkard.CurrentRow?.Cells["dg_sh_sanad"].Value != null)
            {
                // The cell text must parse as a decimal. cod_tbl_hesab keeps its previous value
                // when the code box is empty only on the else path below.
                frm_sanad.ShSanadFrmSanad = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value.ToString());
                cod_tbl_hesab = !string.IsNullOrEmpty(txt_cod.Text)
                    ? decimal.Parse(txt_cod.Text)
                    : decimal.Zero;
            }
            else
            {
                // With no voucher number, frm_sanad gets 0, and cod_tbl_hesab is left as it was.
                frm_sanad.ShSanadFrmSanad = default;
            }
            new frm_sanad().Show();
            frm_main.IsEdit_frm_sanad = false;

            #endregion
        }
        #endregion ورودبهسند

        #region ورودبهفاکتور_________________________________________________________________________________________________*
        /// <summary>
        /// Opens the invoice of the current row for editing. With no rows nothing opens, but
        /// is_edit has already been set to true and is not reset here.
        /// </summary>
        private void ورودبهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi(frm_factor.factor_name)) return;
            if (Ctrl_chk_sum_sanad()) return;
            frm_factor.is_edit = true;


            if (dg_amalkard.RowCount > 0)
            {
                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)
                {
                    shomare_factor = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value.ToString());
                    // The hidden id_tbl_factor_Fk column gives the invoice key, and an empty cell
                    // becomes 0.
                    id_tbl_factor_ = dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value != null
                                         ? decimal.Parse(dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value
                                                                    .ToString())
                                         : 0;
                }
                else
                {
                    // Only the invoice number is reset here, so id_tbl_factor_ keeps the value
                    // from an earlier row.
                    shomare_factor = default;
                }

                if (txt_cod.Text != string.Empty)
                {
                    decimal cod = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;
                    // SingleOrDefault throws if more than one invoice has this key and returns
                    // null when none does. In the null case noe_faktor keeps its earlier value.
                    tbl_factor f = db.tbl_factor.SingleOrDefault(n => n.id_tbl_factor == id_tbl_factor_);

                    if (f != null)
                    {
                        // noe_faktor_FK is nullable, and .Value throws when it is empty.
                        frm_factor.noe_faktor = f.noe_faktor_FK.Value;
                    }
                }

                // The invoice opens only when the row has an invoice number. Otherwise a message
                // is shown and nothing else changes.
                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)
                {
                    frm_factor.sh_factor = shomare_factor;
                    new frm_factor().Show();
                }
                else
                {
                    MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد"
                        , "telrivo"
                        , MessageBoxFarsiButtons.OK
                        , MessageBoxFarsiIcon.Exclamation
                        , MessageBoxFarsiDefaultButton.Button1);
                }
            }
        }
        #endregion ورودبهفاکتور
        #region ماشینحسابToolStripMenuItem_____________________________________________________________________*

        /// <summary>
        /// Same as the invoice menu handler. The invoice opens for any row
        /// with an invoice number.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi(frm_factor.factor_name)) return;
            if (Ctrl_chk_sum_sanad()) return;
            frm_factor.is_edit = true;

            // An empty grid makes this a no-op apart from the is_edit flag set above.
            if (dg_amalkard.RowCount > 0)
            {
                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)
                {
                    shomare_factor = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value.ToString());
                    id_tbl_factor_ = dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value != null
                                         ? decimal.Parse(dg_amalkard.CurrentRow.Cells["id_tbl_factor_Fk"].Value
                                                                    .ToString())
                                         : 0;
                }
                else
                {
                    shomare_factor = default;
                }

                if (txt_cod.Text != string.Empty)
                {
                    decimal cod = txt_cod.Text.Trim().Length > 0 ? decimal.Parse(txt_cod.Text) : 0;

                    // The lookup uses id_tbl_factor_, which on the no-number path still holds the
                    // key from an earlier row.
                    tbl_factor f = db.tbl_factor.SingleOrDefault(n => n.id_tbl_factor == id_tbl_factor_);

                    if (f != null)
                    {
                        frm_factor.noe_faktor = f.noe_faktor_FK.Value;
                    }
                }

                if (dg_amalkard.CurrentRow.Cells["dg_sh_factor"].Value != null)
                {
                    frm_factor.sh_factor = shomare_factor;
                    new frm_factor().Show();
                }
                else
                {
                    MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد"
                        , "telrivo"
                        , MessageBoxFarsiButtons.OK
                        , MessageBoxFarsiIcon.Exclamation
                        , MessageBoxFarsiDefaultButton.Button1);
                }
            }
        }
        #endregion ماشینحسابToolStripMenuItem

        #region ماشینحسابToolStripMenuItem________________________________________________________________________________________________*
        /// <summary>
        /// Like the voucher handler, except that Ctrl_chk_sum_sanad is checked before the access
        /// check. It also publishes the row's id_yekta_tbl_hesab in _id_yekta_tbl_hesab.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (Ctrl_chk_sum_sanad()) return;
            if (!Class_pelvevio.dastresi("اصلاح سند")) return;
            frm_main.IsEdit_frm_sanad = true;
            if (dg_amalkard.CurrentRow?.Cells["dg_sh_sanad"].Value != null)
            {
                frm_sanad.ShSanadFrmSanad = decimal.Parse(dg_amalkard.CurrentRow.Cells["dg_sh_sanad"].Value.ToString());
                cod_tbl_hesab = !string.IsNullOrEmpty(txt_cod.Text)
                    ? decimal.Parse(txt_cod.Text)
                    : decimal.Zero;

                // An empty id_yekta_tbl_hesab cell gives 0.
                _id_yekta_tbl_hesab = dg_amalkard.CurrentRow.Cells["id_yekta_tbl_hesab"].Value != null
                    ? decimal.Parse(dg_amalkard.CurrentRow.Cells["id_yekta_tbl_hesab"].Value.ToString())
                    : decimal.Zero;
            }
            else
            {
                // On this path both cod_tbl_hesab and _id_yekta_tbl_hesab keep their previous
                // values.
                frm_sanad.ShSanadFrmSanad = default;
            }
            new frm_sanad().Show();
            frm_main.IsEdit_frm_sanad = false;
        }
        #endregion ماشینحسابToolStripMenuItem2

        #endregion


        /// <summary>
        /// Escape also reaches ProcessCmdKey first, which does not consume it, so txt_cod may
        /// receive focus twice. The result is the same.
        /// </summary>
        private void dg_amalkard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData is Keys.Escape)
            {
                txt_cod.Focus();
            }
        }

    }
}
