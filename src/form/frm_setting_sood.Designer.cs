using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using Classic.Models;

using BehComponents;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Classic.form
{
    partial class frm_setting_sood
    {
        private GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX lbl_forosh;
        private TextBoxtest.TxtProNet txt_forosh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.GroupBox groupBox3;
        private TextBoxtest.TxtProNet txt_sood_va_zian;
        private System.Windows.Forms.GroupBox groupBox2;
        private TextBoxtest.TxtProNet txt_movaghat;
        private System.Windows.Forms.ListBox lst_name;
        private System.Windows.Forms.ListBox lst_cod;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX lbl_7;
        private TextBoxtest.TxtProNet txt_mojodi_kala;
        private DevComponents.DotNetBar.LabelX lbl_5;
        private TextBoxtest.TxtProNet txt_takhfifat_kharid;
        private DevComponents.DotNetBar.LabelX lbl_3;
        private DevComponents.DotNetBar.LabelX lbl_6;
        private TextBoxtest.TxtProNet txt_kharid;
        private DevComponents.DotNetBar.LabelX lbl_4;
        private DevComponents.DotNetBar.LabelX lbl_1;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lbl_2;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_bargasht_az_forosh;
        private TextBoxtest.TxtProNet txt_haml;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_bargasht_az_kharid;
        private DevComponents.DotNetBar.LabelX labelX13;
        private TextBoxtest.TxtProNet txt_takhfif_forosh;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbl_8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private ButtonX _btn_delete;

        Classic.Models.DatabaseContext db = new Classic.Models.DatabaseContext();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_setting_sood));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_8 = new DevComponents.DotNetBar.LabelX();
            this.txt_sood_va_zian = new TextBoxtest.TxtProNet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_movaghat = new TextBoxtest.TxtProNet();
            this.lst_name = new System.Windows.Forms.ListBox();
            this.lst_cod = new System.Windows.Forms.ListBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_7 = new DevComponents.DotNetBar.LabelX();
            this.txt_mojodi_kala = new TextBoxtest.TxtProNet();
            this.lbl_5 = new DevComponents.DotNetBar.LabelX();
            this.txt_takhfifat_kharid = new TextBoxtest.TxtProNet();
            this.lbl_3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_6 = new DevComponents.DotNetBar.LabelX();
            this.txt_kharid = new TextBoxtest.TxtProNet();
            this.lbl_4 = new DevComponents.DotNetBar.LabelX();
            this.lbl_1 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lbl_2 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_bargasht_az_forosh = new TextBoxtest.TxtProNet();
            this.txt_haml = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_bargasht_az_kharid = new TextBoxtest.TxtProNet();
            this.lbl_forosh = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txt_takhfif_forosh = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_forosh = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ribbonClientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox3);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.ribbonClientPanel1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(882, 501);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "تنظیمات مربوط به سود و زیان";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.lbl_8);
            this.groupBox3.Controls.Add(this.txt_sood_va_zian);
            this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox3.Location = new System.Drawing.Point(35, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(337, 57);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "کد اصلی سود و زیان ";
            // 
            // lbl_8
            // 
            this.lbl_8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_8.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_8.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_8.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_8.Location = new System.Drawing.Point(6, 24);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_8.Size = new System.Drawing.Size(172, 23);
            this.lbl_8.TabIndex = 26;
            this.lbl_8.Text = "0";
            // 
            // txt_sood_va_zian
            // 
            this.txt_sood_va_zian.AutoSprator = false;
            this.txt_sood_va_zian.EnterToTab = true;
            this.txt_sood_va_zian.EscToClose = true;
            this.txt_sood_va_zian.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sood_va_zian.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sood_va_zian.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sood_va_zian.FocusTextSelect = true;
            this.txt_sood_va_zian.Location = new System.Drawing.Point(184, 22);
            this.txt_sood_va_zian.MessageEmptyShowDialog = false;
            this.txt_sood_va_zian.MessegeEmpty = "";
            this.txt_sood_va_zian.MessegeEmptyInFormRight = true;
            this.txt_sood_va_zian.MessegeEmptyShowInForm = false;
            this.txt_sood_va_zian.Name = "txt_sood_va_zian";
            this.txt_sood_va_zian.Size = new System.Drawing.Size(151, 27);
            this.txt_sood_va_zian.TabIndex = 0;
            this.txt_sood_va_zian.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sood_va_zian.TypeAllChar = false;
            this.txt_sood_va_zian.TypeDateShamsi = false;
            this.txt_sood_va_zian.TypeEnglishOnly = false;
            this.txt_sood_va_zian.TypeFarsiOnly = false;
            this.txt_sood_va_zian.TypeNumricOnly = true;
            this.txt_sood_va_zian.TypeOtherChar = "";
            this.txt_sood_va_zian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sood_va_zian_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this._btn_delete);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.txt_movaghat);
            this.groupBox2.Controls.Add(this.lst_name);
            this.groupBox2.Controls.Add(this.lst_cod);
            this.groupBox2.Controls.Add(this.labelX19);
            this.groupBox2.Location = new System.Drawing.Point(29, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(343, 330);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " لیست کد های موقت مربوط به سود و زیان ";
            // 
            // txt_movaghat
            // 
            this.txt_movaghat.AutoSprator = false;
            this.txt_movaghat.EnterToTab = true;
            this.txt_movaghat.EscToClose = true;
            this.txt_movaghat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_movaghat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_movaghat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_movaghat.FocusTextSelect = true;
            this.txt_movaghat.Location = new System.Drawing.Point(6, 35);
            this.txt_movaghat.MessageEmptyShowDialog = false;
            this.txt_movaghat.MessegeEmpty = "";
            this.txt_movaghat.MessegeEmptyInFormRight = true;
            this.txt_movaghat.MessegeEmptyShowInForm = false;
            this.txt_movaghat.Name = "txt_movaghat";
            this.txt_movaghat.Size = new System.Drawing.Size(203, 27);
            this.txt_movaghat.TabIndex = 0;
            this.txt_movaghat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_movaghat.TypeAllChar = false;
            this.txt_movaghat.TypeDateShamsi = false;
            this.txt_movaghat.TypeEnglishOnly = false;
            this.txt_movaghat.TypeFarsiOnly = false;
            this.txt_movaghat.TypeNumricOnly = true;
            this.txt_movaghat.TypeOtherChar = "";
            this.txt_movaghat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_movaghat_KeyDown);
            // 
            // lst_name
            // 
            this.lst_name.FormattingEnabled = true;
            this.lst_name.ItemHeight = 20;
            this.lst_name.Location = new System.Drawing.Point(6, 63);
            this.lst_name.Name = "lst_name";
            this.lst_name.Size = new System.Drawing.Size(203, 224);
            this.lst_name.TabIndex = 26;
            this.lst_name.SelectedIndexChanged += new System.EventHandler(this.lst_name_SelectedIndexChanged);
            // 
            // lst_cod
            // 
            this.lst_cod.FormattingEnabled = true;
            this.lst_cod.ItemHeight = 20;
            this.lst_cod.Location = new System.Drawing.Point(209, 63);
            this.lst_cod.Name = "lst_cod";
            this.lst_cod.Size = new System.Drawing.Size(126, 224);
            this.lst_cod.TabIndex = 26;
            this.lst_cod.SelectedIndexChanged += new System.EventHandler(this.lst_cod_SelectedIndexChanged);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(209, 37);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(126, 23);
            this.labelX19.TabIndex = 25;
            this.labelX19.Text = "کد موقت ";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lbl_7);
            this.groupBox1.Controls.Add(this.txt_mojodi_kala);
            this.groupBox1.Controls.Add(this.lbl_5);
            this.groupBox1.Controls.Add(this.txt_takhfifat_kharid);
            this.groupBox1.Controls.Add(this.lbl_3);
            this.groupBox1.Controls.Add(this.lbl_6);
            this.groupBox1.Controls.Add(this.txt_kharid);
            this.groupBox1.Controls.Add(this.lbl_4);
            this.groupBox1.Controls.Add(this.lbl_1);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.lbl_2);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.txt_bargasht_az_forosh);
            this.groupBox1.Controls.Add(this.txt_haml);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txt_bargasht_az_kharid);
            this.groupBox1.Controls.Add(this.lbl_forosh);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.txt_takhfif_forosh);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_forosh);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Location = new System.Drawing.Point(378, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 393);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "معرفی کد های موقت :";
            // 
            // lbl_7
            // 
            this.lbl_7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_7.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_7.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_7.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_7.Location = new System.Drawing.Point(18, 254);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_7.Size = new System.Drawing.Size(207, 23);
            this.lbl_7.TabIndex = 25;
            this.lbl_7.Text = "0";
            // 
            // txt_mojodi_kala
            // 
            this.txt_mojodi_kala.AutoSprator = false;
            this.txt_mojodi_kala.EnterToTab = true;
            this.txt_mojodi_kala.EscToClose = true;
            this.txt_mojodi_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mojodi_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mojodi_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mojodi_kala.FocusTextSelect = true;
            this.txt_mojodi_kala.Location = new System.Drawing.Point(231, 252);
            this.txt_mojodi_kala.MessageEmptyShowDialog = false;
            this.txt_mojodi_kala.MessegeEmpty = "";
            this.txt_mojodi_kala.MessegeEmptyInFormRight = true;
            this.txt_mojodi_kala.MessegeEmptyShowInForm = false;
            this.txt_mojodi_kala.Name = "txt_mojodi_kala";
            this.txt_mojodi_kala.Size = new System.Drawing.Size(131, 27);
            this.txt_mojodi_kala.TabIndex = 7;
            this.txt_mojodi_kala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mojodi_kala.TypeAllChar = false;
            this.txt_mojodi_kala.TypeDateShamsi = false;
            this.txt_mojodi_kala.TypeEnglishOnly = false;
            this.txt_mojodi_kala.TypeFarsiOnly = false;
            this.txt_mojodi_kala.TypeNumricOnly = true;
            this.txt_mojodi_kala.TypeOtherChar = "";
            this.txt_mojodi_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mojodi_kala_KeyDown);
            // 
            // lbl_5
            // 
            this.lbl_5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_5.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_5.Location = new System.Drawing.Point(18, 190);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_5.Size = new System.Drawing.Size(207, 23);
            this.lbl_5.TabIndex = 25;
            this.lbl_5.Text = "0";
            // 
            // txt_takhfifat_kharid
            // 
            this.txt_takhfifat_kharid.AutoSprator = false;
            this.txt_takhfifat_kharid.EnterToTab = true;
            this.txt_takhfifat_kharid.EscToClose = true;
            this.txt_takhfifat_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_takhfifat_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_takhfifat_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_takhfifat_kharid.FocusTextSelect = true;
            this.txt_takhfifat_kharid.Location = new System.Drawing.Point(231, 188);
            this.txt_takhfifat_kharid.MessageEmptyShowDialog = false;
            this.txt_takhfifat_kharid.MessegeEmpty = "";
            this.txt_takhfifat_kharid.MessegeEmptyInFormRight = true;
            this.txt_takhfifat_kharid.MessegeEmptyShowInForm = false;
            this.txt_takhfifat_kharid.Name = "txt_takhfifat_kharid";
            this.txt_takhfifat_kharid.Size = new System.Drawing.Size(131, 27);
            this.txt_takhfifat_kharid.TabIndex = 5;
            this.txt_takhfifat_kharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_takhfifat_kharid.TypeAllChar = false;
            this.txt_takhfifat_kharid.TypeDateShamsi = false;
            this.txt_takhfifat_kharid.TypeEnglishOnly = false;
            this.txt_takhfifat_kharid.TypeFarsiOnly = false;
            this.txt_takhfifat_kharid.TypeNumricOnly = true;
            this.txt_takhfifat_kharid.TypeOtherChar = "";
            this.txt_takhfifat_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_takhfifat_kharid_KeyDown);
            // 
            // lbl_3
            // 
            this.lbl_3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_3.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_3.Location = new System.Drawing.Point(18, 126);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_3.Size = new System.Drawing.Size(207, 23);
            this.lbl_3.TabIndex = 25;
            this.lbl_3.Text = "0";
            // 
            // lbl_6
            // 
            this.lbl_6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_6.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_6.Location = new System.Drawing.Point(18, 221);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_6.Size = new System.Drawing.Size(207, 23);
            this.lbl_6.TabIndex = 25;
            this.lbl_6.Text = "0";
            // 
            // txt_kharid
            // 
            this.txt_kharid.AutoSprator = false;
            this.txt_kharid.EnterToTab = true;
            this.txt_kharid.EscToClose = true;
            this.txt_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_kharid.FocusTextSelect = true;
            this.txt_kharid.Location = new System.Drawing.Point(231, 124);
            this.txt_kharid.MessageEmptyShowDialog = false;
            this.txt_kharid.MessegeEmpty = "";
            this.txt_kharid.MessegeEmptyInFormRight = true;
            this.txt_kharid.MessegeEmptyShowInForm = false;
            this.txt_kharid.Name = "txt_kharid";
            this.txt_kharid.Size = new System.Drawing.Size(131, 27);
            this.txt_kharid.TabIndex = 3;
            this.txt_kharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_kharid.TypeAllChar = false;
            this.txt_kharid.TypeDateShamsi = false;
            this.txt_kharid.TypeEnglishOnly = false;
            this.txt_kharid.TypeFarsiOnly = false;
            this.txt_kharid.TypeNumricOnly = true;
            this.txt_kharid.TypeOtherChar = "";
            this.txt_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_kharid_KeyDown);
            // 
            // lbl_4
            // 
            this.lbl_4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_4.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_4.Location = new System.Drawing.Point(18, 157);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_4.Size = new System.Drawing.Size(207, 23);
            this.lbl_4.TabIndex = 25;
            this.lbl_4.Text = "0";
            // 
            // lbl_1
            // 
            this.lbl_1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_1.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_1.Location = new System.Drawing.Point(18, 59);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_1.Size = new System.Drawing.Size(207, 23);
            this.lbl_1.TabIndex = 25;
            this.lbl_1.Text = "0";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(368, 254);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(114, 23);
            this.labelX14.TabIndex = 25;
            this.labelX14.Text = "موجودی کالا";
            // 
            // lbl_2
            // 
            this.lbl_2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_2.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_2.Location = new System.Drawing.Point(18, 93);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_2.Size = new System.Drawing.Size(207, 23);
            this.lbl_2.TabIndex = 25;
            this.lbl_2.Text = "0";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(368, 190);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(114, 23);
            this.labelX10.TabIndex = 25;
            this.labelX10.Text = "تخفیفات خرید";
            // 
            // txt_bargasht_az_forosh
            // 
            this.txt_bargasht_az_forosh.AutoSprator = false;
            this.txt_bargasht_az_forosh.EnterToTab = true;
            this.txt_bargasht_az_forosh.EscToClose = true;
            this.txt_bargasht_az_forosh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_bargasht_az_forosh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bargasht_az_forosh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_bargasht_az_forosh.FocusTextSelect = true;
            this.txt_bargasht_az_forosh.Location = new System.Drawing.Point(231, 57);
            this.txt_bargasht_az_forosh.MessageEmptyShowDialog = false;
            this.txt_bargasht_az_forosh.MessegeEmpty = "";
            this.txt_bargasht_az_forosh.MessegeEmptyInFormRight = true;
            this.txt_bargasht_az_forosh.MessegeEmptyShowInForm = false;
            this.txt_bargasht_az_forosh.Name = "txt_bargasht_az_forosh";
            this.txt_bargasht_az_forosh.Size = new System.Drawing.Size(131, 27);
            this.txt_bargasht_az_forosh.TabIndex = 1;
            this.txt_bargasht_az_forosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_bargasht_az_forosh.TypeAllChar = false;
            this.txt_bargasht_az_forosh.TypeDateShamsi = false;
            this.txt_bargasht_az_forosh.TypeEnglishOnly = false;
            this.txt_bargasht_az_forosh.TypeFarsiOnly = false;
            this.txt_bargasht_az_forosh.TypeNumricOnly = true;
            this.txt_bargasht_az_forosh.TypeOtherChar = "";
            this.txt_bargasht_az_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bargasht_az_forosh_KeyDown);
            // 
            // txt_haml
            // 
            this.txt_haml.AutoSprator = false;
            this.txt_haml.EnterToTab = true;
            this.txt_haml.EscToClose = true;
            this.txt_haml.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_haml.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_haml.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_haml.FocusTextSelect = true;
            this.txt_haml.Location = new System.Drawing.Point(231, 219);
            this.txt_haml.MessageEmptyShowDialog = false;
            this.txt_haml.MessegeEmpty = "";
            this.txt_haml.MessegeEmptyInFormRight = true;
            this.txt_haml.MessegeEmptyShowInForm = false;
            this.txt_haml.Name = "txt_haml";
            this.txt_haml.Size = new System.Drawing.Size(131, 27);
            this.txt_haml.TabIndex = 6;
            this.txt_haml.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_haml.TypeAllChar = false;
            this.txt_haml.TypeDateShamsi = false;
            this.txt_haml.TypeEnglishOnly = false;
            this.txt_haml.TypeFarsiOnly = false;
            this.txt_haml.TypeNumricOnly = true;
            this.txt_haml.TypeOtherChar = "";
            this.txt_haml.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_haml_KeyDown);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(368, 126);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(114, 23);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "خرید";
            // 
            // txt_bargasht_az_kharid
            // 
            this.txt_bargasht_az_kharid.AutoSprator = false;
            this.txt_bargasht_az_kharid.EnterToTab = true;
            this.txt_bargasht_az_kharid.EscToClose = true;
            this.txt_bargasht_az_kharid.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_bargasht_az_kharid.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_bargasht_az_kharid.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_bargasht_az_kharid.FocusTextSelect = true;
            this.txt_bargasht_az_kharid.Location = new System.Drawing.Point(231, 155);
            this.txt_bargasht_az_kharid.MessageEmptyShowDialog = false;
            this.txt_bargasht_az_kharid.MessegeEmpty = "";
            this.txt_bargasht_az_kharid.MessegeEmptyInFormRight = true;
            this.txt_bargasht_az_kharid.MessegeEmptyShowInForm = false;
            this.txt_bargasht_az_kharid.Name = "txt_bargasht_az_kharid";
            this.txt_bargasht_az_kharid.Size = new System.Drawing.Size(131, 27);
            this.txt_bargasht_az_kharid.TabIndex = 4;
            this.txt_bargasht_az_kharid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_bargasht_az_kharid.TypeAllChar = false;
            this.txt_bargasht_az_kharid.TypeDateShamsi = false;
            this.txt_bargasht_az_kharid.TypeEnglishOnly = false;
            this.txt_bargasht_az_kharid.TypeFarsiOnly = false;
            this.txt_bargasht_az_kharid.TypeNumricOnly = true;
            this.txt_bargasht_az_kharid.TypeOtherChar = "";
            this.txt_bargasht_az_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bargasht_az_kharid_KeyDown);
            // 
            // lbl_forosh
            // 
            this.lbl_forosh.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_forosh.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lbl_forosh.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BlockNavigatorToolboxShadow;
            this.lbl_forosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_forosh.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_forosh.Location = new System.Drawing.Point(18, 26);
            this.lbl_forosh.Name = "lbl_forosh";
            this.lbl_forosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_forosh.Size = new System.Drawing.Size(207, 23);
            this.lbl_forosh.TabIndex = 25;
            this.lbl_forosh.Text = "0";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(368, 221);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(114, 23);
            this.labelX13.TabIndex = 25;
            this.labelX13.Text = "هزینه حمل";
            // 
            // txt_takhfif_forosh
            // 
            this.txt_takhfif_forosh.AutoSprator = false;
            this.txt_takhfif_forosh.EnterToTab = true;
            this.txt_takhfif_forosh.EscToClose = true;
            this.txt_takhfif_forosh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_takhfif_forosh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_takhfif_forosh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_takhfif_forosh.FocusTextSelect = true;
            this.txt_takhfif_forosh.Location = new System.Drawing.Point(231, 91);
            this.txt_takhfif_forosh.MessageEmptyShowDialog = false;
            this.txt_takhfif_forosh.MessegeEmpty = "";
            this.txt_takhfif_forosh.MessegeEmptyInFormRight = true;
            this.txt_takhfif_forosh.MessegeEmptyShowInForm = false;
            this.txt_takhfif_forosh.Name = "txt_takhfif_forosh";
            this.txt_takhfif_forosh.Size = new System.Drawing.Size(131, 27);
            this.txt_takhfif_forosh.TabIndex = 2;
            this.txt_takhfif_forosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_takhfif_forosh.TypeAllChar = false;
            this.txt_takhfif_forosh.TypeDateShamsi = false;
            this.txt_takhfif_forosh.TypeEnglishOnly = false;
            this.txt_takhfif_forosh.TypeFarsiOnly = false;
            this.txt_takhfif_forosh.TypeNumricOnly = true;
            this.txt_takhfif_forosh.TypeOtherChar = "";
            this.txt_takhfif_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_takhfif_forosh_KeyDown);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(368, 157);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(114, 23);
            this.labelX9.TabIndex = 25;
            this.labelX9.Text = "برگشت از خرید";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(368, 59);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(114, 23);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "برگشت از فروش";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(368, 93);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(114, 23);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "تخفیفات فروش";
            // 
            // txt_forosh
            // 
            this.txt_forosh.AutoSprator = false;
            this.txt_forosh.EnterToTab = true;
            this.txt_forosh.EscToClose = true;
            this.txt_forosh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_forosh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_forosh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_forosh.FocusTextSelect = true;
            this.txt_forosh.Location = new System.Drawing.Point(231, 24);
            this.txt_forosh.MessageEmptyShowDialog = false;
            this.txt_forosh.MessegeEmpty = "";
            this.txt_forosh.MessegeEmptyInFormRight = true;
            this.txt_forosh.MessegeEmptyShowInForm = false;
            this.txt_forosh.Name = "txt_forosh";
            this.txt_forosh.Size = new System.Drawing.Size(131, 27);
            this.txt_forosh.TabIndex = 0;
            this.txt_forosh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_forosh.TypeAllChar = false;
            this.txt_forosh.TypeDateShamsi = false;
            this.txt_forosh.TypeEnglishOnly = false;
            this.txt_forosh.TypeFarsiOnly = false;
            this.txt_forosh.TypeNumricOnly = true;
            this.txt_forosh.TypeOtherChar = "";
            this.txt_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_forosh_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(368, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(114, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "فروش ";
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.Controls.Add(this._btn_save);
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 440);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(876, 33);
            this.ribbonClientPanel1.TabIndex = 3;
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 5;
            this._btn_save.Location = new System.Drawing.Point(795, 2);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 0;
            this._btn_save.Text = "  ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(6, 2);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(27, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("B Yekan", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX2.ForeColor = System.Drawing.Color.Maroon;
            this.labelX2.Location = new System.Drawing.Point(78, 309);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(188, 15);
            this.labelX2.TabIndex = 28;
            this.labelX2.Text = "از لیست بالا انتخاب و سپس دکمه حذف را فشار دهید ";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("B Yekan", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX4.ForeColor = System.Drawing.Color.Maroon;
            this.labelX4.Location = new System.Drawing.Point(78, 290);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(188, 15);
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "برای حذف کد های  موقت باید ابتدا کد مربوطه را ";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.Location = new System.Drawing.Point(272, 293);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(63, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 29;
            this._btn_delete.Text = "  حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // frm_setting_sood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 501);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_setting_sood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_setting_sood_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
