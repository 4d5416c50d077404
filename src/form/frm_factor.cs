/*
 * Declares the state of a Windows Forms window. It holds public flags and ids that other code can
 * set on an instance, private working fields, and static values shared by every instance. It also
 * holds a DatabaseContext and a DataTable created for each instance, plus the fields for its
 * controls. The constructor only calls InitializeComponent, so every field keeps the default given
 * here until a caller or handler changes it. Because the static fields belong to the type rather
 * than to one window, two open instances read and write the same values.
 */
using Classic.DTOs.FactorDto;
using Classic.Models;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so a single list is shared by every instance of the form and by any code that
        /// refers to frm_factor._hesab. It has no initializer and stays null until assigned.
        /// </summary>
        public static List<tbl_hesab> _hesab;
        /// <summary>
        /// These three fields have no initializer, so they are null until set. Reading a member
        /// through one of them before assignment throws a NullReferenceException.
        /// </summary>
        List<tbl_sms_setting> tbl_sms_setting;
        List<tbl_setting> lst_tbl_setting;
        tbl_setting tbl_setting_by_noe_factor_in_sale_mali;
        //#######   settings       ##########
        bool bargashti = false;
        /// <summary>
        /// Static, unlike the per-instance ids that follow. Setting fid through any instance
        /// changes it for all of them, and it keeps its value after a form is closed.
        /// </summary>
        public static decimal fid = 0;
        /// <summary>
        /// Public per-instance values that start at 0. The constructor does not touch them, so a
        /// caller can set them after creating the form.
        /// </summary>
        public decimal az_id = 0;
        public decimal ta_id = 0;
        public decimal system_cod = 0;
        /// <summary>
        /// Twelve increase flags, six out and six in, all false by default. They are separate
        /// fields, not an indexed collection, so choosing one by its number means naming the
        /// matching field.
        /// </summary>
        public bool out1_increase = false;
        public bool out2_increase = false;
        public bool out3_increase = false;
        public bool out4_increase = false;
        public bool out5_increase = false;
        public bool out6_increase = false;

        public bool in1_increase = false;
        public bool in2_increase = false;
        public bool in3_increase = false;
        public bool in4_increase = false;
        public bool in5_increase = false;
        public bool in6_increase = false;

        /// <summary>
        /// The same six-plus-six layout for the sanad_darad flags, again all false until set. The
        /// single sanad_darad field further down is a separate value, not a summary of these.
        /// </summary>
        public bool out1_sanad_darad = false;
        public bool out2_sanad_darad = false;
        public bool out3_sanad_darad = false;
        public bool out4_sanad_darad = false;
        public bool out5_sanad_darad = false;
        public bool out6_sanad_darad = false;

        public bool in1_sanad_darad = false;
        public bool in2_sanad_darad = false;
        public bool in3_sanad_darad = false;
        public bool in4_sanad_darad = false;
        public bool in5_sanad_darad = false;
        public bool in6_sanad_darad = false;

        public bool barcod_faal_ast = false;

        /// <summary>
        /// Each flag in this group starts false except dastresi_riali.
        /// </summary>
        public bool cod_taraf_not_clear = false;
        public bool anbar_firstFactor = false;
        public bool des_record = false;
        public bool darsad_takhfif_har_record = false;
        public bool des_kol = false;
        public bool contorl_anbar = false;
        public bool net_contrl = false;
        public bool show_visitor = false;
        public bool mogoodi_kala = false;
        public bool date_tasvieh = false;
        /// <summary>
        /// dastresi_riali is the only flag in this group initialised to true.
        /// </summary>
        public bool dastresi_riali = true;
        public decimal cod_sayer_daramad = 0;
        /// <summary>
        /// An int, unlike the decimal ids. It starts at 0, which is also the index of a grid's
        /// first row, so the default cannot be told apart from a real selection of row 0.
        /// </summary>
        public int SelectedRow = 0;
        public bool send_sms_automatic = false;
        public bool send_sms_by_taeid = false;
        public bool send_co_name_in_end_sms = false;
        //############################  Variables
        public decimal id = 0;
        /// <summary>
        /// Private working values; tala starts false and the numeric fields start at 0.
        /// </summary>
        bool tala = false;
        public decimal mablagh = 0;
        int row_record = 0;
        public decimal mablagh_khales_factor = 0;
        decimal old_cod_sarfasl = 0;

        /// <summary>
        /// Explicitly null rather than an empty string, so any code using it must handle null.
        /// </summary>
        string _desFactor = null;
        public bool sanad_darad = false;
        public decimal sanadpart_list = 0;
        decimal sh_tolid = 0;

        //############################
        bool frm_tasvieh_is_loaded = false;

        /// <summary>
        /// Private state flags, all false when the form is created.
        /// </summary>
        bool focus_in_dg_factor = false;
        bool clear_data_movaghat_ni_factor = false;
        bool is_deleted = false;

        /// <summary>
        /// Five static codes with no initializer, so each starts at the decimal default of 0. Being
        /// static, they are shared by all instances and survive the form being closed and reopened.
        /// </summary>
        public static decimal cod_sandogh;
        public static decimal cod_bank;
        public static decimal cod_sayer;
        public static decimal cod_sayer2;
        public static decimal cod_sayer3;

        /// <summary>
        /// Written with its full name because, inside this class, the simple name frm_factor
        /// resolves to the form itself rather than to the type in the DTO namespace.
        /// </summary>
        Classic.DTOs.FactorDto.frm_factor.data_factor data_factor_save_tasviyeh;
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        List<tbl_factorbodyDto> lst_tbl_factorbodyDto;



        #region Db
        /// <summary>
        /// Each form instance gets its own DatabaseContext. The field initializer runs before the
        /// constructor body, so the context exists before InitializeComponent runs.
        /// </summary>
        Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();
        /// <summary>
        /// Starts as an empty DataTable with no columns or rows, so code that reads it before it is
        /// filled gets an empty table rather than null.
        /// </summary>
        DataTable vakeshi_dt = new DataTable();
        #endregion

        #region Controls
        /// <summary>
        /// Starts null; nothing in this part of the class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel gp_footer;
        private DevComponents.DotNetBar.Controls.GroupPanel gp_detile;
        private DevComponents.DotNetBar.Controls.GroupPanel gp_header;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX _btn_exit;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private TextBoxtest.TxtProNet txt_name_sarfasl;
        private TextBoxtest.TxtProNet txt_date_factor;
        private DevComponents.DotNetBar.ButtonX _btn_search;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lbl_zirvahed;
        private System.Windows.Forms.Label lbl_vahed_dovom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_vahed_aval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMande;
        private System.Windows.Forms.TextBox txtBed;
        private System.Windows.Forms.TextBox txt_etebar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_sum_takh_satri;
        private DevComponents.DotNetBar.LabelX lbl_3;
        private DevComponents.DotNetBar.LabelX lbl_2;
        private TextBoxtest.TxtProNet txt_karmozd;
        private TextBoxtest.TxtProNet txt_haml_kala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_rial_takhfif;
        private DevComponents.DotNetBar.LabelX lbl_4;
        private TextBoxtest.TxtProNet txt_maliyat;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_sum_khales;
        private DevComponents.DotNetBar.LabelX lbl_1;
        private TextBoxtest.TxtProNet txt_sum_takhfifat;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_darsad_takhfif;
        private System.Windows.Forms.TextBox txt_mablagh_nakhales;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_darsad_maliyat;
        private System.Windows.Forms.BindingSource bs_t;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_sood;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_exit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_factor;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکلیفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تسویهفاکتورToolStripMenuItem;
        private System.Windows.Forms.Label lbl_akharin_kharid;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_mot_kharid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem گرفتنشرحکلیToolStripMenuItem;
        private System.Windows.Forms.Label lbl_mandeh;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// One of only two public controls, along with txt_sh_factor, so code outside the form can
        /// read or set this label directly.
        /// </summary>
        public System.Windows.Forms.Label lbl_cod_taraf;
        private System.Windows.Forms.Label lbl_record;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_kol_record;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolStripMenuItem نرخسریعToolStripMenuItem;
        private System.Windows.Forms.Label lbl_forosh;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolStripMenuItem ایجادسرفصلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پرینتانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کپیفاکتورToolStripMenuItem;
        /// <summary>
        /// Public like lbl_cod_taraf, so other code can read or fill in this box on a form
        /// instance.
        /// </summary>
        public TextBoxtest.TxtProNet txt_sh_factor;
        private DevComponents.DotNetBar.ButtonX btn_save_movaghat;
        private System.Windows.Forms.ToolStripMenuItem گزارشانتخابیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ثبتسریعکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفمعینبرایثبتسریعکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشعکسسرفصلToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btn_redo;
        private DevComponents.DotNetBar.ButtonX btn_Undo;
        private DevComponents.DotNetBar.LabelX lbl_mu;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Label lbl_Time_val;
        private System.Windows.Forms.Label lbl_mandeh_by_anbar;
        private System.Windows.Forms.Label lbl_text_mandeh_by_anbar;
        private System.Windows.Forms.ToolStripMenuItem اطلاعاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem واردکردناطلاعاتبااکسلToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دانلودفایلنمونهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// Twelve DataGridViewTextBoxColumn fields, so their cells are edited as text, whatever
        /// value type each cell holds.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_id_tbl_tafsili_Fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_name_tbl_tafsili_Fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_tedad_joz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_nerkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mablagh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mab_takh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mab_bad_takh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_maliyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_mablagh_khales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_id_anbar_fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_des_record;
        private System.Windows.Forms.ToolStripMenuItem ثبتمجددبراساسفاکتورToolStripMenuItem;
        private System.Windows.Forms.Label lbl_tedad;
        private System.Windows.Forms.Label lbl_name_tedad;
        private System.Windows.Forms.ToolStripMenuItem طلاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem محاسبهاجرتToolStripMenuItem;
        #endregion


        /// <summary>
        /// Only runs InitializeComponent and loads no settings. The public flags and ids above keep
        /// their defaults until the caller sets them, so they must be set before any code that
        /// depends on them runs.
        /// </summary>
        public frm_factor()
        {
            InitializeComponent();
        }
    }
}
