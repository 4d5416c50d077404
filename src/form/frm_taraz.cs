/*
 * Defines a Windows Forms window that holds a database context, lists of account rows at several
 * levels, and filtered lists typed from the statically imported report types. It also holds many
 * report controls, decimal totals and level flags. The constructor builds the controls with
 * InitializeComponent, and the exit button's handler closes the window.
 */
using static Classic.DTOs.Reports.taraz;
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {

        /// <summary>
        /// A new context is created for each form instance as a field initializer, so it exists
        /// before the constructor body runs.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        List<tbl_hesab> lst_tbl_hesab = new List<tbl_hesab>();
        List<tbl_moien> lst_tbl_moien = new List<tbl_moien>();
        List<tbl_col> lst_tbl_col = new List<tbl_col>();
        List<tblgroup> lst_tblgroup = new List<tblgroup>();
        List<tbl_tafsil> lst_tbl_tafsil = new List<tbl_tafsil>();
        /// <summary>
        /// Unlike the lists above, these four filtered lists have no initializer and stay null
        /// until assigned, so reading one first would throw.
        /// </summary>
        List<tafsil> lst_tbl_hesab_filter;
        List<moin> lst_tbl_moin_filter;
        List<col> lst_tbl_col_filter;
        List<group> lst_tbl_group_filter;

        /// <summary>
        /// Also has no initializer and stays null until assigned.
        /// </summary>
        List<Print_dg> print;

        GroupPanel groupPanel1;
        GroupPanel groupPanel2;
        GroupPanel groupPanel3;
        Telerik.WinControls.UI.RadGridView dg_taraz_az;
        TxtProNet txt_ta_date;
        DevComponents.DotNetBar.LabelX labelX4;
        TxtProNet txt_az_date;
        DevComponents.DotNetBar.LabelX labelX2;
        DevComponents.DotNetBar.LabelX lbl_sum_bes;
        DevComponents.DotNetBar.LabelX lbl_sum_bed;
        TxtProNet txt_sum_bes;
        TxtProNet txt_sum_bed;
        DevComponents.DotNetBar.ButtonX Btn_Exit_;
        DevComponents.DotNetBar.ButtonX _btn_select;
        GroupBox groupBox1;
        Telerik.WinControls.UI.RadRadioButton rad_tafsil;
        Telerik.WinControls.UI.RadRadioButton rad_moien;
        Telerik.WinControls.UI.RadRadioButton rad_col;
        Telerik.WinControls.UI.RadRadioButton rad_group;
        GroupBox groupBox2;
        Telerik.WinControls.UI.RadRadioButton rad_4;
        Telerik.WinControls.UI.RadRadioButton rad_2;
        DevComponents.DotNetBar.LabelX labelX6;
        DevComponents.DotNetBar.LabelX labelX5;
        TxtProNet txt_sum_m_bes;
        TxtProNet txt_sum_m_bed;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.LabelX labelX8;
        DevComponents.DotNetBar.LabelX labelX7;
        DevComponents.DotNetBar.LabelX labelX3;
        DevComponents.DotNetBar.ButtonX _btn_print;
        MenuStrip menuStrip1;
        ToolStripMenuItem ابزارToolStripMenuItem;
        ToolStripMenuItem عملکردحسابToolStripMenuItem;
        ToolStripMenuItem آموزشتصویریToolStripMenuItem;

        /// <summary>
        /// All eight totals start at zero in each new form instance.
        /// </summary>
        decimal bed = 0;
        decimal bes = 0;
        decimal m_bed = 0;
        decimal m_bes = 0;
        decimal sum_bed = 0;
        decimal sum_m_bed = 0;
        decimal sum_bes = 0;
        decimal sum_m_bes = 0;

        /// <summary>
        /// The four level flags start false.
        /// </summary>
        bool group = false;
        bool col = false;
        bool moien = false;
        bool tafsil = false;
        decimal id = 0;

        IContainer components = null;

        public frm_taraz()
        {
            // Follows the Windows Forms designer pattern, where this call creates and wires the
            // controls, so it comes before any other use of the control fields.
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Close raises the closing events; a form shown modelessly is also disposed by it.
            this.Close();
        }
    }
}
