namespace Classic.form
{
    partial class frm_vosol_asnad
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_vosol_asnad));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.dg_moshahedh_asnad = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_mablagh = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moshahedh_asnad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moshahedh_asnad.MasterTemplate)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_cod);
            this.groupPanel1.Controls.Add(this.dg_moshahedh_asnad);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(905, 291);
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
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(452, 5);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(187, 23);
            this.lbl_name.TabIndex = 25;
            this.lbl_name.Text = "کد طرف حساب چک";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(790, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "کد طرف حساب چک";
            // 
            // txt_cod
            // 
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = false;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(645, 3);
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(139, 27);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_KeyDown);
            this.txt_cod.Leave += new System.EventHandler(this.txt_cod_Leave);
            // 
            // dg_moshahedh_asnad
            // 
            this.dg_moshahedh_asnad.BackColor = System.Drawing.SystemColors.Control;
            this.dg_moshahedh_asnad.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_moshahedh_asnad.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_moshahedh_asnad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_moshahedh_asnad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_moshahedh_asnad.Location = new System.Drawing.Point(9, 36);
            // 
            // 
            // 
            this.dg_moshahedh_asnad.MasterTemplate.AllowAddNewRow = false;
            this.dg_moshahedh_asnad.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "cod";
            gridViewTextBoxColumn1.HeaderText = "کد چک";
            gridViewTextBoxColumn1.Name = "cod";
            gridViewTextBoxColumn1.Width = 85;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام چـــــک";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.Width = 248;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "date";
            gridViewTextBoxColumn3.HeaderText = "تاریخ چک";
            gridViewTextBoxColumn3.Name = "date";
            gridViewTextBoxColumn3.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn3.Width = 85;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "mab";
            gridViewTextBoxColumn4.FormatString = "{0:#,###}";
            gridViewTextBoxColumn4.HeaderText = "مبلغ";
            gridViewTextBoxColumn4.Name = "mab";
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "shomare";
            gridViewTextBoxColumn5.HeaderText = "شماره چک";
            gridViewTextBoxColumn5.Name = "shomare";
            gridViewTextBoxColumn5.Width = 85;
            gridViewCheckBoxColumn1.Checked = Telerik.WinControls.Enumerations.ToggleState.On;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "chk_checked";
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "chk_checked";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.FieldName = "mahiyat";
            gridViewCommandColumn1.HeaderText = "ماهیت";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "mahiyat";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "des";
            gridViewTextBoxColumn6.HeaderText = "شرح چک";
            gridViewTextBoxColumn6.Name = "des";
            gridViewTextBoxColumn6.Width = 204;
            this.dg_moshahedh_asnad.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewCheckBoxColumn1,
            gridViewCommandColumn1,
            gridViewTextBoxColumn6});
            this.dg_moshahedh_asnad.MasterTemplate.EnableFiltering = true;
            this.dg_moshahedh_asnad.MasterTemplate.MultiSelect = true;
            this.dg_moshahedh_asnad.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            sortDescriptor1.PropertyName = "date";
            this.dg_moshahedh_asnad.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dg_moshahedh_asnad.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_moshahedh_asnad.Name = "dg_moshahedh_asnad";
            this.dg_moshahedh_asnad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_moshahedh_asnad.Size = new System.Drawing.Size(893, 252);
            this.dg_moshahedh_asnad.TabIndex = 1;
            this.dg_moshahedh_asnad.ValueChanged += new System.EventHandler(this.Dg_moshahedh_asnad_ValueChanged);
            this.dg_moshahedh_asnad.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dg_moshahedh_asnad_CellClick);
            this.dg_moshahedh_asnad.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dg_moshahedh_asnad_CellValueChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txt_sum_mablagh);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 289);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(905, 52);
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
            this.groupPanel2.TabIndex = 33;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(241, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(162, 23);
            this.labelX3.TabIndex = 29;
            this.labelX3.Text = "جمع ریالی چک های انتخاب شده:";
            // 
            // txt_sum_mablagh
            // 
            this.txt_sum_mablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_sum_mablagh.AutoSprator = false;
            this.txt_sum_mablagh.EnterToTab = false;
            this.txt_sum_mablagh.EscToClose = true;
            this.txt_sum_mablagh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_mablagh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_mablagh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_mablagh.FocusTextSelect = true;
            this.txt_sum_mablagh.Location = new System.Drawing.Point(55, 10);
            this.txt_sum_mablagh.MessageEmptyShowDialog = false;
            this.txt_sum_mablagh.MessegeEmpty = "";
            this.txt_sum_mablagh.MessegeEmptyInFormRight = true;
            this.txt_sum_mablagh.MessegeEmptyShowInForm = false;
            this.txt_sum_mablagh.Name = "txt_sum_mablagh";
            this.txt_sum_mablagh.Size = new System.Drawing.Size(180, 27);
            this.txt_sum_mablagh.TabIndex = 28;
            this.txt_sum_mablagh.TypeAllChar = false;
            this.txt_sum_mablagh.TypeDateShamsi = false;
            this.txt_sum_mablagh.TypeEnglishOnly = false;
            this.txt_sum_mablagh.TypeFarsiOnly = false;
            this.txt_sum_mablagh.TypeNumricOnly = true;
            this.txt_sum_mablagh.TypeOtherChar = "";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(746, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(144, 23);
            this.labelX2.TabIndex = 27;
            this.labelX2.Text = "تعداد چک های انتخاب شده:";
            // 
            // txt_sum_tedad
            // 
            this.txt_sum_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sum_tedad.AutoSprator = false;
            this.txt_sum_tedad.EnterToTab = false;
            this.txt_sum_tedad.EscToClose = true;
            this.txt_sum_tedad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_tedad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_tedad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_tedad.FocusTextSelect = true;
            this.txt_sum_tedad.Location = new System.Drawing.Point(680, 12);
            this.txt_sum_tedad.MessageEmptyShowDialog = false;
            this.txt_sum_tedad.MessegeEmpty = "";
            this.txt_sum_tedad.MessegeEmptyInFormRight = true;
            this.txt_sum_tedad.MessegeEmptyShowInForm = false;
            this.txt_sum_tedad.Name = "txt_sum_tedad";
            this.txt_sum_tedad.Size = new System.Drawing.Size(61, 27);
            this.txt_sum_tedad.TabIndex = 26;
            this.txt_sum_tedad.TypeAllChar = false;
            this.txt_sum_tedad.TypeDateShamsi = false;
            this.txt_sum_tedad.TypeEnglishOnly = false;
            this.txt_sum_tedad.TypeFarsiOnly = false;
            this.txt_sum_tedad.TypeNumricOnly = true;
            this.txt_sum_tedad.TypeOtherChar = "";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(7, 5);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 19;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_vosol_asnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 341);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_vosol_asnad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست اسناد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_vosol_asnad_FormClosed);
            this.Load += new System.EventHandler(this.frm_vosol_asnad_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moshahedh_asnad.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_moshahedh_asnad)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private Telerik.WinControls.UI.RadGridView dg_moshahedh_asnad;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_cod;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_sum_mablagh;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_sum_tedad;
    }
}
