/*
 * Holds a form that, on load, sets three text fields to "1" and presets the date range fields. It
 * also fills in-memory lists with every tbl_factor, tbl_factor_item, tbl_tafsil, tbl_hesab,
 * group_asli and tbl_vahed_anbar row of the year in frm_login.id_tbl_sale_mali, plus a copy of
 * that year's tbl_moadiyan row. All loading runs through GetAllData inside one DatabaseContext
 * that Kartable_Anbar_Load disposes afterwards, so the lists hold materialized rows rather than
 * live queries. Pressing Insert takes the sh_factor of the grid's current row and the number in
 * txt_noe_factor, hands both to frm_factor through its static fields, opens a new frm_factor, then
 * resets those static values.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.DTOs.FactorDto;
using Classic.DTOs.kartable_anbar;
using Classic.Models;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        /// <summary>
        /// In-memory caches filled only by GetAllData, each holding rows of the year in
        /// frm_login.id_tbl_sale_mali; every call replaces them rather than appending.
        /// </summary>
        List<tbl_factor_item> lst_tbl_factor_item;
        List<tbl_factor> lst_tbl_factor;
        List<tbl_tafsil> lst_tbl_tafsil;
        List<tbl_group_asli> lst_tbl_group_asli;
        List<tbl_hesab> lst_tbl_hesab;
        List<kartable_anbar_Dto> lst_;
        List<tbl_vahed_anbar> lst_tbl_vahed_anbar;
        /// <summary>
        /// Filled by GetAllData with copied values, or left as an empty new instance when the year
        /// has no tbl_moadiyan row, so it is not null after loading.
        /// </summary>
        tbl_moadiyan _tbl_moadiyan;
        List<tbl_factorbodyDto> lst_tbl_factorbodyDto;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private TextBoxtest.TxtProNet txt_karbar;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lbl;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_sharh;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private TextBoxtest.TxtProNet txt_ta_Time;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_Time;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX20;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private TextBoxtest.TxtProNet txt_ta_sh_factor;
        private DevComponents.DotNetBar.LabelX labelX22;
        private TextBoxtest.TxtProNet txt_az_sh_factor;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadRadioButton rd_bargashti;
        private Telerik.WinControls.UI.RadRadioButton rd_eslahi;
        private Telerik.WinControls.UI.RadRadioButton rd_ebtali;
        private Telerik.WinControls.UI.RadRadioButton rd_asli;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem عملیاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیماتسامانهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem;
        private TextBoxtest.TxtProNet txt_Inty;
        private DevComponents.DotNetBar.LabelX labelX12;
        private TextBoxtest.TxtProNet txt_Inp;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهفاکتورهایانتخابیToolStripMenuItem;
        private TextBoxtest.TxtProNet txt_Setm;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.ToolStripMenuItem چاپفاکتورفرمهایانتخابیToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_allItems;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهبصورتاکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سریالجدیدToolStripMenuItem;
        /// <summary>
        /// These range bounds start at 0 and are not written by the shown code.
        /// </summary>
        decimal az_cod = 0;
        decimal ta_cod = 0;
        decimal az_cod_moshtari = 0;
        decimal ta_cod_moshtari = 0;
        decimal cod_anbar = 0;
        /// <summary>
        /// Field initializers run on every construction, before InitializeComponent. Both reads
        /// call select_tbl_setting(21), take the first row and unwrap a nullable key with .Value,
        /// so an empty result or a null key throws while the form is being created.
        /// </summary>
        decimal az_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
        decimal ta_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
        /// <summary>
        /// Set to true each time Insert is pressed, even when the key is then rejected.
        /// </summary>
        bool ChangeData = false;
        decimal id = 0;
        string name = "";
        private System.ComponentModel.IContainer components = null;
        public Kartable_Anbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Presets txt_Inty, txt_Inp and txt_Setm to "1", loads all cached data, leaves focus on
        /// the warehouse code field and passes the grid to Class_pelvevio.DgDeActive.
        /// </summary>
        private void Kartable_Anbar_Load(object sender, EventArgs e)
        {

            #region Sefr Kardan Parametr Ha

            txt_Inty.Text = "1";
            txt_Inp.Text = "1";
            txt_Setm.Text = "1";
          
            #endregion

            // The context lives only for GetAllData; every query there ends in ToList, so nothing
            // is read lazily after disposal.
            using (var db = new DatabaseContext())
            {
                GetAllData(db);
            }

            txt_code_anbar.Focus();
            txt_code_anbar.SelectAll();

            Class_pelvevio.DgDeActive(dg);
        }

        /// <summary>
        /// Intercepts Insert before the focused control sees it; every other key goes straight to
        /// the base handler. Returning false on a rejected Insert skips both the base call and the
        /// static resets at the end.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert)
            {
                ChangeData = true;
                #region co
                // With no rows in the grid there is no current row to read, so a message is shown
                // and nothing opens.
                if (!dg.ChildRows.Any())
                {
                    Class_pelvevio.selvorio_info("لطفا ابتدا تولید گزارش را بزنید و در صورت وجود اطلاعات از دکمه اینزرت استفاده کنید");
                    return false;
                }
                #endregion

                // frm_factor takes its settings from static fields, so they are set before the new
                // instance is created.
                frm_factor.is_edit = true;

                if (dg.RowCount > 0)
                {
                    #region co
                    decimal sh_factor;
                    // A null cell yields 0 here; the same null test further down then blocks
                    // opening frm_factor, so this 0 is never passed on.
                    if (dg.CurrentRow.Cells["sh_factor"].Value != null)
                    {
                        // Parses the cell through its string form; a value that is not a decimal
                        // number makes decimal.Parse throw.
                        sh_factor = decimal.Parse(dg.CurrentRow.Cells["sh_factor"].Value.ToString());
                    }
                    else
                    {
                        sh_factor = 0;
                    }

                    #endregion

                    // Empty text counts as 0 and is rejected below. For example, "2" gives 2,
                    // which is copied to frm_factor.noe_faktor, while non-numeric text makes
                    // decimal.Parse throw.
                    decimal noe_faktor_ = !String.IsNullOrEmpty(txt_noe_factor.Text) ? decimal.Parse(txt_noe_factor.Text) : decimal.Zero;
                    if (noe_faktor_ != 0)
                    {
                        frm_factor.noe_faktor = noe_faktor_;
                    }
                    else
                    {
                        // Focuses and selects the type field so the user can enter a value, and
                        // returns without opening frm_factor.
                        Class_pelvevio.selvorio_info("لطفا نوع فاکتور را مشخص کنید");
                        txt_noe_factor.Focus();
                        txt_noe_factor.SelectAll();
                        return false;
                    }

                    if (dg.CurrentRow.Cells["sh_factor"].Value != null)
                    {
                        frm_factor.sh_factor = sh_factor;
                        // Show is modeless, so the resets below run as soon as Show returns while
                        // the new form stays open.
                        new frm_factor().Show();
                    }
                    else
                    {
                        // A row with no sh_factor only gets a warning box; the static resets below
                        // still run.
                        MessageBoxFarsi.Show("شماره فاکتور این سطر خالی میباشد", "telrivo",
                            MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);
                    }
                }
                else
                {
                    Class_pelvevio.selvorio_info("ابتدا رکورد مورد نظر را انتخاب کنید و بعد از دکمه اینزرت استفاده نمائید");
                    Class_pelvevio.alarm_matn("Please No Data", "فـــــــــــاقد اطلاعـــــــــات");
                }

                // Clears the shared static sh_factor and noe_factor so a later opening does not
                // reuse this row's values; the early return paths above skip this.
                frm_factor.sh_factor = 0;
                noe_factor = 0;
            }
            // Insert also reaches the base handler here, so its return value decides whether the
            // key counts as handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds every cache from the given context and resets the date fields; the caller owns
        /// db and disposes it.
        /// </summary>
        private void GetAllData(DatabaseContext db)
        {
            // Fresh lists on each call, so a second call replaces rather than duplicates the
            // cached rows.
            lst_ = new List<kartable_anbar_Dto>();
            lst_tbl_factor = new List<tbl_factor>();
            lst_tbl_factor_item = new List<tbl_factor_item>();
            lst_tbl_tafsil_end = new List<tbl_tafsil_end>();
            lst_tbl_tafsil = new List<tbl_tafsil>();
            lst_tbl_group_asli = new List<tbl_group_asli>();
            lst_tbl_hesab = new List<tbl_hesab>();
            this._tbl_moadiyan = new tbl_moadiyan();
            lst_tbl_vahed_anbar = new List<tbl_vahed_anbar>();

            lst_tbl_factor_item.AddRange(db.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

            // Only the first matching row is used. Its values are copied field by field into the
            // form's own instance, which the context does not track and which stays usable after
            // db is disposed; the local variable shadows the field, hence the explicit this.
            var _tbl_moadiyan = db.tbl_moadiyan.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (_tbl_moadiyan != null)
            {
                this._tbl_moadiyan.id_tbl_sale_mali_FK = _tbl_moadiyan.id_tbl_sale_mali_FK;
                this._tbl_moadiyan.CertificatePath = _tbl_moadiyan.CertificatePath;
                this._tbl_moadiyan.CLIENT_ID_Sandbox = _tbl_moadiyan.CLIENT_ID_Sandbox;
                this._tbl_moadiyan.Privatekey = _tbl_moadiyan.Privatekey;
                this._tbl_moadiyan.publick_key = _tbl_moadiyan.publick_key;
                this._tbl_moadiyan.ApiUrl = _tbl_moadiyan.ApiUrl;
                this._tbl_moadiyan.ApiUrlSandbox = _tbl_moadiyan.ApiUrlSandbox;
                this._tbl_moadiyan.CLIENT_ID = _tbl_moadiyan.CLIENT_ID;
                this._tbl_moadiyan.BaEmza = _tbl_moadiyan.BaEmza;
                this._tbl_moadiyan.FakeData = _tbl_moadiyan.FakeData;
            }
            // The same year filter applies to each table, and ToList runs each query at once while
            // db is still open.
            lst_tbl_factor.AddRange(db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            lst_tbl_tafsil_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            lst_tbl_tafsil.AddRange(db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            lst_tbl_hesab.AddRange(db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            lst_tbl_group_asli.AddRange(db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            lst_tbl_vahed_anbar.AddRange(db.tbl_vahed_anbar.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());

            // Date range defaults come from Class_pelvevio and overwrite whatever the fields held.
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            txt_code_anbar.Focus();
            txt_code_anbar.SelectAll();
        }
    }
}
