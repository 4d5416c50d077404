namespace Classic.form
{
    partial class frm_detail_herami
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem5 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem6 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem7 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem8 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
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
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem9 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem10 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem11 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem12 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem13 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem14 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem15 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem16 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_detail_herami));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_ai_result = new System.Windows.Forms.RichTextBox();
            this.dg_analytic = new Telerik.WinControls.UI.RadGridView();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازهجاریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.بازهمبناToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_analytic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_analytic.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.cms.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txt_ai_result);
            this.groupPanel1.Controls.Add(this.dg_analytic);
            this.groupPanel1.Controls.Add(this.dg);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1415, 640);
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
            this.groupPanel1.TabIndex = 36;
            // 
            // txt_ai_result
            // 
            this.txt_ai_result.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ai_result.Location = new System.Drawing.Point(0, 436);
            this.txt_ai_result.Name = "txt_ai_result";
            this.txt_ai_result.ReadOnly = true;
            this.txt_ai_result.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ai_result.Size = new System.Drawing.Size(462, 174);
            this.txt_ai_result.TabIndex = 3;
            this.txt_ai_result.Text = "";
            // 
            // dg_analytic
            // 
            this.dg_analytic.AllowDrop = true;
            this.dg_analytic.AutoScroll = true;
            this.dg_analytic.BackColor = System.Drawing.Color.Transparent;
            this.dg_analytic.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_analytic.Font = new System.Drawing.Font("B Yekan", 12F);
            this.dg_analytic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_analytic.GroupExpandAnimationType = Telerik.WinControls.UI.GridExpandAnimationType.Slide;
            this.dg_analytic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_analytic.Location = new System.Drawing.Point(463, 436);
            // 
            // 
            // 
            this.dg_analytic.MasterTemplate.AllowAddNewRow = false;
            this.dg_analytic.MasterTemplate.AllowDeleteRow = false;
            this.dg_analytic.MasterTemplate.AllowEditRow = false;
            this.dg_analytic.MasterTemplate.AutoGenerateColumns = false;
            this.dg_analytic.MasterTemplate.Caption = "جمع";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "shakhes";
            gridViewTextBoxColumn1.HeaderText = "شاخص";
            gridViewTextBoxColumn1.Name = "shakhes";
            gridViewTextBoxColumn1.Width = 200;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "meghdar";
            gridViewTextBoxColumn2.FormatString = "{0:#,###}";
            gridViewTextBoxColumn2.HeaderText = "مقدار";
            gridViewTextBoxColumn2.Name = "meghdar";
            gridViewTextBoxColumn2.Width = 220;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "nahveh_mohasebe";
            gridViewTextBoxColumn3.HeaderText = "نحوه محاسبه";
            gridViewTextBoxColumn3.Name = "nahveh_mohasebe";
            gridViewTextBoxColumn3.Width = 520;
            this.dg_analytic.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.dg_analytic.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_analytic.MasterTemplate.EnableFiltering = true;
            this.dg_analytic.MasterTemplate.MultiSelect = true;
            this.dg_analytic.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg_analytic.MasterTemplate.ShowGroupedColumns = true;
            this.dg_analytic.MasterTemplate.ShowHeaderCellButtons = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "tedad_jari";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,###}";
            gridViewSummaryItem2.Name = "tedad_mabna";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,###}";
            gridViewSummaryItem3.Name = "tedad_kol";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,###}";
            gridViewSummaryItem4.Name = "Rial_jari";
            gridViewSummaryItem5.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "{0:#,###}";
            gridViewSummaryItem5.Name = "Rial_mabna";
            gridViewSummaryItem6.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "{0:#,###}";
            gridViewSummaryItem6.Name = "mablagh_kol";
            gridViewSummaryItem7.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem7.AggregateExpression = null;
            gridViewSummaryItem7.FormatString = "{0}";
            gridViewSummaryItem7.Name = "sahm_az_kol";
            gridViewSummaryItem8.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem8.AggregateExpression = null;
            gridViewSummaryItem8.FormatString = "{0}";
            gridViewSummaryItem8.Name = "roshd_darsadi";
            this.dg_analytic.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4,
                gridViewSummaryItem5,
                gridViewSummaryItem6,
                gridViewSummaryItem7,
                gridViewSummaryItem8}));
            this.dg_analytic.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_analytic.Name = "dg_analytic";
            this.dg_analytic.ReadOnly = true;
            this.dg_analytic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_analytic.ShowHeaderCellButtons = true;
            this.dg_analytic.Size = new System.Drawing.Size(959, 174);
            this.dg_analytic.TabIndex = 2;
            // 
            // dg
            // 
            this.dg.AllowDrop = true;
            this.dg.AutoScroll = true;
            this.dg.BackColor = System.Drawing.Color.Transparent;
            this.dg.ContextMenuStrip = this.cms;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.GroupExpandAnimationType = Telerik.WinControls.UI.GridExpandAnimationType.Slide;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(0, 9);
            // 
            // 
            // 
            this.dg.MasterTemplate.AllowAddNewRow = false;
            this.dg.MasterTemplate.AllowDeleteRow = false;
            this.dg.MasterTemplate.AllowEditRow = false;
            this.dg.MasterTemplate.AutoGenerateColumns = false;
            this.dg.MasterTemplate.Caption = "جمع";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "cod_kala";
            gridViewTextBoxColumn4.HeaderText = "کد کالا";
            gridViewTextBoxColumn4.Name = "cod_kala";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "name_kala";
            gridViewTextBoxColumn5.FormatString = "{0:#,###}";
            gridViewTextBoxColumn5.HeaderText = "نام کالا";
            gridViewTextBoxColumn5.Name = "name_kala";
            gridViewTextBoxColumn5.Width = 250;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "status";
            gridViewTextBoxColumn6.HeaderText = "وضعیت";
            gridViewTextBoxColumn6.Name = "status";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "tedad_jari";
            gridViewTextBoxColumn7.HeaderText = "تعداد جاری";
            gridViewTextBoxColumn7.Name = "tedad_jari";
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "tedad_mabna";
            gridViewTextBoxColumn8.HeaderText = "تعداد مبنا";
            gridViewTextBoxColumn8.Name = "tedad_mabna";
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "tedad_kol";
            gridViewTextBoxColumn9.HeaderText = "تعداد کل";
            gridViewTextBoxColumn9.Name = "tedad_kol";
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "Rial_jari";
            gridViewTextBoxColumn10.HeaderText = "مبلغ جاری";
            gridViewTextBoxColumn10.Name = "Rial_jari";
            gridViewTextBoxColumn10.Width = 150;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Rial_mabna";
            gridViewTextBoxColumn11.HeaderText = "مبلغ مبنا";
            gridViewTextBoxColumn11.Name = "Rial_mabna";
            gridViewTextBoxColumn11.Width = 150;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "mablagh_kol";
            gridViewTextBoxColumn12.HeaderText = "مبلغ کل";
            gridViewTextBoxColumn12.Name = "mablagh_kol";
            gridViewTextBoxColumn12.Width = 150;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "roshd_darsadi";
            gridViewTextBoxColumn13.HeaderText = "رشد درصدی";
            gridViewTextBoxColumn13.Name = "roshd_darsadi";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "sahm_az_kol";
            gridViewTextBoxColumn14.HeaderText = "سهم از کل";
            gridViewTextBoxColumn14.Name = "sahm_az_kol";
            gridViewTextBoxColumn14.Width = 80;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14});
            this.dg.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.ShowGroupedColumns = true;
            this.dg.MasterTemplate.ShowHeaderCellButtons = true;
            gridViewSummaryItem9.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem9.AggregateExpression = null;
            gridViewSummaryItem9.FormatString = "{0:#,###}";
            gridViewSummaryItem9.Name = "tedad_jari";
            gridViewSummaryItem10.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem10.AggregateExpression = null;
            gridViewSummaryItem10.FormatString = "{0:#,###}";
            gridViewSummaryItem10.Name = "tedad_mabna";
            gridViewSummaryItem11.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem11.AggregateExpression = null;
            gridViewSummaryItem11.FormatString = "{0:#,###}";
            gridViewSummaryItem11.Name = "tedad_kol";
            gridViewSummaryItem12.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem12.AggregateExpression = null;
            gridViewSummaryItem12.FormatString = "{0:#,###}";
            gridViewSummaryItem12.Name = "Rial_jari";
            gridViewSummaryItem13.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem13.AggregateExpression = null;
            gridViewSummaryItem13.FormatString = "{0:#,###}";
            gridViewSummaryItem13.Name = "Rial_mabna";
            gridViewSummaryItem14.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem14.AggregateExpression = null;
            gridViewSummaryItem14.FormatString = "{0:#,###}";
            gridViewSummaryItem14.Name = "mablagh_kol";
            gridViewSummaryItem15.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem15.AggregateExpression = null;
            gridViewSummaryItem15.FormatString = "{0}";
            gridViewSummaryItem15.Name = "sahm_az_kol";
            gridViewSummaryItem16.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem16.AggregateExpression = null;
            gridViewSummaryItem16.FormatString = "{0}";
            gridViewSummaryItem16.Name = "roshd_darsadi";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem9,
                gridViewSummaryItem10,
                gridViewSummaryItem11,
                gridViewSummaryItem12,
                gridViewSummaryItem13,
                gridViewSummaryItem14,
                gridViewSummaryItem15,
                gridViewSummaryItem16}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowHeaderCellButtons = true;
            this.dg.Size = new System.Drawing.Size(1422, 423);
            this.dg.TabIndex = 2;
            this.dg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_MouseClick);
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms.Size = new System.Drawing.Size(218, 54);
            // 
            // نمابشکدطرفحسابفاکتورToolStripMenuItem
            // 
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.بازهجاریToolStripMenuItem,
            this.بازهمبناToolStripMenuItem});
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem.Name = "نمابشکدطرفحسابفاکتورToolStripMenuItem";
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem.Text = "نمابش کد طرف حساب فاکتور";
            this.نمابشکدطرفحسابفاکتورToolStripMenuItem.Click += new System.EventHandler(this.نمابشکدطرفحسابفاکتورToolStripMenuItem_Click);
            // 
            // بازهجاریToolStripMenuItem
            // 
            this.بازهجاریToolStripMenuItem.Name = "بازهجاریToolStripMenuItem";
            this.بازهجاریToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.بازهجاریToolStripMenuItem.Text = "بازه جاری";
            this.بازهجاریToolStripMenuItem.Click += new System.EventHandler(this.بازهجاریToolStripMenuItem_Click);
            // 
            // بازهمبناToolStripMenuItem
            // 
            this.بازهمبناToolStripMenuItem.Name = "بازهمبناToolStripMenuItem";
            this.بازهمبناToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.بازهمبناToolStripMenuItem.Text = "بازه مبنا";
            this.بازهمبناToolStripMenuItem.Click += new System.EventHandler(this.بازهمبناToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(214, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Controls.Add(this._btn_select);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 613);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1415, 52);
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
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 37;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 10);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 60;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(1211, 10);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(176, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 59;
            this._btn_select.Text = "تحلیل هوش مصنوعی با توجه به دیتا";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // frm_detail_herami
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1415, 665);
            this.ContextMenuStrip = this.cms;
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frm_detail_herami";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش جزئیات";
            this.Load += new System.EventHandler(this.frm_detail_herami_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_analytic.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_analytic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.cms.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Telerik.WinControls.UI.RadGridView dg;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private Telerik.WinControls.UI.RadGridView dg_analytic;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.RichTextBox txt_ai_result;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem نمابشکدطرفحسابفاکتورToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بازهجاریToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem بازهمبناToolStripMenuItem;
    }
}
