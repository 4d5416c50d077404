namespace Classic.form
{
    partial class frm_groupcs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_groupcs));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor1 = new Telerik.WinControls.Data.FilterDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor2 = new Telerik.WinControls.Data.FilterDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.lbl_name_group_selected = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_group_selected = new TextBoxtest.TxtProNet();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.del_rd = new Telerik.WinControls.UI.RadRadioButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.dg_ba_group = new Telerik.WinControls.UI.RadGridView();
            this.dg_bi_group = new Telerik.WinControls.UI.RadGridView();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chk_all = new System.Windows.Forms.CheckBox();
            this.chk_all_2 = new System.Windows.Forms.CheckBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_cod = new TextBoxtest.TxtProNet();
            this.txt_az_cod = new TextBoxtest.TxtProNet();
            this.radDesktopAlert1 = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_group_selected1 = new TextBoxtest.TxtProNet();
            this.lbl_name_group_selected1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.del_rd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ba_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ba_group.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bi_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bi_group.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_name_group_selected1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txt_cod_group_selected1);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.btn_search_);
            this.groupPanel1.Controls.Add(this.lbl_name_group_selected);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txt_cod_group_selected);
            this.groupPanel1.Controls.Add(this._btn_add);
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.del_rd);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.dg_ba_group);
            this.groupPanel1.Controls.Add(this.dg_bi_group);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.chk_all);
            this.groupPanel1.Controls.Add(this.chk_all_2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_ta_cod);
            this.groupPanel1.Controls.Add(this.txt_az_cod);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(896, 446);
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
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(59, 360);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 64;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(342, 360);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 63;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Tooltip = "سرفصل های انتخاب شده از گروه انتخابی حذف شوند";
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(9, 404);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 62;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(226, 56);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 61;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            this.btn_search_.Enter += new System.EventHandler(this.Btn_search__Enter);
            // 
            // lbl_name_group_selected
            // 
            this.lbl_name_group_selected.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_group_selected.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_group_selected.Location = new System.Drawing.Point(107, 58);
            this.lbl_name_group_selected.Name = "lbl_name_group_selected";
            this.lbl_name_group_selected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_group_selected.Size = new System.Drawing.Size(113, 23);
            this.lbl_name_group_selected.TabIndex = 60;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(355, 58);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(62, 23);
            this.labelX3.TabIndex = 60;
            this.labelX3.Text = "انتخاب گروه";
            // 
            // txt_cod_group_selected
            // 
            this.txt_cod_group_selected.AutoSprator = false;
            this.txt_cod_group_selected.Enabled = false;
            this.txt_cod_group_selected.EnterToTab = true;
            this.txt_cod_group_selected.EscToClose = true;
            this.txt_cod_group_selected.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_group_selected.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_group_selected.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_group_selected.FocusTextSelect = true;
            this.txt_cod_group_selected.Location = new System.Drawing.Point(254, 56);
            this.txt_cod_group_selected.MaxLength = 8;
            this.txt_cod_group_selected.MessageEmptyShowDialog = false;
            this.txt_cod_group_selected.MessegeEmpty = "";
            this.txt_cod_group_selected.MessegeEmptyInFormRight = true;
            this.txt_cod_group_selected.MessegeEmptyShowInForm = false;
            this.txt_cod_group_selected.Name = "txt_cod_group_selected";
            this.txt_cod_group_selected.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_group_selected.TabIndex = 59;
            this.txt_cod_group_selected.TypeAllChar = false;
            this.txt_cod_group_selected.TypeDateShamsi = false;
            this.txt_cod_group_selected.TypeEnglishOnly = false;
            this.txt_cod_group_selected.TypeFarsiOnly = false;
            this.txt_cod_group_selected.TypeNumricOnly = true;
            this.txt_cod_group_selected.TypeOtherChar = "";
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(319, 9);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._btn_add.Size = new System.Drawing.Size(98, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 58;
            this._btn_add.Text = "تعریف گروه";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_help.Location = new System.Drawing.Point(816, 373);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(65, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 57;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // del_rd
            // 
            this.del_rd.BackColor = System.Drawing.Color.Transparent;
            this.del_rd.Location = new System.Drawing.Point(180, 393);
            this.del_rd.Name = "del_rd";
            this.del_rd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.del_rd.Size = new System.Drawing.Size(237, 18);
            this.del_rd.TabIndex = 55;
            this.del_rd.Text = "از بین بردن تمامی گروه های تعریف شده از قبل";
            this.del_rd.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.Del_rd_ToggleStateChanged);
            this.del_rd.Click += new System.EventHandler(this.Del_rd_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(423, 136);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.buttonX1.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter));
            this.buttonX1.Size = new System.Drawing.Size(55, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "       <<";
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.Location = new System.Drawing.Point(9, 9);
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
            // dg_ba_group
            // 
            this.dg_ba_group.AutoScroll = true;
            this.dg_ba_group.BackColor = System.Drawing.SystemColors.Control;
            this.dg_ba_group.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_ba_group.EnableCustomDrawing = true;
            this.dg_ba_group.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dg_ba_group.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_ba_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_ba_group.Location = new System.Drawing.Point(9, 88);
            // 
            // 
            // 
            this.dg_ba_group.MasterTemplate.AllowAddNewRow = false;
            this.dg_ba_group.MasterTemplate.AllowColumnReorder = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "id_tbl_tafsil";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.Name = "id_tbl_tafsil";
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.Width = 230;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "entekhab";
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "entekhab";
            this.dg_ba_group.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCheckBoxColumn1});
            this.dg_ba_group.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_ba_group.MasterTemplate.EnableFiltering = true;
            filterDescriptor1.Operator = Telerik.WinControls.Data.FilterOperator.IsLike;
            this.dg_ba_group.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor1});
            this.dg_ba_group.MasterTemplate.MultiSelect = true;
            this.dg_ba_group.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_ba_group.Name = "dg_ba_group";
            this.dg_ba_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_ba_group.Size = new System.Drawing.Size(408, 266);
            this.dg_ba_group.TabIndex = 49;
            this.dg_ba_group.TitleText = "ابتدا گروهی را از آیتم انتخاب گروه بالا انتخاب نمائید";
            this.dg_ba_group.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.Dg_ba_group_ColumnWidthChanged);
            this.dg_ba_group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Dg_ba_group_MouseClick);
            // 
            // dg_bi_group
            // 
            this.dg_bi_group.AutoScroll = true;
            this.dg_bi_group.BackColor = System.Drawing.SystemColors.Control;
            this.dg_bi_group.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_bi_group.EnableCustomDrawing = true;
            this.dg_bi_group.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dg_bi_group.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_bi_group.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_bi_group.Location = new System.Drawing.Point(481, 88);
            // 
            // 
            // 
            this.dg_bi_group.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "id_tbl_tafsil";
            gridViewTextBoxColumn3.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn3.Name = "id_tbl_tafsil";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name";
            gridViewTextBoxColumn4.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn4.Name = "name";
            gridViewTextBoxColumn4.Width = 230;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.HeaderText = "انتخاب";
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "entekhab";
            this.dg_bi_group.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn2});
            this.dg_bi_group.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_bi_group.MasterTemplate.EnableFiltering = true;
            filterDescriptor2.Operator = Telerik.WinControls.Data.FilterOperator.IsLike;
            this.dg_bi_group.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor2});
            this.dg_bi_group.MasterTemplate.MultiSelect = true;
            this.dg_bi_group.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dg_bi_group.Name = "dg_bi_group";
            this.dg_bi_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_bi_group.Size = new System.Drawing.Size(400, 266);
            this.dg_bi_group.TabIndex = 49;
            this.dg_bi_group.TitleText = "لیست سرفصل های بدون گروه";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(587, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(89, 23);
            this.labelX2.TabIndex = 52;
            this.labelX2.Text = "تا کد سرفصل :";
            // 
            // chk_all
            // 
            this.chk_all.AutoSize = true;
            this.chk_all.BackColor = System.Drawing.Color.Transparent;
            this.chk_all.Location = new System.Drawing.Point(481, 57);
            this.chk_all.Name = "chk_all";
            this.chk_all.Size = new System.Drawing.Size(84, 24);
            this.chk_all.TabIndex = 48;
            this.chk_all.Text = "انتخاب همه";
            this.chk_all.UseVisualStyleBackColor = false;
            this.chk_all.Visible = false;
            this.chk_all.CheckedChanged += new System.EventHandler(this.chk_all_CheckedChanged);
            // 
            // chk_all_2
            // 
            this.chk_all_2.AutoSize = true;
            this.chk_all_2.BackColor = System.Drawing.Color.Transparent;
            this.chk_all_2.Location = new System.Drawing.Point(27, 57);
            this.chk_all_2.Name = "chk_all_2";
            this.chk_all_2.Size = new System.Drawing.Size(84, 24);
            this.chk_all_2.TabIndex = 48;
            this.chk_all_2.Text = "انتخاب همه";
            this.chk_all_2.UseVisualStyleBackColor = false;
            this.chk_all_2.Visible = false;
            this.chk_all_2.CheckedChanged += new System.EventHandler(this.Chk_all_2_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(792, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(89, 23);
            this.labelX1.TabIndex = 53;
            this.labelX1.Text = "از کد سرفصل :";
            // 
            // txt_ta_cod
            // 
            this.txt_ta_cod.AutoSprator = false;
            this.txt_ta_cod.EnterToTab = true;
            this.txt_ta_cod.EscToClose = true;
            this.txt_ta_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod.FocusTextSelect = true;
            this.txt_ta_cod.Location = new System.Drawing.Point(481, 7);
            this.txt_ta_cod.MaxLength = 8;
            this.txt_ta_cod.MessageEmptyShowDialog = false;
            this.txt_ta_cod.MessegeEmpty = "";
            this.txt_ta_cod.MessegeEmptyInFormRight = true;
            this.txt_ta_cod.MessegeEmptyShowInForm = false;
            this.txt_ta_cod.Name = "txt_ta_cod";
            this.txt_ta_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_ta_cod.TabIndex = 1;
            this.txt_ta_cod.TypeAllChar = false;
            this.txt_ta_cod.TypeDateShamsi = false;
            this.txt_ta_cod.TypeEnglishOnly = false;
            this.txt_ta_cod.TypeFarsiOnly = false;
            this.txt_ta_cod.TypeNumricOnly = true;
            this.txt_ta_cod.TypeOtherChar = "";
            this.txt_ta_cod.Leave += new System.EventHandler(this.txt_ta_cod_Leave);
            // 
            // txt_az_cod
            // 
            this.txt_az_cod.AutoSprator = false;
            this.txt_az_cod.EnterToTab = true;
            this.txt_az_cod.EscToClose = true;
            this.txt_az_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod.FocusTextSelect = true;
            this.txt_az_cod.Location = new System.Drawing.Point(686, 7);
            this.txt_az_cod.MaxLength = 8;
            this.txt_az_cod.MessageEmptyShowDialog = false;
            this.txt_az_cod.MessegeEmpty = "";
            this.txt_az_cod.MessegeEmptyInFormRight = true;
            this.txt_az_cod.MessegeEmptyShowInForm = false;
            this.txt_az_cod.Name = "txt_az_cod";
            this.txt_az_cod.Size = new System.Drawing.Size(100, 27);
            this.txt_az_cod.TabIndex = 0;
            this.txt_az_cod.TypeAllChar = false;
            this.txt_az_cod.TypeDateShamsi = false;
            this.txt_az_cod.TypeEnglishOnly = false;
            this.txt_az_cod.TypeFarsiOnly = false;
            this.txt_az_cod.TypeNumricOnly = true;
            this.txt_az_cod.TypeOtherChar = "";
            this.txt_az_cod.Leave += new System.EventHandler(this.txt_az_cod_Leave);
            // 
            // radDesktopAlert1
            // 
            this.radDesktopAlert1.AutoSize = true;
            this.radDesktopAlert1.CaptionText = "تعریف گروه";
            this.radDesktopAlert1.ContentText = "در این گزارش میتوانید گروههای مربوطه را بعد از تعریف مشخص نمائید";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(686, 56);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 67;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(815, 58);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(62, 23);
            this.labelX4.TabIndex = 66;
            this.labelX4.Text = "انتخاب گروه";
            // 
            // txt_cod_group_selected1
            // 
            this.txt_cod_group_selected1.AutoSprator = false;
            this.txt_cod_group_selected1.Enabled = false;
            this.txt_cod_group_selected1.EnterToTab = true;
            this.txt_cod_group_selected1.EscToClose = true;
            this.txt_cod_group_selected1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_group_selected1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_group_selected1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_group_selected1.FocusTextSelect = true;
            this.txt_cod_group_selected1.Location = new System.Drawing.Point(714, 56);
            this.txt_cod_group_selected1.MaxLength = 8;
            this.txt_cod_group_selected1.MessageEmptyShowDialog = false;
            this.txt_cod_group_selected1.MessegeEmpty = "";
            this.txt_cod_group_selected1.MessegeEmptyInFormRight = true;
            this.txt_cod_group_selected1.MessegeEmptyShowInForm = false;
            this.txt_cod_group_selected1.Name = "txt_cod_group_selected1";
            this.txt_cod_group_selected1.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_group_selected1.TabIndex = 65;
            this.txt_cod_group_selected1.TypeAllChar = false;
            this.txt_cod_group_selected1.TypeDateShamsi = false;
            this.txt_cod_group_selected1.TypeEnglishOnly = false;
            this.txt_cod_group_selected1.TypeFarsiOnly = false;
            this.txt_cod_group_selected1.TypeNumricOnly = true;
            this.txt_cod_group_selected1.TypeOtherChar = "";
            // 
            // lbl_name_group_selected1
            // 
            this.lbl_name_group_selected1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_group_selected1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_group_selected1.Location = new System.Drawing.Point(571, 58);
            this.lbl_name_group_selected1.Name = "lbl_name_group_selected1";
            this.lbl_name_group_selected1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_group_selected1.Size = new System.Drawing.Size(113, 23);
            this.lbl_name_group_selected1.TabIndex = 68;
            // 
            // frm_groupcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 446);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_groupcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف گروه ";
            this.Load += new System.EventHandler(this.Frm_groupcs_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.del_rd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ba_group.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ba_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bi_group.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bi_group)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Telerik.WinControls.UI.RadRadioButton del_rd;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private Telerik.WinControls.UI.RadGridView dg_bi_group;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.CheckBox chk_all_2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_ta_cod;
        private TextBoxtest.TxtProNet txt_az_cod;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert1;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Telerik.WinControls.UI.RadGridView dg_ba_group;
        private System.Windows.Forms.CheckBox chk_all;
        private DevComponents.DotNetBar.ButtonX _btn_add;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_cod_group_selected;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private DevComponents.DotNetBar.LabelX lbl_name_group_selected;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX lbl_name_group_selected1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_cod_group_selected1;
    }
}
