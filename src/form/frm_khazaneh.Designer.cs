using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;

namespace Classic.form
{
    partial class frm_khazaneh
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_khazaneh));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_khazane = new Telerik.WinControls.UI.RadGridView();
            this.chk_by_cod_taraf = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txt_dar_vajh = new TextBoxtest.TxtProNet();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txt_des_shobeh = new TextBoxtest.TxtProNet();
            this.txt_name_shobeh = new TextBoxtest.TxtProNet();
            this.txt_cod_shobeh = new TextBoxtest.TxtProNet();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.chk_ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_col = new TextBoxtest.TxtProNet();
            this.txt_sum_asnad_bes = new TextBoxtest.TxtProNet();
            this.txt_sum_asnad = new TextBoxtest.TxtProNet();
            this.txt_ta_cod_taraf = new TextBoxtest.TxtProNet();
            this.txt_ta_cod_check = new TextBoxtest.TxtProNet();
            this.txt_az_cod_taraf = new TextBoxtest.TxtProNet();
            this.txt_des = new TextBoxtest.TxtProNet();
            this.txt_az_cod_check = new TextBoxtest.TxtProNet();
            this.txt_ta_date_sanad = new TextBoxtest.TxtProNet();
            this.txt_az_date_sanad = new TextBoxtest.TxtProNet();
            this.txt_ta_date_check = new TextBoxtest.TxtProNet();
            this.txt_az_date_check = new TextBoxtest.TxtProNet();
            this.txt_shomareh_check = new TextBoxtest.TxtProNet();
            this.gridColumn16 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn15 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khazane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khazane.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.SetContextMenuEx(this.groupPanel1, this.buttonItem1);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.dgv_khazane);
            this.groupPanel1.Controls.Add(this.chk_by_cod_taraf);
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.chk_);
            this.groupPanel1.Controls.Add(this.contextMenuBar1);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.comboBoxEx1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txt_sum_col);
            this.groupPanel1.Controls.Add(this.txt_sum_asnad_bes);
            this.groupPanel1.Controls.Add(this.txt_sum_asnad);
            this.groupPanel1.Controls.Add(this.txt_ta_cod_taraf);
            this.groupPanel1.Controls.Add(this.txt_ta_cod_check);
            this.groupPanel1.Controls.Add(this.txt_az_cod_taraf);
            this.groupPanel1.Controls.Add(this.txt_des);
            this.groupPanel1.Controls.Add(this.txt_az_cod_check);
            this.groupPanel1.Controls.Add(this.txt_ta_date_sanad);
            this.groupPanel1.Controls.Add(this.txt_az_date_sanad);
            this.groupPanel1.Controls.Add(this.txt_ta_date_check);
            this.groupPanel1.Controls.Add(this.txt_az_date_check);
            this.groupPanel1.Controls.Add(this.txt_shomareh_check);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1012, 562);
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
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(573, 133);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlF});
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 31;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(801, 133);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlF});
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 30;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // dgv_khazane
            // 
            this.dgv_khazane.BackColor = System.Drawing.SystemColors.Control;
            this.dgv_khazane.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgv_khazane.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.dgv_khazane.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgv_khazane.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgv_khazane.Location = new System.Drawing.Point(3, 209);
            // 
            // 
            // 
            this.dgv_khazane.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgv_khazane.MasterTemplate.AllowAddNewRow = false;
            this.dgv_khazane.MasterTemplate.AllowColumnReorder = false;
            this.dgv_khazane.MasterTemplate.AllowDeleteRow = false;
            this.dgv_khazane.MasterTemplate.AllowEditRow = false;
            this.dgv_khazane.MasterTemplate.Caption = "جمع";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "id_tbl_tafsili_FK";
            gridViewTextBoxColumn1.HeaderText = "سرفصل چک";
            gridViewTextBoxColumn1.Name = "id_tafsili";
            gridViewTextBoxColumn1.Width = 90;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name_sarfasl";
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.Name = "name_sarfasl";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "shomare_check";
            gridViewTextBoxColumn3.HeaderText = "شماره چک";
            gridViewTextBoxColumn3.Name = "shomare_check";
            gridViewTextBoxColumn3.Width = 90;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "date_check";
            gridViewTextBoxColumn4.HeaderText = "تاریخ چک";
            gridViewTextBoxColumn4.Name = "date_check";
            gridViewTextBoxColumn4.Width = 90;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "sh_sanad";
            gridViewTextBoxColumn5.HeaderText = "شماره سند";
            gridViewTextBoxColumn5.Name = "sh_sanad";
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "date_sanad";
            gridViewTextBoxColumn6.HeaderText = "تاریخ سند";
            gridViewTextBoxColumn6.Name = "date_sanad";
            gridViewTextBoxColumn6.Width = 90;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "des";
            gridViewTextBoxColumn7.HeaderText = "شرح";
            gridViewTextBoxColumn7.Name = "des";
            gridViewTextBoxColumn7.Width = 140;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "mab_bed";
            gridViewTextBoxColumn8.FormatString = "{0:#,###}";
            gridViewTextBoxColumn8.HeaderText = "مبلغ بدهکار";
            gridViewTextBoxColumn8.Name = "mab_bed";
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "mab_bes";
            gridViewTextBoxColumn9.FormatString = "{0:#,###}";
            gridViewTextBoxColumn9.HeaderText = "مبلغ بستانکار";
            gridViewTextBoxColumn9.Name = "mab_bes";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "sanad_khoroji";
            gridViewTextBoxColumn10.HeaderText = "سند خروج";
            gridViewTextBoxColumn10.Name = "sanad_khoroji";
            gridViewTextBoxColumn10.Width = 80;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "name_taraf";
            gridViewTextBoxColumn11.HeaderText = "نام طرف";
            gridViewTextBoxColumn11.Name = "name_taraf";
            gridViewTextBoxColumn11.Width = 150;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "cod_taraf";
            gridViewTextBoxColumn12.HeaderText = "کد طرف";
            gridViewTextBoxColumn12.Name = "cod_taraf";
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "cod_shobeh";
            gridViewTextBoxColumn13.HeaderText = "کد شعبه";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "cod_shobeh";
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "name_shobeh";
            gridViewTextBoxColumn14.HeaderText = "نام شعبه";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "name_shobeh";
            gridViewTextBoxColumn14.Width = 100;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "dar_vajhe_shobeh";
            gridViewTextBoxColumn15.HeaderText = "در وجه";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "dar_vajhe_shobeh";
            gridViewTextBoxColumn15.Width = 100;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "des_shobeh";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "des_shobeh";
            gridViewTextBoxColumn16.Width = 150;
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.dgv_khazane.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.dgv_khazane.MasterTemplate.EnableFiltering = true;
            this.dgv_khazane.MasterTemplate.MultiSelect = true;
            this.dgv_khazane.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dgv_khazane.MasterTemplate.ShowChildViewCaptions = true;
            this.dgv_khazane.MasterTemplate.ShowGroupedColumns = true;
            this.dgv_khazane.MasterTemplate.ShowTotals = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "mab_bed";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,###}";
            gridViewSummaryItem2.Name = "mab_bes";
            this.dgv_khazane.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.dgv_khazane.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgv_khazane.Name = "dgv_khazane";
            this.dgv_khazane.ReadOnly = true;
            this.dgv_khazane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_khazane.ShowChildViewCaptions = true;
            this.dgv_khazane.Size = new System.Drawing.Size(999, 294);
            this.dgv_khazane.TabIndex = 29;
            this.dgv_khazane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv_khazane_KeyDown);
            // 
            // chk_by_cod_taraf
            // 
            this.chk_by_cod_taraf.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_by_cod_taraf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_by_cod_taraf.Location = new System.Drawing.Point(30, 168);
            this.chk_by_cod_taraf.Name = "chk_by_cod_taraf";
            this.chk_by_cod_taraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_by_cod_taraf.Size = new System.Drawing.Size(189, 23);
            this.chk_by_cod_taraf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_by_cod_taraf.TabIndex = 28;
            this.chk_by_cod_taraf.Text = "جمع مبالغ بر اساس کد طرف";
            this.chk_by_cod_taraf.CheckedChanged += new System.EventHandler(this.Chk_by_cod_taraf_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelX16);
            this.panel1.Controls.Add(this.labelX13);
            this.panel1.Controls.Add(this.labelX14);
            this.panel1.Controls.Add(this.txt_dar_vajh);
            this.panel1.Controls.Add(this.labelX15);
            this.panel1.Controls.Add(this.txt_des_shobeh);
            this.panel1.Controls.Add(this.txt_name_shobeh);
            this.panel1.Controls.Add(this.txt_cod_shobeh);
            this.panel1.Location = new System.Drawing.Point(235, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 154);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel1_Paint);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(228, 84);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(81, 23);
            this.labelX16.TabIndex = 33;
            this.labelX16.Text = "در وجه :";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(228, 114);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(81, 23);
            this.labelX13.TabIndex = 29;
            this.labelX13.Text = "توضیحات :";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(228, 51);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(81, 23);
            this.labelX14.TabIndex = 30;
            this.labelX14.Text = "نام شعبه :";
            // 
            // txt_dar_vajh
            // 
            this.txt_dar_vajh.AutoSprator = false;
            this.txt_dar_vajh.EnterToTab = true;
            this.txt_dar_vajh.EscToClose = true;
            this.txt_dar_vajh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_dar_vajh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_dar_vajh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_dar_vajh.FocusTextSelect = true;
            this.txt_dar_vajh.Location = new System.Drawing.Point(34, 82);
            this.txt_dar_vajh.MessageEmptyShowDialog = false;
            this.txt_dar_vajh.MessegeEmpty = "";
            this.txt_dar_vajh.MessegeEmptyInFormRight = true;
            this.txt_dar_vajh.MessegeEmptyShowInForm = false;
            this.txt_dar_vajh.Name = "txt_dar_vajh";
            this.txt_dar_vajh.Size = new System.Drawing.Size(188, 27);
            this.txt_dar_vajh.TabIndex = 2;
            this.txt_dar_vajh.TypeAllChar = true;
            this.txt_dar_vajh.TypeDateShamsi = false;
            this.txt_dar_vajh.TypeEnglishOnly = false;
            this.txt_dar_vajh.TypeFarsiOnly = false;
            this.txt_dar_vajh.TypeNumricOnly = false;
            this.txt_dar_vajh.TypeOtherChar = "";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(228, 21);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(81, 23);
            this.labelX15.TabIndex = 31;
            this.labelX15.Text = "کد شعبه :";
            // 
            // txt_des_shobeh
            // 
            this.txt_des_shobeh.AutoSprator = false;
            this.txt_des_shobeh.EnterToTab = true;
            this.txt_des_shobeh.EscToClose = true;
            this.txt_des_shobeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_shobeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_shobeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_shobeh.FocusTextSelect = true;
            this.txt_des_shobeh.Location = new System.Drawing.Point(34, 112);
            this.txt_des_shobeh.MessageEmptyShowDialog = false;
            this.txt_des_shobeh.MessegeEmpty = "";
            this.txt_des_shobeh.MessegeEmptyInFormRight = true;
            this.txt_des_shobeh.MessegeEmptyShowInForm = false;
            this.txt_des_shobeh.Name = "txt_des_shobeh";
            this.txt_des_shobeh.Size = new System.Drawing.Size(188, 27);
            this.txt_des_shobeh.TabIndex = 3;
            this.txt_des_shobeh.TypeAllChar = true;
            this.txt_des_shobeh.TypeDateShamsi = false;
            this.txt_des_shobeh.TypeEnglishOnly = false;
            this.txt_des_shobeh.TypeFarsiOnly = false;
            this.txt_des_shobeh.TypeNumricOnly = false;
            this.txt_des_shobeh.TypeOtherChar = "";
            this.txt_des_shobeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_des_shobeh_KeyDown);
            // 
            // txt_name_shobeh
            // 
            this.txt_name_shobeh.AutoSprator = false;
            this.txt_name_shobeh.EnterToTab = true;
            this.txt_name_shobeh.EscToClose = true;
            this.txt_name_shobeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_shobeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_shobeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_shobeh.FocusTextSelect = true;
            this.txt_name_shobeh.Location = new System.Drawing.Point(34, 49);
            this.txt_name_shobeh.MessageEmptyShowDialog = false;
            this.txt_name_shobeh.MessegeEmpty = "";
            this.txt_name_shobeh.MessegeEmptyInFormRight = true;
            this.txt_name_shobeh.MessegeEmptyShowInForm = false;
            this.txt_name_shobeh.Name = "txt_name_shobeh";
            this.txt_name_shobeh.Size = new System.Drawing.Size(188, 27);
            this.txt_name_shobeh.TabIndex = 1;
            this.txt_name_shobeh.TypeAllChar = true;
            this.txt_name_shobeh.TypeDateShamsi = false;
            this.txt_name_shobeh.TypeEnglishOnly = false;
            this.txt_name_shobeh.TypeFarsiOnly = false;
            this.txt_name_shobeh.TypeNumricOnly = false;
            this.txt_name_shobeh.TypeOtherChar = "";
            // 
            // txt_cod_shobeh
            // 
            this.txt_cod_shobeh.AutoSprator = false;
            this.txt_cod_shobeh.EnterToTab = true;
            this.txt_cod_shobeh.EscToClose = true;
            this.txt_cod_shobeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_shobeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_shobeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_shobeh.FocusTextSelect = true;
            this.txt_cod_shobeh.Location = new System.Drawing.Point(34, 19);
            this.txt_cod_shobeh.MessageEmptyShowDialog = false;
            this.txt_cod_shobeh.MessegeEmpty = "";
            this.txt_cod_shobeh.MessegeEmptyInFormRight = true;
            this.txt_cod_shobeh.MessegeEmptyShowInForm = false;
            this.txt_cod_shobeh.Name = "txt_cod_shobeh";
            this.txt_cod_shobeh.Size = new System.Drawing.Size(188, 27);
            this.txt_cod_shobeh.TabIndex = 0;
            this.txt_cod_shobeh.TypeAllChar = true;
            this.txt_cod_shobeh.TypeDateShamsi = false;
            this.txt_cod_shobeh.TypeEnglishOnly = false;
            this.txt_cod_shobeh.TypeFarsiOnly = false;
            this.txt_cod_shobeh.TypeNumricOnly = false;
            this.txt_cod_shobeh.TypeOtherChar = "";
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(9, 66);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.CtrlP});
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 12;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // chk_
            // 
            this.chk_.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_.Location = new System.Drawing.Point(30, 136);
            this.chk_.Name = "chk_";
            this.chk_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_.Size = new System.Drawing.Size(189, 23);
            this.chk_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_.TabIndex = 13;
            this.chk_.Text = "لیست چک های خارج شده";
            this.chk_.CheckedChanged += new System.EventHandler(this.Chk__CheckedChanged);
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuBar1.IsMaximized = false;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Location = new System.Drawing.Point(144, 73);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 27;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem3,
            this.buttonItem4});
            this.buttonItem1.Text = "ابزار";
            this.buttonItem1.Tooltip = "وصول چک";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Description = "در این قسمت اسنادی را که از مشتری گرفتیم را خرج میکنیم";
            this.buttonItem2.Image = global::Classic.Properties.Resources.arrow6;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "وصول اسناد دریافتنی";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = global::Classic.Properties.Resources.arrow6;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "وصول اسناد پرداختنی";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Image = global::Classic.Properties.Resources.arrow6;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "وصول اسناد در جریان وصول";
            this.buttonItem6.Tooltip = "اسنادی را که در بانک میخوابانیم";
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = global::Classic.Properties.Resources.User;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.buttonItem3.Text = "عملکرد حساب";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Image = global::Classic.Properties.Resources.Door;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.buttonItem4.Text = "خـــــــــروج";
            this.buttonItem4.Click += new System.EventHandler(this.ButtonItem4_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(13, 524);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            DevComponents.DotNetBar.eShortcut.F8});
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 17;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 22;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.comboBoxEx1.Location = new System.Drawing.Point(573, 5);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBoxEx1.Size = new System.Drawing.Size(123, 28);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.WatermarkText = "نوع چک";
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            this.comboBoxEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboBoxEx1_KeyDown);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "اسناد دریافتنی";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "اسناد در جریان وصول";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "اسناد پرداختنی";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "اسناد امانی";
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(9, 10);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.AddRange(new DevComponents.DotNetBar.eShortcut[] {
            (DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter)});
            this._btn_select.Size = new System.Drawing.Size(97, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 11;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(382, 524);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX12.Size = new System.Drawing.Size(81, 23);
            this.labelX12.TabIndex = 25;
            this.labelX12.Text = "جمع مبلغ کل :";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(644, 524);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(95, 23);
            this.labelX11.TabIndex = 25;
            this.labelX11.Text = "جمع مبلغ بستانکار :";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(910, 524);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(95, 23);
            this.labelX9.TabIndex = 25;
            this.labelX9.Text = "جمع مبلغ بدهکار :";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(702, 135);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(81, 23);
            this.labelX18.TabIndex = 25;
            this.labelX18.Text = "تا کد طرف :";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(702, 106);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(81, 23);
            this.labelX7.TabIndex = 25;
            this.labelX7.Text = "تا کد چک :";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(702, 73);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(81, 23);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "تا تاریخ ثبت :";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(718, 10);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(65, 23);
            this.labelX8.TabIndex = 25;
            this.labelX8.Text = "کل چک :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(702, 43);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(81, 23);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "تا تاریخ چک :";
            this.labelX3.Click += new System.EventHandler(this.LabelX3_Click);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(929, 168);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(73, 23);
            this.labelX10.TabIndex = 25;
            this.labelX10.Text = "شرح :";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(929, 135);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(73, 23);
            this.labelX17.TabIndex = 25;
            this.labelX17.Text = "از کد طرف :";
            this.labelX17.Click += new System.EventHandler(this.LabelX6_Click);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(929, 103);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(73, 23);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "از کد چک :";
            this.labelX6.Click += new System.EventHandler(this.LabelX6_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(929, 70);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(73, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "ازتاریخ ثبت :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(941, 40);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(61, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "ازتاریخ چک :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(941, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "شماره چک :";
            // 
            // txt_sum_col
            // 
            this.txt_sum_col.AutoSprator = false;
            this.txt_sum_col.BackColor = System.Drawing.Color.Bisque;
            this.txt_sum_col.EnterToTab = true;
            this.txt_sum_col.EscToClose = true;
            this.txt_sum_col.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_col.FocusFont = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_col.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_col.FocusTextSelect = true;
            this.txt_sum_col.Location = new System.Drawing.Point(217, 522);
            this.txt_sum_col.MessageEmptyShowDialog = false;
            this.txt_sum_col.MessegeEmpty = "";
            this.txt_sum_col.MessegeEmptyInFormRight = true;
            this.txt_sum_col.MessegeEmptyShowInForm = false;
            this.txt_sum_col.Name = "txt_sum_col";
            this.txt_sum_col.ReadOnly = true;
            this.txt_sum_col.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sum_col.Size = new System.Drawing.Size(165, 27);
            this.txt_sum_col.TabIndex = 24;
            this.txt_sum_col.TypeAllChar = false;
            this.txt_sum_col.TypeDateShamsi = false;
            this.txt_sum_col.TypeEnglishOnly = false;
            this.txt_sum_col.TypeFarsiOnly = false;
            this.txt_sum_col.TypeNumricOnly = true;
            this.txt_sum_col.TypeOtherChar = "";
            this.txt_sum_col.TextChanged += new System.EventHandler(this.txt_sum_col_TextChanged);
            // 
            // txt_sum_asnad_bes
            // 
            this.txt_sum_asnad_bes.AutoSprator = false;
            this.txt_sum_asnad_bes.BackColor = System.Drawing.Color.Bisque;
            this.txt_sum_asnad_bes.EnterToTab = true;
            this.txt_sum_asnad_bes.EscToClose = true;
            this.txt_sum_asnad_bes.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_asnad_bes.FocusFont = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_asnad_bes.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_asnad_bes.FocusTextSelect = true;
            this.txt_sum_asnad_bes.Location = new System.Drawing.Point(478, 522);
            this.txt_sum_asnad_bes.MessageEmptyShowDialog = false;
            this.txt_sum_asnad_bes.MessegeEmpty = "";
            this.txt_sum_asnad_bes.MessegeEmptyInFormRight = true;
            this.txt_sum_asnad_bes.MessegeEmptyShowInForm = false;
            this.txt_sum_asnad_bes.Name = "txt_sum_asnad_bes";
            this.txt_sum_asnad_bes.ReadOnly = true;
            this.txt_sum_asnad_bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sum_asnad_bes.Size = new System.Drawing.Size(165, 27);
            this.txt_sum_asnad_bes.TabIndex = 24;
            this.txt_sum_asnad_bes.TypeAllChar = false;
            this.txt_sum_asnad_bes.TypeDateShamsi = false;
            this.txt_sum_asnad_bes.TypeEnglishOnly = false;
            this.txt_sum_asnad_bes.TypeFarsiOnly = false;
            this.txt_sum_asnad_bes.TypeNumricOnly = true;
            this.txt_sum_asnad_bes.TypeOtherChar = "";
            this.txt_sum_asnad_bes.TextChanged += new System.EventHandler(this.txt_sum_asnad_bes_TextChanged);
            // 
            // txt_sum_asnad
            // 
            this.txt_sum_asnad.AutoSprator = false;
            this.txt_sum_asnad.BackColor = System.Drawing.Color.Bisque;
            this.txt_sum_asnad.EnterToTab = true;
            this.txt_sum_asnad.EscToClose = true;
            this.txt_sum_asnad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_asnad.FocusFont = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_asnad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_asnad.FocusTextSelect = true;
            this.txt_sum_asnad.Location = new System.Drawing.Point(745, 522);
            this.txt_sum_asnad.MessageEmptyShowDialog = false;
            this.txt_sum_asnad.MessegeEmpty = "";
            this.txt_sum_asnad.MessegeEmptyInFormRight = true;
            this.txt_sum_asnad.MessegeEmptyShowInForm = false;
            this.txt_sum_asnad.Name = "txt_sum_asnad";
            this.txt_sum_asnad.ReadOnly = true;
            this.txt_sum_asnad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_sum_asnad.Size = new System.Drawing.Size(165, 27);
            this.txt_sum_asnad.TabIndex = 24;
            this.txt_sum_asnad.TypeAllChar = true;
            this.txt_sum_asnad.TypeDateShamsi = false;
            this.txt_sum_asnad.TypeEnglishOnly = false;
            this.txt_sum_asnad.TypeFarsiOnly = false;
            this.txt_sum_asnad.TypeNumricOnly = false;
            this.txt_sum_asnad.TypeOtherChar = "";
            this.txt_sum_asnad.TextChanged += new System.EventHandler(this.txt_sum_asnad_TextChanged);
            // 
            // txt_ta_cod_taraf
            // 
            this.txt_ta_cod_taraf.AutoSprator = false;
            this.txt_ta_cod_taraf.EnterToTab = true;
            this.txt_ta_cod_taraf.EscToClose = true;
            this.txt_ta_cod_taraf.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod_taraf.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod_taraf.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod_taraf.FocusTextSelect = true;
            this.txt_ta_cod_taraf.Location = new System.Drawing.Point(603, 133);
            this.txt_ta_cod_taraf.MessageEmptyShowDialog = false;
            this.txt_ta_cod_taraf.MessegeEmpty = "";
            this.txt_ta_cod_taraf.MessegeEmptyInFormRight = true;
            this.txt_ta_cod_taraf.MessegeEmptyShowInForm = false;
            this.txt_ta_cod_taraf.Name = "txt_ta_cod_taraf";
            this.txt_ta_cod_taraf.Size = new System.Drawing.Size(93, 27);
            this.txt_ta_cod_taraf.TabIndex = 9;
            this.txt_ta_cod_taraf.TypeAllChar = false;
            this.txt_ta_cod_taraf.TypeDateShamsi = false;
            this.txt_ta_cod_taraf.TypeEnglishOnly = false;
            this.txt_ta_cod_taraf.TypeFarsiOnly = false;
            this.txt_ta_cod_taraf.TypeNumricOnly = true;
            this.txt_ta_cod_taraf.TypeOtherChar = "";
            this.txt_ta_cod_taraf.Leave += new System.EventHandler(this.Txt_ta_cod_taraf_Leave);
            // 
            // txt_ta_cod_check
            // 
            this.txt_ta_cod_check.AutoSprator = false;
            this.txt_ta_cod_check.EnterToTab = true;
            this.txt_ta_cod_check.EscToClose = true;
            this.txt_ta_cod_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod_check.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod_check.FocusTextSelect = true;
            this.txt_ta_cod_check.Location = new System.Drawing.Point(603, 102);
            this.txt_ta_cod_check.MessageEmptyShowDialog = false;
            this.txt_ta_cod_check.MessegeEmpty = "";
            this.txt_ta_cod_check.MessegeEmptyInFormRight = true;
            this.txt_ta_cod_check.MessegeEmptyShowInForm = false;
            this.txt_ta_cod_check.Name = "txt_ta_cod_check";
            this.txt_ta_cod_check.Size = new System.Drawing.Size(93, 27);
            this.txt_ta_cod_check.TabIndex = 7;
            this.txt_ta_cod_check.TypeAllChar = false;
            this.txt_ta_cod_check.TypeDateShamsi = false;
            this.txt_ta_cod_check.TypeEnglishOnly = false;
            this.txt_ta_cod_check.TypeFarsiOnly = false;
            this.txt_ta_cod_check.TypeNumricOnly = true;
            this.txt_ta_cod_check.TypeOtherChar = "";
            this.txt_ta_cod_check.Leave += new System.EventHandler(this.Txt_ta_cod_check_Leave);
            // 
            // txt_az_cod_taraf
            // 
            this.txt_az_cod_taraf.AutoSprator = false;
            this.txt_az_cod_taraf.EnterToTab = true;
            this.txt_az_cod_taraf.EscToClose = true;
            this.txt_az_cod_taraf.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod_taraf.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod_taraf.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod_taraf.FocusTextSelect = true;
            this.txt_az_cod_taraf.Location = new System.Drawing.Point(830, 133);
            this.txt_az_cod_taraf.MessageEmptyShowDialog = false;
            this.txt_az_cod_taraf.MessegeEmpty = "";
            this.txt_az_cod_taraf.MessegeEmptyInFormRight = true;
            this.txt_az_cod_taraf.MessegeEmptyShowInForm = false;
            this.txt_az_cod_taraf.Name = "txt_az_cod_taraf";
            this.txt_az_cod_taraf.Size = new System.Drawing.Size(93, 27);
            this.txt_az_cod_taraf.TabIndex = 8;
            this.txt_az_cod_taraf.TypeAllChar = false;
            this.txt_az_cod_taraf.TypeDateShamsi = false;
            this.txt_az_cod_taraf.TypeEnglishOnly = false;
            this.txt_az_cod_taraf.TypeFarsiOnly = false;
            this.txt_az_cod_taraf.TypeNumricOnly = true;
            this.txt_az_cod_taraf.TypeOtherChar = "";
            this.txt_az_cod_taraf.Leave += new System.EventHandler(this.Txt_az_cod_taraf_Leave);
            // 
            // txt_des
            // 
            this.txt_des.AutoSprator = false;
            this.txt_des.EnterToTab = true;
            this.txt_des.EscToClose = true;
            this.txt_des.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des.FocusTextSelect = true;
            this.txt_des.Location = new System.Drawing.Point(572, 164);
            this.txt_des.MessageEmptyShowDialog = false;
            this.txt_des.MessegeEmpty = "";
            this.txt_des.MessegeEmptyInFormRight = true;
            this.txt_des.MessegeEmptyShowInForm = false;
            this.txt_des.Name = "txt_des";
            this.txt_des.Size = new System.Drawing.Size(351, 27);
            this.txt_des.TabIndex = 10;
            this.txt_des.TypeAllChar = true;
            this.txt_des.TypeDateShamsi = false;
            this.txt_des.TypeEnglishOnly = false;
            this.txt_des.TypeFarsiOnly = false;
            this.txt_des.TypeNumricOnly = false;
            this.txt_des.TypeOtherChar = "";
            // 
            // txt_az_cod_check
            // 
            this.txt_az_cod_check.AutoSprator = false;
            this.txt_az_cod_check.EnterToTab = true;
            this.txt_az_cod_check.EscToClose = true;
            this.txt_az_cod_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod_check.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod_check.FocusTextSelect = true;
            this.txt_az_cod_check.Location = new System.Drawing.Point(830, 99);
            this.txt_az_cod_check.MessageEmptyShowDialog = false;
            this.txt_az_cod_check.MessegeEmpty = "";
            this.txt_az_cod_check.MessegeEmptyInFormRight = true;
            this.txt_az_cod_check.MessegeEmptyShowInForm = false;
            this.txt_az_cod_check.Name = "txt_az_cod_check";
            this.txt_az_cod_check.Size = new System.Drawing.Size(93, 27);
            this.txt_az_cod_check.TabIndex = 6;
            this.txt_az_cod_check.TypeAllChar = false;
            this.txt_az_cod_check.TypeDateShamsi = false;
            this.txt_az_cod_check.TypeEnglishOnly = false;
            this.txt_az_cod_check.TypeFarsiOnly = false;
            this.txt_az_cod_check.TypeNumricOnly = true;
            this.txt_az_cod_check.TypeOtherChar = "";
            this.txt_az_cod_check.TextChanged += new System.EventHandler(this.Txt_az_cod_check_TextChanged);
            this.txt_az_cod_check.Leave += new System.EventHandler(this.Txt_az_cod_check_Leave);
            // 
            // txt_ta_date_sanad
            // 
            this.txt_ta_date_sanad.AutoSprator = false;
            this.txt_ta_date_sanad.EnterToTab = true;
            this.txt_ta_date_sanad.EscToClose = true;
            this.txt_ta_date_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date_sanad.FocusTextSelect = true;
            this.txt_ta_date_sanad.Location = new System.Drawing.Point(603, 69);
            this.txt_ta_date_sanad.MessageEmptyShowDialog = false;
            this.txt_ta_date_sanad.MessegeEmpty = "";
            this.txt_ta_date_sanad.MessegeEmptyInFormRight = true;
            this.txt_ta_date_sanad.MessegeEmptyShowInForm = false;
            this.txt_ta_date_sanad.Name = "txt_ta_date_sanad";
            this.txt_ta_date_sanad.Size = new System.Drawing.Size(93, 27);
            this.txt_ta_date_sanad.TabIndex = 5;
            this.txt_ta_date_sanad.Text = "13__/__/__";
            this.txt_ta_date_sanad.TypeAllChar = false;
            this.txt_ta_date_sanad.TypeDateShamsi = true;
            this.txt_ta_date_sanad.TypeEnglishOnly = false;
            this.txt_ta_date_sanad.TypeFarsiOnly = false;
            this.txt_ta_date_sanad.TypeNumricOnly = false;
            this.txt_ta_date_sanad.TypeOtherChar = "";
            // 
            // txt_az_date_sanad
            // 
            this.txt_az_date_sanad.AutoSprator = false;
            this.txt_az_date_sanad.EnterToTab = true;
            this.txt_az_date_sanad.EscToClose = true;
            this.txt_az_date_sanad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date_sanad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date_sanad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date_sanad.FocusTextSelect = true;
            this.txt_az_date_sanad.Location = new System.Drawing.Point(830, 66);
            this.txt_az_date_sanad.MessageEmptyShowDialog = false;
            this.txt_az_date_sanad.MessegeEmpty = "";
            this.txt_az_date_sanad.MessegeEmptyInFormRight = true;
            this.txt_az_date_sanad.MessegeEmptyShowInForm = false;
            this.txt_az_date_sanad.Name = "txt_az_date_sanad";
            this.txt_az_date_sanad.Size = new System.Drawing.Size(93, 27);
            this.txt_az_date_sanad.TabIndex = 4;
            this.txt_az_date_sanad.Text = "13__/__/__";
            this.txt_az_date_sanad.TypeAllChar = false;
            this.txt_az_date_sanad.TypeDateShamsi = true;
            this.txt_az_date_sanad.TypeEnglishOnly = false;
            this.txt_az_date_sanad.TypeFarsiOnly = false;
            this.txt_az_date_sanad.TypeNumricOnly = false;
            this.txt_az_date_sanad.TypeOtherChar = "";
            // 
            // txt_ta_date_check
            // 
            this.txt_ta_date_check.AutoSprator = false;
            this.txt_ta_date_check.EnterToTab = true;
            this.txt_ta_date_check.EscToClose = true;
            this.txt_ta_date_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date_check.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date_check.FocusTextSelect = true;
            this.txt_ta_date_check.Location = new System.Drawing.Point(603, 39);
            this.txt_ta_date_check.MessageEmptyShowDialog = false;
            this.txt_ta_date_check.MessegeEmpty = "";
            this.txt_ta_date_check.MessegeEmptyInFormRight = true;
            this.txt_ta_date_check.MessegeEmptyShowInForm = false;
            this.txt_ta_date_check.Name = "txt_ta_date_check";
            this.txt_ta_date_check.Size = new System.Drawing.Size(93, 27);
            this.txt_ta_date_check.TabIndex = 3;
            this.txt_ta_date_check.Text = "13__/__/__";
            this.txt_ta_date_check.TypeAllChar = false;
            this.txt_ta_date_check.TypeDateShamsi = true;
            this.txt_ta_date_check.TypeEnglishOnly = false;
            this.txt_ta_date_check.TypeFarsiOnly = false;
            this.txt_ta_date_check.TypeNumricOnly = false;
            this.txt_ta_date_check.TypeOtherChar = "";
            this.txt_ta_date_check.TextChanged += new System.EventHandler(this.Txt_ta_date_check_TextChanged);
            // 
            // txt_az_date_check
            // 
            this.txt_az_date_check.AutoSprator = false;
            this.txt_az_date_check.EnterToTab = true;
            this.txt_az_date_check.EscToClose = true;
            this.txt_az_date_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date_check.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date_check.FocusTextSelect = true;
            this.txt_az_date_check.Location = new System.Drawing.Point(830, 36);
            this.txt_az_date_check.MessageEmptyShowDialog = false;
            this.txt_az_date_check.MessegeEmpty = "";
            this.txt_az_date_check.MessegeEmptyInFormRight = true;
            this.txt_az_date_check.MessegeEmptyShowInForm = false;
            this.txt_az_date_check.Name = "txt_az_date_check";
            this.txt_az_date_check.Size = new System.Drawing.Size(93, 27);
            this.txt_az_date_check.TabIndex = 2;
            this.txt_az_date_check.Text = "13__/__/__";
            this.txt_az_date_check.TypeAllChar = false;
            this.txt_az_date_check.TypeDateShamsi = true;
            this.txt_az_date_check.TypeEnglishOnly = false;
            this.txt_az_date_check.TypeFarsiOnly = false;
            this.txt_az_date_check.TypeNumricOnly = false;
            this.txt_az_date_check.TypeOtherChar = "";
            this.txt_az_date_check.TextChanged += new System.EventHandler(this.Txt_az_date_check_TextChanged);
            this.txt_az_date_check.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_date_check_KeyDown);
            // 
            // txt_shomareh_check
            // 
            this.txt_shomareh_check.AutoSprator = false;
            this.txt_shomareh_check.EnterToTab = true;
            this.txt_shomareh_check.EscToClose = true;
            this.txt_shomareh_check.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_shomareh_check.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_shomareh_check.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_shomareh_check.FocusTextSelect = true;
            this.txt_shomareh_check.Location = new System.Drawing.Point(830, 5);
            this.txt_shomareh_check.MessageEmptyShowDialog = false;
            this.txt_shomareh_check.MessegeEmpty = "";
            this.txt_shomareh_check.MessegeEmptyInFormRight = true;
            this.txt_shomareh_check.MessegeEmptyShowInForm = false;
            this.txt_shomareh_check.Name = "txt_shomareh_check";
            this.txt_shomareh_check.Size = new System.Drawing.Size(93, 27);
            this.txt_shomareh_check.TabIndex = 0;
            this.txt_shomareh_check.TypeAllChar = false;
            this.txt_shomareh_check.TypeDateShamsi = false;
            this.txt_shomareh_check.TypeEnglishOnly = false;
            this.txt_shomareh_check.TypeFarsiOnly = false;
            this.txt_shomareh_check.TypeNumricOnly = true;
            this.txt_shomareh_check.TypeOtherChar = "";
            this.txt_shomareh_check.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_shomareh_check_KeyDown);
            // 
            // gridColumn16
            // 
            this.gridColumn16.DataPropertyName = "tbl_sale_mali";
            this.gridColumn16.Name = "tbl_sale_mali";
            this.gridColumn16.Visible = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.DataPropertyName = "tbl_khazaneh";
            this.gridColumn15.Name = "tbl_khazaneh";
            this.gridColumn15.Visible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.DataPropertyName = "noe_sanad";
            this.gridColumn14.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn14.Name = "noe_sanad";
            this.gridColumn14.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.DataPropertyName = "id_tbl_tafkiki_group_FK";
            this.gridColumn13.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn13.Name = "id_tbl_tafkiki_group_FK";
            this.gridColumn13.Visible = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.DataPropertyName = "id_tbl_factor_Fk";
            this.gridColumn12.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn12.Name = "id_tbl_factor_Fk";
            this.gridColumn12.Visible = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.DataPropertyName = "id_tbl_sale_mali_FK";
            this.gridColumn11.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn11.Name = "id_tbl_sale_mali_FK";
            this.gridColumn11.Visible = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.DataPropertyName = "mandeh";
            this.gridColumn10.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn10.Name = "mandeh";
            this.gridColumn10.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "mab_bes";
            this.gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn9.HeaderText = "مبلغ پرداختنی";
            this.gridColumn9.Name = "mab_bes";
            this.gridColumn9.ShowPanelFilterExpr = DevComponents.DotNetBar.SuperGrid.Style.Tbool.True;
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "mab_bed";
            this.gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn8.HeaderText = "مبلغ دریافتنی";
            this.gridColumn8.Name = "mab_bed";
            // 
            // gridColumn7
            // 
            this.gridColumn7.DataPropertyName = "des";
            this.gridColumn7.EnableFiltering = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            this.gridColumn7.HeaderText = "شرح";
            this.gridColumn7.Name = "des";
            this.gridColumn7.ShowPanelFilterExpr = DevComponents.DotNetBar.SuperGrid.Style.Tbool.False;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "date_check";
            this.gridColumn6.HeaderText = "تاریخ چک";
            this.gridColumn6.Name = "date_check";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "shomare_check";
            this.gridColumn5.HeaderText = "شماره چک";
            this.gridColumn5.Name = "shomare_check";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "id_tbl_tafsili_FK";
            this.gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn4.HeaderText = " سرفصل چک";
            this.gridColumn4.Name = "id_tbl_tafsili_FK";
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "date_sanad";
            this.gridColumn3.HeaderText = "تاریخ سند";
            this.gridColumn3.Name = "date_sanad";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "sh_sanad";
            this.gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn2.HeaderText = "شماره سند";
            this.gridColumn2.Name = "sh_sanad";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "id_yekta_tbl_hesab";
            this.gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDoubleInputEditControl);
            this.gridColumn1.Name = "id_yekta_tbl_hesab";
            this.gridColumn1.Visible = false;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "اسناد برگشت خورده";
            // 
            // frm_khazaneh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Exit_;
            this.ClientSize = new System.Drawing.Size(1012, 562);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_khazaneh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_khazaneh";
            this.Load += new System.EventHandler(this.frm_khazaneh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khazane.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khazane)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_shomareh_check;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_ta_cod_check;
        private TextBoxtest.TxtProNet txt_az_cod_check;
        private TextBoxtest.TxtProNet txt_ta_date_sanad;
        private TextBoxtest.TxtProNet txt_az_date_sanad;
        private TextBoxtest.TxtProNet txt_ta_date_check;
        private TextBoxtest.TxtProNet txt_az_date_check;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_sum_asnad;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private System.Windows.Forms.DataGridViewTextBoxColumn idtbltafkikigroupFKDataGridViewTextBoxColumn;
        private GridColumn gridColumn16;
        private GridColumn gridColumn15;
        private GridColumn gridColumn14;
        private GridColumn gridColumn13;
        private GridColumn gridColumn12;
        private GridColumn gridColumn11;
        private GridColumn gridColumn10;
        private GridColumn gridColumn9;
        private GridColumn gridColumn8;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn4;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_des;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX labelX11;
        private TextBoxtest.TxtProNet txt_sum_asnad_bes;
        private DevComponents.DotNetBar.LabelX labelX12;
        private TextBoxtest.TxtProNet txt_sum_col;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private TextBoxtest.TxtProNet txt_des_shobeh;
        private TextBoxtest.TxtProNet txt_name_shobeh;
        private TextBoxtest.TxtProNet txt_cod_shobeh;
        private DevComponents.DotNetBar.LabelX labelX16;
        private TextBoxtest.TxtProNet txt_dar_vajh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private TextBoxtest.TxtProNet txt_ta_cod_taraf;
        private TextBoxtest.TxtProNet txt_az_cod_taraf;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_by_cod_taraf;
        private Telerik.WinControls.UI.RadGridView dgv_khazane;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.Editors.ComboItem comboItem5;
    }
}
