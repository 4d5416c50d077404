/*
 * A Windows Forms form, declared partial, holds filter values, empty entity lists and
 * class_report.rpt_entekhabi report rows, alongside the DotNetBar, Telerik and TxtProNet controls
 * it displays. Construction runs in a fixed order. Field initializers run first, including two
 * settings lookups. The constructor then starts Class_pelvevio.pelvevio_tr on a separate thread,
 * builds the controls with InitializeComponent, and aborts that thread. The tr helper instead runs
 * pelvevio_tr and alarm_matn on the form's own thread through Invoke, and two static fields are
 * shared by every instance of the form.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Cryptography;

using Classic.Models;

using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_entekhabi : Form
    {
        Thread bothread;
        /// <summary>
        /// Report rows; both lists start empty rather than null, so code can add to them or bind
        /// them without null checks.
        /// </summary>
        List<class_report.rpt_entekhabi> rpt_res = new List<class_report.rpt_entekhabi>();
        List<class_report.rpt_entekhabi> lst_by_factor = new List<class_report.rpt_entekhabi>();

        /// <summary>
        /// A single DatabaseContext created with each form instance and held in this field for the
        /// form's lifetime.
        /// </summary>
        private Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();

        /// <summary>
        /// Numeric filter values all start at 0 until something assigns them.
        /// </summary>
        private decimal az_cod = 0;
        private decimal ta_cod = 0;
        private decimal az_cod_moshtari = 0;
        private decimal ta_cod_moshtari = 0;
        private decimal noe_factor = 0;
        private decimal cod_anbar = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so this settings lookup with key 21
        /// happens on every construction, and the next line repeats the same call for the other
        /// column. If the lookup yields no row, FirstOrDefault returns null and the member access
        /// throws NullReferenceException. If the column is null, .Value throws
        /// InvalidOperationException. In either case the form is never created.
        /// </summary>
        private decimal az_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;//kala
        private decimal ta_cod_ = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;//kala

        private bool maliyati_sadoogh = false;

        private decimal id = 0;
        private string name = "";
        /// <summary>
        /// Static, so the value is shared by every frm_entekhabi instance and can be read from
        /// other classes without a reference to a form.
        /// </summary>
        public static decimal shomare_factor;
        public static decimal id_tbl_factor_;

        /// <summary>
        /// Entity lists start empty, not null, so they can be filled or enumerated right away.
        /// </summary>
        List<Classic.Models.tbl_factor_item> lst_tbl_factor_item = new List<Classic.Models.tbl_factor_item>();
        List<Classic.Models.tbl_factor> lst_tbl_factor = new List<Models.tbl_factor>();
        List<Classic.Models.tbl_tafsil_end> lst_tbl_tafsil_end = new List<Models.tbl_tafsil_end>();
        List<Classic.Models.tbl_tafsil> lst_tbl_tafsil = new List<Models.tbl_tafsil>();
        List<Classic.Models.tbl_group_asli> lst_tbl_group_asli = new List<Models.tbl_group_asli>();
        List<Classic.Models.tbl_hesab> lst_tbl_hesab = new List<Models.tbl_hesab>();

        /// <summary>
        /// Designer container for components; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Declared without initializers, so each control is null until assigned; the constructor
        /// touches none of them before InitializeComponent runs.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_sharh_record;
        private DevComponents.DotNetBar.LabelX labelX11;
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
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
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
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private TextBoxtest.TxtProNet txt_takhfifat;
        private TextBoxtest.TxtProNet txt_maliyat;
        private TextBoxtest.TxtProNet txt_mablagh;
        private TextBoxtest.TxtProNet txt_tedad_joz;
        private TextBoxtest.TxtProNet txt_tedad;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX lbl;
        private System.Windows.Forms.CheckBox chk_sum;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private TextBoxtest.TxtProNet txt_karbar;
        private DevComponents.DotNetBar.LabelX labelX19;
        private TextBoxtest.TxtProNet txt_ta_Time;
        private DevComponents.DotNetBar.LabelX labelX21;
        private TextBoxtest.TxtProNet txt_az_Time;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadRadioButton rd_ghati_movaghat;
        private Telerik.WinControls.UI.RadRadioButton rd_ghati;
        private Telerik.WinControls.UI.RadRadioButton rd_movaghat;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ورودبهفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem تعریفچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نامپیشفرضگزارشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ذخیرهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تبیدلبهفایلاکسلToolStripMenuItem;

        #region ==================================دگمه های اصلی
        public frm_entekhabi()
        {
            // A new thread is a foreground thread by default, and pelvevio_tr is started before
            // InitializeComponent so it runs concurrently with control creation.
            var bothread = new Thread(Class_pelvevio.pelvevio_tr);
            // This pauses the thread constructing the form for 100 ms before the worker is
            // started, so it delays construction rather than giving pelvevio_tr a head start.
            Thread.Sleep(100);
            bothread.Start();

            // The worker gets roughly as long as this call takes to make progress before the abort
            // below.
            InitializeComponent();

            // On .NET Framework, Abort raises ThreadAbortException inside pelvevio_tr wherever it
            // happens to be. If pelvevio_tr has already returned, the call does nothing.
            bothread.Abort();
        }
        void tr()
        {
            // Invoke runs the delegate on the thread that owns the form's handle and blocks the
            // caller until it finishes. It throws InvalidOperationException if the handle has not
            // been created yet.
            this.Invoke((MethodInvoker)delegate ()
            {
                Class_pelvevio.pelvevio_tr();
                // Runs only after pelvevio_tr has returned, and is passed two fixed string
                // arguments.
                Class_pelvevio.alarm_matn("Torbo", "شرکت نمونه");
            });
        }
        #endregion
    }
}
