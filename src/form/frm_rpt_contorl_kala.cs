/*
 * Declares one part of a Windows Forms form that holds a database context, a list of report rows,
 * a flag and its controls: DevComponents buttons, labels and group panels, TextBoxtest text boxes,
 * a Telerik grid and a menu strip. Each control field has no initializer, so it stays null until
 * assigned. The constructor's only step is InitializeComponent, so any code that touches these
 * fields must run after it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using TextBoxtest;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using DevComponents.DotNetBar.Controls;
namespace Classic.form
{
    public partial class frm_rpt_contorl_kala : Form
    {
        /// <summary>
        /// This field initializer runs before the constructor body, so each new form instance
        /// creates its own DatabaseContext before InitializeComponent is called.
        /// </summary>
        DatabaseContext db = new Models.DatabaseContext();
        /// <summary>
        /// The list has no initializer and stays null until assigned, so code that reads it before
        /// then must allow for null.
        /// </summary>
        private List<class_report.rpt_control_kala> li;
        /// <summary>
        /// Every new form instance starts with this flag set to false.
        /// </summary>
        bool mozon = false;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        /// <summary>
        /// The Telerik grid field stays null until InitializeComponent or other code assigns it.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private System.Windows.Forms.ToolStripMenuItem تعریفچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نمایشچاپسفارشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem نامپیشفرضگزارشToolStripMenuItem;
        /// <summary>
        /// In the usual WinForms pattern, this container collects non-control components for
        /// disposal along with the form, and it starts as null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frm_rpt_contorl_kala()
        {
            // This must run before any control field is touched, because until then those fields
            // are null and using them would throw NullReferenceException.
            InitializeComponent();
        }
    }
}
