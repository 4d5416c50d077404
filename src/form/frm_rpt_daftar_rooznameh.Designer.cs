namespace Classic.form
{
    partial class frm_rpt_daftar_rooznameh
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_daftar_rooznameh));
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dg_rpt = new Telerik.WinControls.UI.RadGridView();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClientPanel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.buttonX7);
            this.ribbonClientPanel1.Controls.Add(this.buttonX3);
            this.ribbonClientPanel1.Controls.Add(this.txt_ta_date);
            this.ribbonClientPanel1.Controls.Add(this.labelX6);
            this.ribbonClientPanel1.Controls.Add(this.txt_az_date);
            this.ribbonClientPanel1.Controls.Add(this.labelX5);
            this.ribbonClientPanel1.Controls.Add(this._btn_print);
            this.ribbonClientPanel1.Controls.Add(this._btn_select);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(958, 80);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(473, 12);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 33;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(769, 12);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 32;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = true;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(501, 12);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(86, 27);
            this.txt_ta_date.TabIndex = 1;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(587, 12);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(56, 27);
            this.labelX6.TabIndex = 34;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = true;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(797, 12);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(100, 27);
            this.txt_az_date.TabIndex = 0;
            this.txt_az_date.Text = "13__/__/__";
            this.txt_az_date.TypeAllChar = false;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.TypeEnglishOnly = false;
            this.txt_az_date.TypeFarsiOnly = false;
            this.txt_az_date.TypeNumricOnly = false;
            this.txt_az_date.TypeOtherChar = "";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(897, 12);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(56, 27);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "از تاریخ :";
            // 
            // _btn_print
            // 
            this._btn_print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_print.BackColor = System.Drawing.Color.Transparent;
            this._btn_print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_print.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_print.Image = global::Classic.Properties.Resources._2_Hot_Printer_icon;
            this._btn_print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_print.ImageTextSpacing = 11;
            this._btn_print.Location = new System.Drawing.Point(12, 47);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(75, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 3;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.BackColor = System.Drawing.Color.Transparent;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(12, 14);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this._btn_select.Size = new System.Drawing.Size(75, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 2;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dg_rpt);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(0, 80);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(958, 324);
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
            this.groupPanel1.TabIndex = 35;
            // 
            // dg_rpt
            // 
            this.dg_rpt.BackColor = System.Drawing.SystemColors.Control;
            this.dg_rpt.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_rpt.EnableGestures = false;
            this.dg_rpt.EnableHotTracking = false;
            this.dg_rpt.Font = new System.Drawing.Font("B Yekan", 9F);
            this.dg_rpt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_rpt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_rpt.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.dg_rpt.MasterTemplate.AllowAddNewRow = false;
            this.dg_rpt.MasterTemplate.AllowColumnReorder = false;
            this.dg_rpt.MasterTemplate.AllowDeleteRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sh_sanad";
            gridViewTextBoxColumn1.HeaderText = "شماره سند";
            gridViewTextBoxColumn1.Name = "sh_sanad";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "date_sanad";
            gridViewTextBoxColumn2.HeaderText = "تاریخ";
            gridViewTextBoxColumn2.Name = "date_sanad";
            gridViewTextBoxColumn2.Width = 110;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "id_tbl_col";
            gridViewTextBoxColumn3.HeaderText = "کــد کــــــــــــــل";
            gridViewTextBoxColumn3.Name = "id_tbl_col";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name";
            gridViewTextBoxColumn4.HeaderText = "نام کد کل";
            gridViewTextBoxColumn4.Name = "name";
            gridViewTextBoxColumn4.Width = 350;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "m_bed";
            gridViewTextBoxColumn5.FormatString = "{0:#,###}";
            gridViewTextBoxColumn5.HeaderText = "مانــــــده بدهکـــــار";
            gridViewTextBoxColumn5.Name = "m_bed";
            gridViewTextBoxColumn5.Width = 140;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "m_bes";
            gridViewTextBoxColumn6.FormatString = "{0:#,###}";
            gridViewTextBoxColumn6.HeaderText = "مانــــــده بستانکـــــار";
            gridViewTextBoxColumn6.Name = "m_bes";
            gridViewTextBoxColumn6.Width = 140;
            this.dg_rpt.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.dg_rpt.MasterTemplate.EnableFiltering = true;
            this.dg_rpt.MasterTemplate.MultiSelect = true;
            this.dg_rpt.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg_rpt.MasterTemplate.ShowRowHeaderColumn = false;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "m_bed";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,###}";
            gridViewSummaryItem2.Name = "m_bes";
            this.dg_rpt.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2}));
            this.dg_rpt.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_rpt.Name = "dg_rpt";
            this.dg_rpt.ReadOnly = true;
            this.dg_rpt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_rpt.Size = new System.Drawing.Size(947, 279);
            this.dg_rpt.TabIndex = 20;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 288);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_rpt_daftar_rooznameh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 404);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.ribbonClientPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.Name = "frm_rpt_daftar_rooznameh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_rpt_daftar_rooznameh_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private TextBoxtest.TxtProNet txt_ta_date;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private Telerik.WinControls.UI.RadGridView dg_rpt;
    }
}
