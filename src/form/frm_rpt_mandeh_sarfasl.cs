/*
 * Declares and lays out the report form's controls: a filter box with code, date, group and
 * visitor ranges, a nine-column grid, and print, SMS and exit buttons. InitializeComponent builds
 * each control, adds it to its panel and hooks its events to the handlers in the other partial
 * file, keeping layout suspended until every child is added. Dispose releases the components
 * container before the base form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_rpt_mandeh_sarfasl
    {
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
            // components is non-null only when container-owned components were added, and
            // disposing is false on the finalizer path, where managed objects must not be touched.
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_mandeh_sarfasl));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.dg_mandeh_sarfasl = new Telerik.WinControls.UI.RadGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.راهنمایارسالپیامکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عملکردحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_ta_code_sarfasl = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_sarfasl = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_sarfasl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_sarfasl.MasterTemplate)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.dg_mandeh_sarfasl);
            this.groupPanel1.Controls.Add(this.menuStrip1);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(928, 701);
            // 
            // 
            // 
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
            this.groupPanel1.Text = "مانده سرفصل ها";
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.sms_32;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(92, 117);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Size = new System.Drawing.Size(98, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 37;
            this.btn_ok.Text = "ارسال پیام";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Tooltip = "برای راهنمایی از کلید F1 استفاده کنید";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(115, 152);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 2;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // dg_mandeh_sarfasl
            // 
            this.dg_mandeh_sarfasl.BackColor = System.Drawing.Color.White;
            this.dg_mandeh_sarfasl.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_mandeh_sarfasl.Font = new System.Drawing.Font("B Yekan", 9F);
            this.dg_mandeh_sarfasl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_mandeh_sarfasl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_mandeh_sarfasl.Location = new System.Drawing.Point(-3, 191);
            // 
            // 
            // 
            this.dg_mandeh_sarfasl.MasterTemplate.AllowAddNewRow = false;
            this.dg_mandeh_sarfasl.MasterTemplate.AllowRowReorder = true;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "cod_sarfasl";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.Name = "dg_cod_sarfasl";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 120;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_sarfasl";
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.Name = "dg_name_sarfasl";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.AllowReorder = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "mandeh";
            gridViewTextBoxColumn3.FormatString = "{0:#,###}";
            gridViewTextBoxColumn3.HeaderText = "مانده";
            gridViewTextBoxColumn3.Name = "dg_mandeh";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 250;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "selected_row";
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "selected_row";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "adress";
            gridViewTextBoxColumn4.HeaderText = "آدرس";
            gridViewTextBoxColumn4.Name = "adress";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "end_date";
            gridViewTextBoxColumn5.HeaderText = "آخرین فروش";
            gridViewTextBoxColumn5.Name = "end_date";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "mob";
            gridViewTextBoxColumn6.HeaderText = "تلفن";
            gridViewTextBoxColumn6.Name = "mob";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "mob1";
            gridViewTextBoxColumn7.HeaderText = "موبایل";
            gridViewTextBoxColumn7.Name = "mob1";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "status";
            gridViewTextBoxColumn8.HeaderText = "وضعیت ارسال";
            gridViewTextBoxColumn8.Name = "status";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 56;
            this.dg_mandeh_sarfasl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.dg_mandeh_sarfasl.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_mandeh_sarfasl.MasterTemplate.EnableFiltering = true;
            this.dg_mandeh_sarfasl.MasterTemplate.MultiSelect = true;
            this.dg_mandeh_sarfasl.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.dg_mandeh_sarfasl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_mandeh_sarfasl.Name = "dg_mandeh_sarfasl";
            this.dg_mandeh_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_mandeh_sarfasl.Size = new System.Drawing.Size(923, 426);
            this.dg_mandeh_sarfasl.TabIndex = 36;
            this.dg_mandeh_sarfasl.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dg_mandeh_sarfasl_CellClick);
            this.dg_mandeh_sarfasl.CellMouseMove += new Telerik.WinControls.UI.CellMouseMoveEventHandler(this.dg_mandeh_sarfasl_CellMouseMove);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem,
            this.گزارشاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(922, 26);
            this.menuStrip1.TabIndex = 35;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.راهنمایارسالپیامکToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(39, 22);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // راهنمایارسالپیامکToolStripMenuItem
            // 
            this.راهنمایارسالپیامکToolStripMenuItem.Name = "راهنمایارسالپیامکToolStripMenuItem";
            this.راهنمایارسالپیامکToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.راهنمایارسالپیامکToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.راهنمایارسالپیامکToolStripMenuItem.Text = "راهنمای ارسال پیامک";
            this.راهنمایارسالپیامکToolStripMenuItem.Click += new System.EventHandler(this.راهنمایارسالپیامکToolStripMenuItem_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملکردحسابToolStripMenuItem});
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // عملکردحسابToolStripMenuItem
            // 
            this.عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            this.عملکردحسابToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.عملکردحسابToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Classic.Properties.Resources.Bar_Chart_icon;
            this.pictureBox1.Location = new System.Drawing.Point(9, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 61);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(9, 152);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(100, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 1;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.btn_search_);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.txt_ta_code_sarfasl);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_code_sarfasl);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Location = new System.Drawing.Point(196, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(724, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر کردن اطلاعات :";
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ta_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_ta_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_ta_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ta_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_ta_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ta_grouh.Location = new System.Drawing.Point(186, 128);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_ta_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_ta_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_ta_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ta_grouh.TabIndex = 48;
            this.btn_ta_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // txt_ta_grouh
            // 
            // 
            // 
            // 
            this.txt_ta_grouh.AutoSprator = false;
            this.txt_ta_grouh.EnterToTab = true;
            this.txt_ta_grouh.EscToClose = false;
            this.txt_ta_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_grouh.FocusTextSelect = true;
            this.txt_ta_grouh.Location = new System.Drawing.Point(219, 128);
            this.txt_ta_grouh.MessageEmptyShowDialog = false;
            this.txt_ta_grouh.MessegeEmpty = "";
            this.txt_ta_grouh.MessegeEmptyInFormRight = true;
            this.txt_ta_grouh.MessegeEmptyShowInForm = false;
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(86, 26);
            this.txt_ta_grouh.TabIndex = 42;
            this.txt_ta_grouh.TypeAllChar = false;
            this.txt_ta_grouh.TypeDateShamsi = false;
            this.txt_ta_grouh.TypeEnglishOnly = false;
            this.txt_ta_grouh.TypeFarsiOnly = false;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.TypeOtherChar = "";
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(504, 128);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 49;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // txt_az_grouh
            // 
            // 
            // 
            // 
            this.txt_az_grouh.AutoSprator = false;
            this.txt_az_grouh.EnterToTab = true;
            this.txt_az_grouh.EscToClose = false;
            this.txt_az_grouh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_grouh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_grouh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_grouh.FocusTextSelect = true;
            this.txt_az_grouh.Location = new System.Drawing.Point(537, 128);
            this.txt_az_grouh.MessageEmptyShowDialog = false;
            this.txt_az_grouh.MessegeEmpty = "";
            this.txt_az_grouh.MessegeEmptyInFormRight = true;
            this.txt_az_grouh.MessegeEmptyShowInForm = false;
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(86, 26);
            this.txt_az_grouh.TabIndex = 43;
            this.txt_az_grouh.TypeAllChar = false;
            this.txt_az_grouh.TypeDateShamsi = false;
            this.txt_az_grouh.TypeEnglishOnly = false;
            this.txt_az_grouh.TypeFarsiOnly = false;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.TypeOtherChar = "";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(314, 130);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(87, 23);
            this.labelX18.TabIndex = 44;
            this.labelX18.Text = "تا کد گروه اصلی :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_ta_grouh
            // 
            // 
            // 
            // 
            this.lbl_ta_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ta_grouh.Location = new System.Drawing.Point(89, 130);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_ta_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_ta_grouh.TabIndex = 45;
            // 
            // lbl_az_grouh
            // 
            // 
            // 
            // 
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(407, 130);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(91, 23);
            this.lbl_az_grouh.TabIndex = 46;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(629, 130);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(87, 23);
            this.labelX17.TabIndex = 47;
            this.labelX17.Text = "از کد گروه اصلی :";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(227, 95);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 11;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(505, 95);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 10;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(227, 62);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 9;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(505, 62);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 8;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(505, 21);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 1;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // txt_ta_date
            // 
            // 
            // 
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(261, 95);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(100, 26);
            this.txt_ta_date.TabIndex = 3;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_date_KeyDown);
            // 
            // txt_ta_code_sarfasl
            // 
            // 
            // 
            // 
            this.txt_ta_code_sarfasl.AutoSprator = false;
            this.txt_ta_code_sarfasl.EnterToTab = true;
            this.txt_ta_code_sarfasl.EscToClose = true;
            this.txt_ta_code_sarfasl.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_code_sarfasl.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_code_sarfasl.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_code_sarfasl.FocusTextSelect = true;
            this.txt_ta_code_sarfasl.Location = new System.Drawing.Point(261, 62);
            this.txt_ta_code_sarfasl.MaxLength = 8;
            this.txt_ta_code_sarfasl.MessageEmptyShowDialog = false;
            this.txt_ta_code_sarfasl.MessegeEmpty = "";
            this.txt_ta_code_sarfasl.MessegeEmptyInFormRight = true;
            this.txt_ta_code_sarfasl.MessegeEmptyShowInForm = false;
            this.txt_ta_code_sarfasl.Name = "txt_ta_code_sarfasl";
            this.txt_ta_code_sarfasl.Size = new System.Drawing.Size(100, 26);
            this.txt_ta_code_sarfasl.TabIndex = 1;
            this.txt_ta_code_sarfasl.TypeAllChar = false;
            this.txt_ta_code_sarfasl.TypeDateShamsi = false;
            this.txt_ta_code_sarfasl.TypeEnglishOnly = false;
            this.txt_ta_code_sarfasl.TypeFarsiOnly = false;
            this.txt_ta_code_sarfasl.TypeNumricOnly = true;
            this.txt_ta_code_sarfasl.TypeOtherChar = "";
            this.txt_ta_code_sarfasl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_code_sarfasl_KeyDown);
            this.txt_ta_code_sarfasl.Leave += new System.EventHandler(this.txt_ta_code_sarfasl_Leave);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(367, 95);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(367, 62);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 27;
            this.labelX4.Text = " تا کد سرفصل :";
            // 
            // txt_az_date
            // 
            // 
            // 
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(539, 95);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 26);
            this.txt_az_date.TabIndex = 2;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_date_KeyDown);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(645, 99);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 29;
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_code_sarfasl
            // 
            // 
            // 
            // 
            this.txt_az_code_sarfasl.AutoSprator = false;
            this.txt_az_code_sarfasl.EnterToTab = true;
            this.txt_az_code_sarfasl.EscToClose = true;
            this.txt_az_code_sarfasl.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_code_sarfasl.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_code_sarfasl.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_code_sarfasl.FocusTextSelect = true;
            this.txt_az_code_sarfasl.Location = new System.Drawing.Point(539, 62);
            this.txt_az_code_sarfasl.MaxLength = 8;
            this.txt_az_code_sarfasl.MessageEmptyShowDialog = false;
            this.txt_az_code_sarfasl.MessegeEmpty = "";
            this.txt_az_code_sarfasl.MessegeEmptyInFormRight = true;
            this.txt_az_code_sarfasl.MessegeEmptyShowInForm = false;
            this.txt_az_code_sarfasl.Name = "txt_az_code_sarfasl";
            this.txt_az_code_sarfasl.Size = new System.Drawing.Size(100, 26);
            this.txt_az_code_sarfasl.TabIndex = 0;
            this.txt_az_code_sarfasl.TypeAllChar = false;
            this.txt_az_code_sarfasl.TypeDateShamsi = false;
            this.txt_az_code_sarfasl.TypeEnglishOnly = false;
            this.txt_az_code_sarfasl.TypeFarsiOnly = false;
            this.txt_az_code_sarfasl.TypeNumricOnly = true;
            this.txt_az_code_sarfasl.TypeOtherChar = "";
            this.txt_az_code_sarfasl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_code_sarfasl_KeyDown);
            this.txt_az_code_sarfasl.Leave += new System.EventHandler(this.txt_az_code_sarfasl_Leave);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(645, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(72, 23);
            this.labelX3.TabIndex = 30;
            this.labelX3.Text = "از کد سرفصل :";
            // 
            // txt_code_visitor
            // 
            // 
            // 
            // 
            this.txt_code_visitor.AutoSprator = false;
            this.txt_code_visitor.EnterToTab = true;
            this.txt_code_visitor.EscToClose = true;
            this.txt_code_visitor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_code_visitor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_code_visitor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_code_visitor.FocusTextSelect = true;
            this.txt_code_visitor.Location = new System.Drawing.Point(612, 26);
            this.txt_code_visitor.MessageEmptyShowDialog = false;
            this.txt_code_visitor.MessegeEmpty = "";
            this.txt_code_visitor.MessegeEmptyInFormRight = true;
            this.txt_code_visitor.MessegeEmptyShowInForm = false;
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(27, 26);
            this.txt_code_visitor.TabIndex = 3;
            this.txt_code_visitor.TypeAllChar = false;
            this.txt_code_visitor.TypeDateShamsi = false;
            this.txt_code_visitor.TypeEnglishOnly = false;
            this.txt_code_visitor.TypeFarsiOnly = false;
            this.txt_code_visitor.TypeNumricOnly = true;
            this.txt_code_visitor.TypeOtherChar = "";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(645, 25);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(72, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txt_sum_tedad);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 642);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(928, 59);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 33;
            // 
            // txt_sum_tedad
            // 
            // 
            // 
            // 
            this.txt_sum_tedad.AutoSprator = false;
            this.txt_sum_tedad.EnterToTab = true;
            this.txt_sum_tedad.EscToClose = true;
            this.txt_sum_tedad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_tedad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_tedad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_tedad.FocusTextSelect = true;
            this.txt_sum_tedad.Location = new System.Drawing.Point(649, 2);
            this.txt_sum_tedad.MessageEmptyShowDialog = false;
            this.txt_sum_tedad.MessegeEmpty = "";
            this.txt_sum_tedad.MessegeEmptyInFormRight = true;
            this.txt_sum_tedad.MessegeEmptyShowInForm = false;
            this.txt_sum_tedad.Name = "txt_sum_tedad";
            this.txt_sum_tedad.Size = new System.Drawing.Size(134, 26);
            this.txt_sum_tedad.TabIndex = 39;
            this.txt_sum_tedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_sum_tedad.TypeAllChar = false;
            this.txt_sum_tedad.TypeDateShamsi = false;
            this.txt_sum_tedad.TypeEnglishOnly = false;
            this.txt_sum_tedad.TypeFarsiOnly = false;
            this.txt_sum_tedad.TypeNumricOnly = true;
            this.txt_sum_tedad.TypeOtherChar = "/";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(789, 2);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(129, 27);
            this.labelX10.TabIndex = 40;
            this.labelX10.Text = "جمع مانده سرفصل انتخابی :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 2);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 9;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_rpt_mandeh_sarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 701);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_rpt_mandeh_sarfasl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_rpt_mandeh_sarfasl_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_sarfasl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_sarfasl)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_code_sarfasl;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_code_sarfasl;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// Besides its Ctrl+Enter shortcut, this button receives focus when Enter is pressed in
        /// txt_ta_date.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عملکردحسابToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        /// <summary>
        /// Shows the sum of dg_mandeh over the grid's visible child rows, which sum_filter
        /// recomputes on every cell click or mouse move.
        /// </summary>
        private TextBoxtest.TxtProNet txt_sum_tedad;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Handlers look cells up by column Name (dg_cod_sarfasl, dg_mandeh, selected_row, mob1,
        /// status), not by FieldName, so renaming a column here breaks those lookups.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dg_mandeh_sarfasl;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        /// <summary>
        /// Sends one SMS for each checked row with a non-zero dg_mandeh and an 11-character mob1
        /// starting with 09. Other checked rows with a non-zero dg_mandeh get a status text
        /// instead.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private System.Windows.Forms.ToolStripMenuItem راهنمایارسالپیامکToolStripMenuItem;
    }
}
