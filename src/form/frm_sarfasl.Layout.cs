/*
 * Builds four tabbed grids, each bound to its own BindingSource, with entry boxes, edit buttons
 * and a shared search bar.
 */
using DevComponents.DotNetBar;
using System;
using System.CodeDom;
using Classic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using TextBoxtest;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        /// <summary>
        /// Layout is suspended while controls are built and resumed at the end, so placement
        /// happens only once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sarfasl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rd_taf = new System.Windows.Forms.RadioButton();
            this.rd_moien = new System.Windows.Forms.RadioButton();
            this.rd_col = new System.Windows.Forms.RadioButton();
            this.txt_search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_closed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.bs_tafsili = new System.Windows.Forms.BindingSource(this.components);
            this.btn_add_tafsil = new DevComponents.DotNetBar.ButtonX();
            this.btn_delete_tafsil = new DevComponents.DotNetBar.ButtonX();
            this.btn_edit_tafsil = new DevComponents.DotNetBar.ButtonX();
            this.btn_save_tafsil = new DevComponents.DotNetBar.ButtonX();
            this.txt_name_tafsil = new TextBoxtest.TxtProNet();
            this.txt_cod_tafsil = new TextBoxtest.TxtProNet();
            this.dg_tafsili = new System.Windows.Forms.DataGridView();
            this.idtbltafsilDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblmoienfkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblsalemaliFKDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblsalemaliDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_tafsil = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_add_moien = new DevComponents.DotNetBar.ButtonX();
            this.btn_edit_moien = new DevComponents.DotNetBar.ButtonX();
            this.btn_save_moien = new DevComponents.DotNetBar.ButtonX();
            this.btn_del_moien = new DevComponents.DotNetBar.ButtonX();
            this.txt_name_moien = new TextBoxtest.TxtProNet();
            this.txt_cod_moien = new TextBoxtest.TxtProNet();
            this.dg_moien = new System.Windows.Forms.DataGridView();
            this.idtblmoienDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblcolfkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblsalemaliFKDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblsalemaliDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs_moien = new System.Windows.Forms.BindingSource(this.components);
            this.tab_moien = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb_mahiyat_hesab = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.cmb_noe_hesab = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.t = new DevComponents.Editors.ComboItem();
            this.s = new DevComponents.Editors.ComboItem();
            this.sayer = new DevComponents.Editors.ComboItem();
            this._btn_add_col = new DevComponents.DotNetBar.ButtonX();
            this._btn_del_col = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit_col = new DevComponents.DotNetBar.ButtonX();
            this._btn_save_col = new DevComponents.DotNetBar.ButtonX();
            this.txt_name_col = new TextBoxtest.TxtProNet();
            this.txt_cod_col = new TextBoxtest.TxtProNet();
            this.dg_col = new System.Windows.Forms.DataGridView();
            this.idtblcolDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noehesabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblgroupFKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblsalemaliFKDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mahiyathesabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblsalemaliDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs_col = new System.Windows.Forms.BindingSource(this.components);
            this.tab_col = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._btn_add_group = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit_group = new DevComponents.DotNetBar.ButtonX();
            this._btn_save_group = new DevComponents.DotNetBar.ButtonX();
            this.txt_name_group = new TextBoxtest.TxtProNet();
            this.txt_cod_group = new TextBoxtest.TxtProNet();
            this.dg_group = new System.Windows.Forms.DataGridView();
            this.idtblgroupDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idtblsalemaliFKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblsalemaliDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs_group = new System.Windows.Forms.BindingSource(this.components);
            this.tab_group = new DevComponents.DotNetBar.SuperTabItem();
            this.btn_Exit = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tafsili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tafsili)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_moien)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_col)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_col)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_group)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(823, 371);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Controls.Add(this.rd_taf);
            this.groupPanel1.Controls.Add(this.rd_moien);
            this.groupPanel1.Controls.Add(this.rd_col);
            this.groupPanel1.Controls.Add(this.txt_search);
            this.groupPanel1.Controls.Add(this.superTabControl1);
            this.groupPanel1.Controls.Add(this.btn_Exit);
            // 
            // rd_taf
            // 
            this.rd_taf.AutoSize = true;
            this.rd_taf.BackColor = System.Drawing.Color.Transparent;
            this.rd_taf.Checked = true;
            this.rd_taf.Location = new System.Drawing.Point(335, 335);
            this.rd_taf.Name = "rd_taf";
            this.rd_taf.Size = new System.Drawing.Size(60, 24);
            this.rd_taf.TabIndex = 22;
            this.rd_taf.TabStop = true;
            this.rd_taf.Text = "تفصیل";
            this.rd_taf.UseVisualStyleBackColor = false;
            // 
            // rd_moien
            // 
            this.rd_moien.AutoSize = true;
            this.rd_moien.BackColor = System.Drawing.Color.Transparent;
            this.rd_moien.Location = new System.Drawing.Point(451, 335);
            this.rd_moien.Name = "rd_moien";
            this.rd_moien.Size = new System.Drawing.Size(51, 24);
            this.rd_moien.TabIndex = 22;
            this.rd_moien.Text = "معین";
            this.rd_moien.UseVisualStyleBackColor = false;
            // 
            // rd_col
            // 
            this.rd_col.AutoSize = true;
            this.rd_col.BackColor = System.Drawing.Color.Transparent;
            this.rd_col.Location = new System.Drawing.Point(573, 335);
            this.rd_col.Name = "rd_col";
            this.rd_col.Size = new System.Drawing.Size(41, 24);
            this.rd_col.TabIndex = 22;
            this.rd_col.Text = "کل";
            this.rd_col.UseVisualStyleBackColor = false;
            // 
            // txt_search
            // 
            this.txt_search.Border.Class = "TextBoxBorder";
            this.txt_search.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_search.Location = new System.Drawing.Point(652, 335);
            this.txt_search.Name = "txt_search";
            this.txt_search.PreventEnterBeep = true;
            this.txt_search.Size = new System.Drawing.Size(149, 27);
            this.txt_search.TabIndex = 21;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_search.WatermarkText = ": جستجو بر اساس ";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.CloseBox,
            this.superTabControl1.ControlBox.MenuBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 1;
            this.superTabControl1.Size = new System.Drawing.Size(817, 329);
            this.superTabControl1.TabFont = new System.Drawing.Font("B Yekan", 9.75F);
            this.superTabControl1.TabIndex = 20;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tab_group,
            this.tab_col,
            this.tab_moien,
            this.tab_tafsil});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.groupBox4);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(817, 297);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tab_tafsil;
            this.superTabControlPanel4.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.chk_closed);
            this.groupBox4.Controls.Add(this.btn_add_tafsil);
            this.groupBox4.Controls.Add(this.btn_delete_tafsil);
            this.groupBox4.Controls.Add(this.btn_edit_tafsil);
            this.groupBox4.Controls.Add(this.btn_save_tafsil);
            this.groupBox4.Controls.Add(this.txt_name_tafsil);
            this.groupBox4.Controls.Add(this.txt_cod_tafsil);
            this.groupBox4.Controls.Add(this.dg_tafsili);
            this.groupBox4.Font = new System.Drawing.Font("B Yekan", 9F);
            this.groupBox4.Location = new System.Drawing.Point(6, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(808, 287);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "سرفصل های تفصیل";
            // 
            // chk_closed
            // 
            this.chk_closed.BackColor = System.Drawing.Color.Transparent;
            this.chk_closed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_closed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bs_tafsili, "C_closed", true));
            this.chk_closed.Location = new System.Drawing.Point(3, 180);
            this.chk_closed.Name = "chk_closed";
            this.chk_closed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_closed.Size = new System.Drawing.Size(66, 23);
            this.chk_closed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_closed.TabIndex = 40;
            this.chk_closed.Text = "بسته شود؟";
            // 
            // bs_tafsili
            // 
            this.bs_tafsili.DataSource = typeof(Models.tbl_tafsil);
            // 
            // btn_add_tafsil
            // 
            this.btn_add_tafsil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_tafsil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_add_tafsil.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add_tafsil.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_tafsil.Image")));
            this.btn_add_tafsil.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_add_tafsil.Location = new System.Drawing.Point(6, 23);
            this.btn_add_tafsil.Name = "btn_add_tafsil";
            this.btn_add_tafsil.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_tafsil.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btn_add_tafsil.Size = new System.Drawing.Size(54, 20);
            this.btn_add_tafsil.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_add_tafsil.TabIndex = 38;
            this.btn_add_tafsil.Text = "جدید";
            this.btn_add_tafsil.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_add_tafsil.Click += new System.EventHandler(this.btn_add_tafsil_Click);
            // 
            // btn_delete_tafsil
            // 
            this.btn_delete_tafsil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete_tafsil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_delete_tafsil.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_delete_tafsil.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete_tafsil.Image")));
            this.btn_delete_tafsil.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_delete_tafsil.Location = new System.Drawing.Point(6, 115);
            this.btn_delete_tafsil.Name = "btn_delete_tafsil";
            this.btn_delete_tafsil.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_delete_tafsil.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.btn_delete_tafsil.Size = new System.Drawing.Size(54, 20);
            this.btn_delete_tafsil.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_delete_tafsil.TabIndex = 39;
            this.btn_delete_tafsil.Text = "حذف";
            this.btn_delete_tafsil.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_delete_tafsil.Click += new System.EventHandler(this.btn_delete_tafsil_Click);
            // 
            // btn_edit_tafsil
            // 
            this.btn_edit_tafsil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_edit_tafsil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_edit_tafsil.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_edit_tafsil.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit_tafsil.Image")));
            this.btn_edit_tafsil.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_edit_tafsil.Location = new System.Drawing.Point(6, 70);
            this.btn_edit_tafsil.Name = "btn_edit_tafsil";
            this.btn_edit_tafsil.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_edit_tafsil.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btn_edit_tafsil.Size = new System.Drawing.Size(54, 20);
            this.btn_edit_tafsil.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_edit_tafsil.TabIndex = 37;
            this.btn_edit_tafsil.Text = "اصلاح";
            this.btn_edit_tafsil.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_edit_tafsil.Click += new System.EventHandler(this.btn_edit_tafsil_Click);
            // 
            // btn_save_tafsil
            // 
            this.btn_save_tafsil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save_tafsil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_save_tafsil.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save_tafsil.Image = ((System.Drawing.Image)(resources.GetObject("btn_save_tafsil.Image")));
            this.btn_save_tafsil.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_save_tafsil.Location = new System.Drawing.Point(6, 153);
            this.btn_save_tafsil.Name = "btn_save_tafsil";
            this.btn_save_tafsil.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_save_tafsil.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_save_tafsil.Size = new System.Drawing.Size(54, 20);
            this.btn_save_tafsil.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_save_tafsil.TabIndex = 36;
            this.btn_save_tafsil.Text = "ذخیره";
            this.btn_save_tafsil.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_save_tafsil.Click += new System.EventHandler(this.btn_save_tafsil_Click);
            // 
            // txt_name_tafsil
            // 
            this.txt_name_tafsil.AutoSprator = false;
            this.txt_name_tafsil.EnterToTab = true;
            this.txt_name_tafsil.EscToClose = true;
            this.txt_name_tafsil.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_tafsil.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_tafsil.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_tafsil.FocusTextSelect = true;
            this.txt_name_tafsil.Location = new System.Drawing.Point(78, 259);
            this.txt_name_tafsil.MessageEmptyShowDialog = false;
            this.txt_name_tafsil.MessegeEmpty = "";
            this.txt_name_tafsil.MessegeEmptyInFormRight = true;
            this.txt_name_tafsil.MessegeEmptyShowInForm = false;
            this.txt_name_tafsil.Name = "txt_name_tafsil";
            this.txt_name_tafsil.Size = new System.Drawing.Size(531, 26);
            this.txt_name_tafsil.TabIndex = 35;
            this.txt_name_tafsil.TypeAllChar = true;
            this.txt_name_tafsil.TypeDateShamsi = false;
            this.txt_name_tafsil.TypeEnglishOnly = false;
            this.txt_name_tafsil.TypeFarsiOnly = false;
            this.txt_name_tafsil.TypeNumricOnly = false;
            this.txt_name_tafsil.TypeOtherChar = "";
            this.txt_name_tafsil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_tafsil_KeyDown);
            // 
            // txt_cod_tafsil
            // 
            this.txt_cod_tafsil.AutoSprator = false;
            this.txt_cod_tafsil.EnterToTab = true;
            this.txt_cod_tafsil.EscToClose = true;
            this.txt_cod_tafsil.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_tafsil.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_tafsil.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_tafsil.FocusTextSelect = true;
            this.txt_cod_tafsil.Location = new System.Drawing.Point(608, 259);
            this.txt_cod_tafsil.MaxLength = 8;
            this.txt_cod_tafsil.MessageEmptyShowDialog = false;
            this.txt_cod_tafsil.MessegeEmpty = "";
            this.txt_cod_tafsil.MessegeEmptyInFormRight = true;
            this.txt_cod_tafsil.MessegeEmptyShowInForm = false;
            this.txt_cod_tafsil.Name = "txt_cod_tafsil";
            this.txt_cod_tafsil.Size = new System.Drawing.Size(187, 26);
            this.txt_cod_tafsil.TabIndex = 34;
            this.txt_cod_tafsil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cod_tafsil.TypeAllChar = false;
            this.txt_cod_tafsil.TypeDateShamsi = false;
            this.txt_cod_tafsil.TypeEnglishOnly = false;
            this.txt_cod_tafsil.TypeFarsiOnly = false;
            this.txt_cod_tafsil.TypeNumricOnly = true;
            this.txt_cod_tafsil.TypeOtherChar = "";
            // 
            // dg_tafsili
            // 
            this.dg_tafsili.AllowUserToAddRows = false;
            this.dg_tafsili.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_tafsili.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_tafsili.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_tafsili.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_tafsili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_tafsili.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idtbltafsilDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn3,
            this.idtblmoienfkDataGridViewTextBoxColumn,
            this.idtblsalemaliFKDataGridViewTextBoxColumn3,
            this.tblsalemaliDataGridViewTextBoxColumn3});
            this.dg_tafsili.DataSource = this.bs_tafsili;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_tafsili.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_tafsili.Location = new System.Drawing.Point(78, 23);
            this.dg_tafsili.MultiSelect = false;
            this.dg_tafsili.Name = "dg_tafsili";
            this.dg_tafsili.ReadOnly = true;
            this.dg_tafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_tafsili.RowHeadersWidth = 51;
            this.dg_tafsili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_tafsili.Size = new System.Drawing.Size(724, 234);
            this.dg_tafsili.TabIndex = 33;
            this.dg_tafsili.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_tafsili_CellClick);
            this.dg_tafsili.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_tafsili_CellDoubleClick);
            this.dg_tafsili.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dg_tafsili_DataBindingComplete);
            this.dg_tafsili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tafsili_KeyDown);
            // 
            // idtbltafsilDataGridViewTextBoxColumn
            // 
            this.idtbltafsilDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.idtbltafsilDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_tafsil";
            this.idtbltafsilDataGridViewTextBoxColumn.HeaderText = "کد";
            this.idtbltafsilDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtbltafsilDataGridViewTextBoxColumn.Name = "idtbltafsilDataGridViewTextBoxColumn";
            this.idtbltafsilDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtbltafsilDataGridViewTextBoxColumn.Width = 45;
            // 
            // nameDataGridViewTextBoxColumn3
            // 
            this.nameDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn3.DataPropertyName = "name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.nameDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.nameDataGridViewTextBoxColumn3.HeaderText = "نام";
            this.nameDataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.nameDataGridViewTextBoxColumn3.Name = "nameDataGridViewTextBoxColumn3";
            this.nameDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // idtblmoienfkDataGridViewTextBoxColumn
            // 
            this.idtblmoienfkDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_moien_fk";
            this.idtblmoienfkDataGridViewTextBoxColumn.HeaderText = "id_tbl_moien_fk";
            this.idtblmoienfkDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblmoienfkDataGridViewTextBoxColumn.Name = "idtblmoienfkDataGridViewTextBoxColumn";
            this.idtblmoienfkDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblmoienfkDataGridViewTextBoxColumn.Visible = false;
            this.idtblmoienfkDataGridViewTextBoxColumn.Width = 125;
            // 
            // idtblsalemaliFKDataGridViewTextBoxColumn3
            // 
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.DataPropertyName = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.HeaderText = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.Name = "idtblsalemaliFKDataGridViewTextBoxColumn3";
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.ReadOnly = true;
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.Visible = false;
            this.idtblsalemaliFKDataGridViewTextBoxColumn3.Width = 125;
            // 
            // tblsalemaliDataGridViewTextBoxColumn3
            // 
            this.tblsalemaliDataGridViewTextBoxColumn3.DataPropertyName = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn3.HeaderText = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.tblsalemaliDataGridViewTextBoxColumn3.Name = "tblsalemaliDataGridViewTextBoxColumn3";
            this.tblsalemaliDataGridViewTextBoxColumn3.ReadOnly = true;
            this.tblsalemaliDataGridViewTextBoxColumn3.Visible = false;
            this.tblsalemaliDataGridViewTextBoxColumn3.Width = 125;
            // 
            // tab_tafsil
            // 
            this.tab_tafsil.AttachedControl = this.superTabControlPanel4;
            this.tab_tafsil.GlobalItem = false;
            this.tab_tafsil.Name = "tab_tafsil";
            this.tab_tafsil.Text = "تفصیل";
            this.tab_tafsil.Click += new System.EventHandler(this.tab_tafsil_Click);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupBox3);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(817, 297);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tab_moien;
            this.superTabControlPanel3.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.btn_add_moien);
            this.groupBox3.Controls.Add(this.btn_edit_moien);
            this.groupBox3.Controls.Add(this.btn_save_moien);
            this.groupBox3.Controls.Add(this.btn_del_moien);
            this.groupBox3.Controls.Add(this.txt_name_moien);
            this.groupBox3.Controls.Add(this.txt_cod_moien);
            this.groupBox3.Controls.Add(this.dg_moien);
            this.groupBox3.Font = new System.Drawing.Font("B Yekan", 9F);
            this.groupBox3.Location = new System.Drawing.Point(6, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(802, 287);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "سرفصل های معین";
            // 
            // btn_add_moien
            // 
            this.btn_add_moien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_moien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_add_moien.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add_moien.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_moien.Image")));
            this.btn_add_moien.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_add_moien.Location = new System.Drawing.Point(6, 23);
            this.btn_add_moien.Name = "btn_add_moien";
            this.btn_add_moien.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_moien.Size = new System.Drawing.Size(54, 20);
            this.btn_add_moien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_add_moien.TabIndex = 38;
            this.btn_add_moien.Text = "جدید";
            this.btn_add_moien.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_add_moien.Click += new System.EventHandler(this.btn_add_moien_Click);
            // 
            // btn_edit_moien
            // 
            this.btn_edit_moien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_edit_moien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_edit_moien.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_edit_moien.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit_moien.Image")));
            this.btn_edit_moien.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_edit_moien.Location = new System.Drawing.Point(6, 75);
            this.btn_edit_moien.Name = "btn_edit_moien";
            this.btn_edit_moien.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_edit_moien.Size = new System.Drawing.Size(54, 20);
            this.btn_edit_moien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_edit_moien.TabIndex = 37;
            this.btn_edit_moien.Text = "اصلاح";
            this.btn_edit_moien.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_edit_moien.Click += new System.EventHandler(this.btn_edit_moien_Click);
            // 
            // btn_save_moien
            // 
            this.btn_save_moien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save_moien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_save_moien.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save_moien.Image = ((System.Drawing.Image)(resources.GetObject("btn_save_moien.Image")));
            this.btn_save_moien.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_save_moien.Location = new System.Drawing.Point(6, 182);
            this.btn_save_moien.Name = "btn_save_moien";
            this.btn_save_moien.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_save_moien.Size = new System.Drawing.Size(54, 20);
            this.btn_save_moien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_save_moien.TabIndex = 36;
            this.btn_save_moien.Text = "ذخیره";
            this.btn_save_moien.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_save_moien.Click += new System.EventHandler(this.btn_save_moien_Click);
            // 
            // btn_del_moien
            // 
            this.btn_del_moien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del_moien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_del_moien.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_del_moien.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_moien.Image")));
            this.btn_del_moien.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_del_moien.Location = new System.Drawing.Point(6, 127);
            this.btn_del_moien.Name = "btn_del_moien";
            this.btn_del_moien.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_del_moien.Size = new System.Drawing.Size(54, 20);
            this.btn_del_moien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_del_moien.TabIndex = 39;
            this.btn_del_moien.Text = "حذف";
            this.btn_del_moien.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_del_moien.Click += new System.EventHandler(this.btn_del_moien_Click);
            // 
            // txt_name_moien
            // 
            this.txt_name_moien.AutoSprator = false;
            this.txt_name_moien.EnterToTab = true;
            this.txt_name_moien.EscToClose = true;
            this.txt_name_moien.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_moien.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_moien.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_moien.FocusTextSelect = true;
            this.txt_name_moien.Location = new System.Drawing.Point(143, 259);
            this.txt_name_moien.MessageEmptyShowDialog = false;
            this.txt_name_moien.MessegeEmpty = "";
            this.txt_name_moien.MessegeEmptyInFormRight = true;
            this.txt_name_moien.MessegeEmptyShowInForm = false;
            this.txt_name_moien.Name = "txt_name_moien";
            this.txt_name_moien.Size = new System.Drawing.Size(458, 26);
            this.txt_name_moien.TabIndex = 35;
            this.txt_name_moien.TypeAllChar = true;
            this.txt_name_moien.TypeDateShamsi = false;
            this.txt_name_moien.TypeEnglishOnly = false;
            this.txt_name_moien.TypeFarsiOnly = false;
            this.txt_name_moien.TypeNumricOnly = false;
            this.txt_name_moien.TypeOtherChar = "";
            // 
            // txt_cod_moien
            // 
            this.txt_cod_moien.AutoSprator = false;
            this.txt_cod_moien.EnterToTab = true;
            this.txt_cod_moien.EscToClose = true;
            this.txt_cod_moien.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_moien.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_moien.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_moien.FocusTextSelect = true;
            this.txt_cod_moien.Location = new System.Drawing.Point(601, 259);
            this.txt_cod_moien.MaxLength = 8;
            this.txt_cod_moien.MessageEmptyShowDialog = false;
            this.txt_cod_moien.MessegeEmpty = "";
            this.txt_cod_moien.MessegeEmptyInFormRight = true;
            this.txt_cod_moien.MessegeEmptyShowInForm = false;
            this.txt_cod_moien.Name = "txt_cod_moien";
            this.txt_cod_moien.Size = new System.Drawing.Size(196, 26);
            this.txt_cod_moien.TabIndex = 34;
            this.txt_cod_moien.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cod_moien.TypeAllChar = false;
            this.txt_cod_moien.TypeDateShamsi = false;
            this.txt_cod_moien.TypeEnglishOnly = false;
            this.txt_cod_moien.TypeFarsiOnly = false;
            this.txt_cod_moien.TypeNumricOnly = true;
            this.txt_cod_moien.TypeOtherChar = "";
            // 
            // dg_moien
            // 
            this.dg_moien.AllowUserToAddRows = false;
            this.dg_moien.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_moien.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_moien.AutoGenerateColumns = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_moien.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_moien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_moien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idtblmoienDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn2,
            this.idtblcolfkDataGridViewTextBoxColumn,
            this.idtblsalemaliFKDataGridViewTextBoxColumn2,
            this.tblsalemaliDataGridViewTextBoxColumn2});
            this.dg_moien.DataSource = this.bs_moien;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_moien.DefaultCellStyle = dataGridViewCellStyle7;
            this.dg_moien.Location = new System.Drawing.Point(65, 23);
            this.dg_moien.MultiSelect = false;
            this.dg_moien.Name = "dg_moien";
            this.dg_moien.ReadOnly = true;
            this.dg_moien.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_moien.RowHeadersWidth = 51;
            this.dg_moien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_moien.Size = new System.Drawing.Size(731, 235);
            this.dg_moien.TabIndex = 33;
            this.dg_moien.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_moien_CellClick);
            // 
            // idtblmoienDataGridViewTextBoxColumn
            // 
            this.idtblmoienDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_moien";
            this.idtblmoienDataGridViewTextBoxColumn.HeaderText = "کد";
            this.idtblmoienDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblmoienDataGridViewTextBoxColumn.Name = "idtblmoienDataGridViewTextBoxColumn";
            this.idtblmoienDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblmoienDataGridViewTextBoxColumn.ToolTipText = "کد";
            this.idtblmoienDataGridViewTextBoxColumn.Width = 125;
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            this.nameDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "نام";
            this.nameDataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            this.nameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn2.ToolTipText = "نام";
            // 
            // idtblcolfkDataGridViewTextBoxColumn
            // 
            this.idtblcolfkDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_col_fk";
            this.idtblcolfkDataGridViewTextBoxColumn.HeaderText = "id_tbl_col_fk";
            this.idtblcolfkDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblcolfkDataGridViewTextBoxColumn.Name = "idtblcolfkDataGridViewTextBoxColumn";
            this.idtblcolfkDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblcolfkDataGridViewTextBoxColumn.Visible = false;
            this.idtblcolfkDataGridViewTextBoxColumn.Width = 125;
            // 
            // idtblsalemaliFKDataGridViewTextBoxColumn2
            // 
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.DataPropertyName = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.HeaderText = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.Name = "idtblsalemaliFKDataGridViewTextBoxColumn2";
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.Visible = false;
            this.idtblsalemaliFKDataGridViewTextBoxColumn2.Width = 125;
            // 
            // tblsalemaliDataGridViewTextBoxColumn2
            // 
            this.tblsalemaliDataGridViewTextBoxColumn2.DataPropertyName = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn2.HeaderText = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.tblsalemaliDataGridViewTextBoxColumn2.Name = "tblsalemaliDataGridViewTextBoxColumn2";
            this.tblsalemaliDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tblsalemaliDataGridViewTextBoxColumn2.Visible = false;
            this.tblsalemaliDataGridViewTextBoxColumn2.Width = 125;
            // 
            // bs_moien
            // 
            this.bs_moien.DataSource = typeof(Models.tbl_moien);
            // 
            // tab_moien
            // 
            this.tab_moien.AttachedControl = this.superTabControlPanel3;
            this.tab_moien.GlobalItem = false;
            this.tab_moien.Name = "tab_moien";
            this.tab_moien.Text = "معین";
            this.tab_moien.Click += new System.EventHandler(this.tab_moien_Click);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupBox2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(817, 297);
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.tab_col;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.cmb_mahiyat_hesab);
            this.groupBox2.Controls.Add(this.cmb_noe_hesab);
            this.groupBox2.Controls.Add(this._btn_add_col);
            this.groupBox2.Controls.Add(this._btn_del_col);
            this.groupBox2.Controls.Add(this._btn_edit_col);
            this.groupBox2.Controls.Add(this._btn_save_col);
            this.groupBox2.Controls.Add(this.txt_name_col);
            this.groupBox2.Controls.Add(this.txt_cod_col);
            this.groupBox2.Controls.Add(this.dg_col);
            this.groupBox2.Font = new System.Drawing.Font("B Yekan", 9F);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(810, 292);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سرفصل های کل";
            // 
            // cmb_mahiyat_hesab
            // 
            this.cmb_mahiyat_hesab.DisplayMember = "Text";
            this.cmb_mahiyat_hesab.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_mahiyat_hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mahiyat_hesab.ForeColor = System.Drawing.Color.Black;
            this.cmb_mahiyat_hesab.FormattingEnabled = true;
            this.cmb_mahiyat_hesab.ItemHeight = 21;
            this.cmb_mahiyat_hesab.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmb_mahiyat_hesab.Location = new System.Drawing.Point(278, 241);
            this.cmb_mahiyat_hesab.Name = "cmb_mahiyat_hesab";
            this.cmb_mahiyat_hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_mahiyat_hesab.Size = new System.Drawing.Size(361, 27);
            this.cmb_mahiyat_hesab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_mahiyat_hesab.TabIndex = 41;
            this.cmb_mahiyat_hesab.WatermarkText = "ماهیت حساب";
            this.cmb_mahiyat_hesab.SelectedIndexChanged += new System.EventHandler(this.cmb_mahiyat_hesab_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "بدهکار";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "بستانکار";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "هردو";
            // 
            // cmb_noe_hesab
            // 
            this.cmb_noe_hesab.DisplayMember = "Text";
            this.cmb_noe_hesab.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_noe_hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_noe_hesab.ForeColor = System.Drawing.Color.Black;
            this.cmb_noe_hesab.FormattingEnabled = true;
            this.cmb_noe_hesab.ItemHeight = 21;
            this.cmb_noe_hesab.Items.AddRange(new object[] {
            this.t,
            this.s,
            this.sayer});
            this.cmb_noe_hesab.Location = new System.Drawing.Point(639, 241);
            this.cmb_noe_hesab.Name = "cmb_noe_hesab";
            this.cmb_noe_hesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_noe_hesab.Size = new System.Drawing.Size(165, 27);
            this.cmb_noe_hesab.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_noe_hesab.TabIndex = 40;
            this.cmb_noe_hesab.WatermarkText = "نوع حساب";
            this.cmb_noe_hesab.SelectedIndexChanged += new System.EventHandler(this.cmb_noe_hesab_SelectedIndexChanged);
            // 
            // t
            // 
            this.t.Text = "تراز";
            // 
            // s
            // 
            this.s.Text = "سود و زیانی";
            // 
            // sayer
            // 
            this.sayer.Text = "سایر";
            // 
            // _btn_add_col
            // 
            this._btn_add_col.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add_col.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_add_col.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add_col.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add_col.Image")));
            this._btn_add_col.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add_col.Location = new System.Drawing.Point(750, 270);
            this._btn_add_col.Name = "_btn_add_col";
            this._btn_add_col.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add_col.Size = new System.Drawing.Size(54, 20);
            this._btn_add_col.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add_col.TabIndex = 38;
            this._btn_add_col.Text = "جدید";
            this._btn_add_col.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add_col.Click += new System.EventHandler(this._btn_add_col_Click);
            // 
            // _btn_del_col
            // 
            this._btn_del_col.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_del_col.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_del_col.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_del_col.Image = ((System.Drawing.Image)(resources.GetObject("_btn_del_col.Image")));
            this._btn_del_col.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_del_col.Location = new System.Drawing.Point(233, 270);
            this._btn_del_col.Name = "_btn_del_col";
            this._btn_del_col.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_del_col.Size = new System.Drawing.Size(54, 20);
            this._btn_del_col.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_del_col.TabIndex = 39;
            this._btn_del_col.Text = "حذف";
            this._btn_del_col.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_del_col.Click += new System.EventHandler(this._btn_del_col_Click);
            // 
            // _btn_edit_col
            // 
            this._btn_edit_col.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit_col.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_edit_col.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit_col.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit_col.Image")));
            this._btn_edit_col.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit_col.Location = new System.Drawing.Point(530, 270);
            this._btn_edit_col.Name = "_btn_edit_col";
            this._btn_edit_col.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit_col.Size = new System.Drawing.Size(54, 20);
            this._btn_edit_col.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit_col.TabIndex = 37;
            this._btn_edit_col.Text = "اصلاح";
            this._btn_edit_col.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit_col.Click += new System.EventHandler(this._btn_edit_col_Click);
            // 
            // _btn_save_col
            // 
            this._btn_save_col.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save_col.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_save_col.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save_col.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save_col.Image")));
            this._btn_save_col.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save_col.Location = new System.Drawing.Point(11, 270);
            this._btn_save_col.Name = "_btn_save_col";
            this._btn_save_col.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save_col.Size = new System.Drawing.Size(54, 20);
            this._btn_save_col.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save_col.TabIndex = 36;
            this._btn_save_col.Text = "ذخیره";
            this._btn_save_col.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save_col.Click += new System.EventHandler(this._btn_save_col_Click);
            // 
            // txt_name_col
            // 
            this.txt_name_col.AutoSprator = false;
            this.txt_name_col.EnterToTab = true;
            this.txt_name_col.EscToClose = true;
            this.txt_name_col.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_col.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_col.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_col.FocusTextSelect = true;
            this.txt_name_col.Location = new System.Drawing.Point(270, 212);
            this.txt_name_col.MessageEmptyShowDialog = false;
            this.txt_name_col.MessegeEmpty = "";
            this.txt_name_col.MessegeEmptyInFormRight = true;
            this.txt_name_col.MessegeEmptyShowInForm = false;
            this.txt_name_col.Name = "txt_name_col";
            this.txt_name_col.Size = new System.Drawing.Size(400, 26);
            this.txt_name_col.TabIndex = 35;
            this.txt_name_col.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_name_col.TypeAllChar = true;
            this.txt_name_col.TypeDateShamsi = false;
            this.txt_name_col.TypeEnglishOnly = false;
            this.txt_name_col.TypeFarsiOnly = false;
            this.txt_name_col.TypeNumricOnly = false;
            this.txt_name_col.TypeOtherChar = "";
            // 
            // txt_cod_col
            // 
            this.txt_cod_col.AutoSprator = false;
            this.txt_cod_col.EnterToTab = true;
            this.txt_cod_col.EscToClose = true;
            this.txt_cod_col.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_col.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_col.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_col.FocusTextSelect = true;
            this.txt_cod_col.Location = new System.Drawing.Point(671, 212);
            this.txt_cod_col.MaxLength = 8;
            this.txt_cod_col.MessageEmptyShowDialog = false;
            this.txt_cod_col.MessegeEmpty = "";
            this.txt_cod_col.MessegeEmptyInFormRight = true;
            this.txt_cod_col.MessegeEmptyShowInForm = false;
            this.txt_cod_col.Name = "txt_cod_col";
            this.txt_cod_col.Size = new System.Drawing.Size(133, 26);
            this.txt_cod_col.TabIndex = 34;
            this.txt_cod_col.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cod_col.TypeAllChar = false;
            this.txt_cod_col.TypeDateShamsi = false;
            this.txt_cod_col.TypeEnglishOnly = false;
            this.txt_cod_col.TypeFarsiOnly = false;
            this.txt_cod_col.TypeNumricOnly = true;
            this.txt_cod_col.TypeOtherChar = "";
            // 
            // dg_col
            // 
            this.dg_col.AllowUserToAddRows = false;
            this.dg_col.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_col.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dg_col.AutoGenerateColumns = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_col.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dg_col.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_col.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idtblcolDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn1,
            this.noehesabDataGridViewTextBoxColumn,
            this.idtblgroupFKDataGridViewTextBoxColumn,
            this.idtblsalemaliFKDataGridViewTextBoxColumn1,
            this.mahiyathesabDataGridViewTextBoxColumn,
            this.tblsalemaliDataGridViewTextBoxColumn1});
            this.dg_col.DataSource = this.bs_col;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_col.DefaultCellStyle = dataGridViewCellStyle10;
            this.dg_col.Location = new System.Drawing.Point(11, 20);
            this.dg_col.MultiSelect = false;
            this.dg_col.Name = "dg_col";
            this.dg_col.ReadOnly = true;
            this.dg_col.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_col.RowHeadersWidth = 51;
            this.dg_col.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_col.Size = new System.Drawing.Size(793, 190);
            this.dg_col.TabIndex = 33;
            this.dg_col.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_col_CellClick);
            // 
            // idtblcolDataGridViewTextBoxColumn
            // 
            this.idtblcolDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_col";
            this.idtblcolDataGridViewTextBoxColumn.HeaderText = "کد کل";
            this.idtblcolDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblcolDataGridViewTextBoxColumn.Name = "idtblcolDataGridViewTextBoxColumn";
            this.idtblcolDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblcolDataGridViewTextBoxColumn.Width = 125;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "نام کل";
            this.nameDataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // noehesabDataGridViewTextBoxColumn
            // 
            this.noehesabDataGridViewTextBoxColumn.DataPropertyName = "noe_hesab";
            this.noehesabDataGridViewTextBoxColumn.HeaderText = "نوع حساب";
            this.noehesabDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.noehesabDataGridViewTextBoxColumn.Name = "noehesabDataGridViewTextBoxColumn";
            this.noehesabDataGridViewTextBoxColumn.ReadOnly = true;
            this.noehesabDataGridViewTextBoxColumn.Visible = false;
            this.noehesabDataGridViewTextBoxColumn.Width = 125;
            // 
            // idtblgroupFKDataGridViewTextBoxColumn
            // 
            this.idtblgroupFKDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_group_FK";
            this.idtblgroupFKDataGridViewTextBoxColumn.HeaderText = "id_tbl_group_FK";
            this.idtblgroupFKDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblgroupFKDataGridViewTextBoxColumn.Name = "idtblgroupFKDataGridViewTextBoxColumn";
            this.idtblgroupFKDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblgroupFKDataGridViewTextBoxColumn.Visible = false;
            this.idtblgroupFKDataGridViewTextBoxColumn.Width = 125;
            // 
            // idtblsalemaliFKDataGridViewTextBoxColumn1
            // 
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.DataPropertyName = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.HeaderText = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.Name = "idtblsalemaliFKDataGridViewTextBoxColumn1";
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.Visible = false;
            this.idtblsalemaliFKDataGridViewTextBoxColumn1.Width = 125;
            // 
            // mahiyathesabDataGridViewTextBoxColumn
            // 
            this.mahiyathesabDataGridViewTextBoxColumn.DataPropertyName = "mahiyat_hesab";
            this.mahiyathesabDataGridViewTextBoxColumn.HeaderText = "ماهیت حساب";
            this.mahiyathesabDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.mahiyathesabDataGridViewTextBoxColumn.Name = "mahiyathesabDataGridViewTextBoxColumn";
            this.mahiyathesabDataGridViewTextBoxColumn.ReadOnly = true;
            this.mahiyathesabDataGridViewTextBoxColumn.Visible = false;
            this.mahiyathesabDataGridViewTextBoxColumn.Width = 125;
            // 
            // tblsalemaliDataGridViewTextBoxColumn1
            // 
            this.tblsalemaliDataGridViewTextBoxColumn1.DataPropertyName = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn1.HeaderText = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.tblsalemaliDataGridViewTextBoxColumn1.Name = "tblsalemaliDataGridViewTextBoxColumn1";
            this.tblsalemaliDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tblsalemaliDataGridViewTextBoxColumn1.Visible = false;
            this.tblsalemaliDataGridViewTextBoxColumn1.Width = 125;
            // 
            // bs_col
            // 
            this.bs_col.DataSource = typeof(Models.tbl_col);
            // 
            // tab_col
            // 
            this.tab_col.AttachedControl = this.superTabControlPanel2;
            this.tab_col.GlobalItem = false;
            this.tab_col.Name = "tab_col";
            this.tab_col.Text = "کل";
            this.tab_col.Click += new System.EventHandler(this.tab_col_Click);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.groupBox1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(817, 297);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tab_group;
            this.superTabControlPanel1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this._btn_add_group);
            this.groupBox1.Controls.Add(this._btn_delete);
            this.groupBox1.Controls.Add(this._btn_edit_group);
            this.groupBox1.Controls.Add(this._btn_save_group);
            this.groupBox1.Controls.Add(this.txt_name_group);
            this.groupBox1.Controls.Add(this.txt_cod_group);
            this.groupBox1.Controls.Add(this.dg_group);
            this.groupBox1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.groupBox1.Location = new System.Drawing.Point(15, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(799, 289);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سرفصل های گروه";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // _btn_add_group
            // 
            this._btn_add_group.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add_group.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_add_group.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add_group.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add_group.Image")));
            this._btn_add_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add_group.Location = new System.Drawing.Point(5, 23);
            this._btn_add_group.Name = "_btn_add_group";
            this._btn_add_group.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add_group.Size = new System.Drawing.Size(54, 20);
            this._btn_add_group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add_group.TabIndex = 38;
            this._btn_add_group.Text = "جدید";
            this._btn_add_group.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add_group.Click += new System.EventHandler(this._btn_add_group_Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.Location = new System.Drawing.Point(5, 127);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Size = new System.Drawing.Size(54, 20);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 39;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_edit_group
            // 
            this._btn_edit_group.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit_group.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_edit_group.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit_group.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit_group.Image")));
            this._btn_edit_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit_group.Location = new System.Drawing.Point(5, 75);
            this._btn_edit_group.Name = "_btn_edit_group";
            this._btn_edit_group.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit_group.Size = new System.Drawing.Size(54, 20);
            this._btn_edit_group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit_group.TabIndex = 37;
            this._btn_edit_group.Text = "اصلاح";
            this._btn_edit_group.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit_group.Click += new System.EventHandler(this._btn_edit_group_Click);
            // 
            // _btn_save_group
            // 
            this._btn_save_group.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save_group.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_save_group.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save_group.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save_group.Image")));
            this._btn_save_group.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save_group.Location = new System.Drawing.Point(5, 182);
            this._btn_save_group.Name = "_btn_save_group";
            this._btn_save_group.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save_group.Size = new System.Drawing.Size(54, 20);
            this._btn_save_group.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save_group.TabIndex = 36;
            this._btn_save_group.Text = "ذخیره";
            this._btn_save_group.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save_group.Click += new System.EventHandler(this._btn_save_group_Click);
            // 
            // txt_name_group
            // 
            this.txt_name_group.AutoSprator = false;
            this.txt_name_group.EnterToTab = true;
            this.txt_name_group.EscToClose = true;
            this.txt_name_group.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_group.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_group.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_group.FocusTextSelect = true;
            this.txt_name_group.Location = new System.Drawing.Point(65, 259);
            this.txt_name_group.MessageEmptyShowDialog = false;
            this.txt_name_group.MessegeEmpty = "";
            this.txt_name_group.MessegeEmptyInFormRight = true;
            this.txt_name_group.MessegeEmptyShowInForm = false;
            this.txt_name_group.Name = "txt_name_group";
            this.txt_name_group.Size = new System.Drawing.Size(580, 26);
            this.txt_name_group.TabIndex = 35;
            this.txt_name_group.TypeAllChar = false;
            this.txt_name_group.TypeDateShamsi = false;
            this.txt_name_group.TypeEnglishOnly = true;
            this.txt_name_group.TypeFarsiOnly = true;
            this.txt_name_group.TypeNumricOnly = true;
            this.txt_name_group.TypeOtherChar = "";
            this.txt_name_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_name_group_KeyDown);
            // 
            // txt_cod_group
            // 
            this.txt_cod_group.AutoSprator = false;
            this.txt_cod_group.EnterToTab = true;
            this.txt_cod_group.EscToClose = true;
            this.txt_cod_group.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_group.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_group.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_group.FocusTextSelect = true;
            this.txt_cod_group.Location = new System.Drawing.Point(648, 259);
            this.txt_cod_group.MaxLength = 8;
            this.txt_cod_group.MessageEmptyShowDialog = false;
            this.txt_cod_group.MessegeEmpty = "";
            this.txt_cod_group.MessegeEmptyInFormRight = true;
            this.txt_cod_group.MessegeEmptyShowInForm = false;
            this.txt_cod_group.Name = "txt_cod_group";
            this.txt_cod_group.Size = new System.Drawing.Size(145, 26);
            this.txt_cod_group.TabIndex = 34;
            this.txt_cod_group.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cod_group.TypeAllChar = false;
            this.txt_cod_group.TypeDateShamsi = false;
            this.txt_cod_group.TypeEnglishOnly = false;
            this.txt_cod_group.TypeFarsiOnly = false;
            this.txt_cod_group.TypeNumricOnly = true;
            this.txt_cod_group.TypeOtherChar = "";
            // 
            // dg_group
            // 
            this.dg_group.AllowUserToAddRows = false;
            this.dg_group.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_group.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dg_group.AutoGenerateColumns = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_group.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dg_group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idtblgroupDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.idtblsalemaliFKDataGridViewTextBoxColumn,
            this.tblsalemaliDataGridViewTextBoxColumn});
            this.dg_group.DataSource = this.bs_group;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Yekan", 9F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_group.DefaultCellStyle = dataGridViewCellStyle13;
            this.dg_group.Location = new System.Drawing.Point(65, 23);
            this.dg_group.MultiSelect = false;
            this.dg_group.Name = "dg_group";
            this.dg_group.ReadOnly = true;
            this.dg_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_group.RowHeadersWidth = 51;
            this.dg_group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_group.Size = new System.Drawing.Size(728, 230);
            this.dg_group.TabIndex = 33;
            this.dg_group.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_group_CellClick);
            this.dg_group.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_group_CellContentClick);
            // 
            // idtblgroupDataGridViewTextBoxColumn
            // 
            this.idtblgroupDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.idtblgroupDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_group";
            this.idtblgroupDataGridViewTextBoxColumn.HeaderText = "کد گروه";
            this.idtblgroupDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblgroupDataGridViewTextBoxColumn.Name = "idtblgroupDataGridViewTextBoxColumn";
            this.idtblgroupDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblgroupDataGridViewTextBoxColumn.Width = 68;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "نام گروه";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idtblsalemaliFKDataGridViewTextBoxColumn
            // 
            this.idtblsalemaliFKDataGridViewTextBoxColumn.DataPropertyName = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn.HeaderText = "id_tbl_sale_mali_FK";
            this.idtblsalemaliFKDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.idtblsalemaliFKDataGridViewTextBoxColumn.Name = "idtblsalemaliFKDataGridViewTextBoxColumn";
            this.idtblsalemaliFKDataGridViewTextBoxColumn.ReadOnly = true;
            this.idtblsalemaliFKDataGridViewTextBoxColumn.Visible = false;
            this.idtblsalemaliFKDataGridViewTextBoxColumn.Width = 125;
            // 
            // tblsalemaliDataGridViewTextBoxColumn
            // 
            this.tblsalemaliDataGridViewTextBoxColumn.DataPropertyName = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn.HeaderText = "tbl_sale_mali";
            this.tblsalemaliDataGridViewTextBoxColumn.MinimumWidth = 6;
            this.tblsalemaliDataGridViewTextBoxColumn.Name = "tblsalemaliDataGridViewTextBoxColumn";
            this.tblsalemaliDataGridViewTextBoxColumn.ReadOnly = true;
            this.tblsalemaliDataGridViewTextBoxColumn.Visible = false;
            this.tblsalemaliDataGridViewTextBoxColumn.Width = 125;
            // 
            // bs_group
            // 
            this.bs_group.DataSource = typeof(Models.tblgroup);
            // 
            // tab_group
            // 
            this.tab_group.AttachedControl = this.superTabControlPanel1;
            this.tab_group.GlobalItem = false;
            this.tab_group.Name = "tab_group";
            this.tab_group.Text = "گروه";
            // 
            // btn_Exit
            // 
            this.btn_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit.Image")));
            this.btn_Exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_Exit.Location = new System.Drawing.Point(3, 335);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.btn_Exit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btn_Exit.Size = new System.Drawing.Size(30, 27);
            this.btn_Exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Exit.TabIndex = 19;
            this.btn_Exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_Exit.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // frm_sarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 371);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_sarfasl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_sarfasl_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tafsili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tafsili)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_moien)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_col)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_col)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_group)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
