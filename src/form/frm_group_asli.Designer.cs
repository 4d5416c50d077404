namespace Classic.form
{
    partial class frm_group_asli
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor1 = new Telerik.WinControls.Data.FilterDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_group_asli));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor2 = new Telerik.WinControls.Data.FilterDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_name_asli = new TextBoxtest.TxtProNet();
            this.txt_name_faree = new TextBoxtest.TxtProNet();
            this.dg_group_faree = new Telerik.WinControls.UI.RadGridView();
            this.txt_cod_faree = new TextBoxtest.TxtProNet();
            this.btn_save_faree = new DevComponents.DotNetBar.ButtonX();
            this.btn_delete_faree = new DevComponents.DotNetBar.ButtonX();
            this.btn_edit_faree = new DevComponents.DotNetBar.ButtonX();
            this.btn_add_faree = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_name_group_asli = new TextBoxtest.TxtProNet();
            this.dg_group_asli = new Telerik.WinControls.UI.RadGridView();
            this.txt_cod_group_asli = new TextBoxtest.TxtProNet();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this._btn_add = new DevComponents.DotNetBar.ButtonX();
            this.Alert_group_asli = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.radDesktopAlert2 = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_faree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_faree.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_asli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_asli.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupPanel1.Size = new System.Drawing.Size(782, 350);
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
            // btn_help
            // 
            this.btn_help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_help.BackColor = System.Drawing.Color.Transparent;
            this.btn_help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_help.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_help.Image = global::Classic.Properties.Resources.Messages_icon;
            this.btn_help.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_help.Location = new System.Drawing.Point(708, 281);
            this.btn_help.Name = "btn_help";
            this.btn_help.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_help.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_help.Size = new System.Drawing.Size(65, 58);
            this.btn_help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_help.TabIndex = 58;
            this.btn_help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_name_asli);
            this.groupBox2.Controls.Add(this.txt_name_faree);
            this.groupBox2.Controls.Add(this.dg_group_faree);
            this.groupBox2.Controls.Add(this.txt_cod_faree);
            this.groupBox2.Controls.Add(this.btn_save_faree);
            this.groupBox2.Controls.Add(this.btn_delete_faree);
            this.groupBox2.Controls.Add(this.btn_edit_faree);
            this.groupBox2.Controls.Add(this.btn_add_faree);
            this.groupBox2.Location = new System.Drawing.Point(3, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 256);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تعریف گروه فرعی";
            // 
            // txt_name_asli
            // 
            this.txt_name_asli.AutoSprator = false;
            this.txt_name_asli.EnterToTab = true;
            this.txt_name_asli.EscToClose = true;
            this.txt_name_asli.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_asli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_asli.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_asli.FocusTextSelect = true;
            this.txt_name_asli.Location = new System.Drawing.Point(6, 196);
            this.txt_name_asli.MessageEmptyShowDialog = false;
            this.txt_name_asli.MessegeEmpty = "";
            this.txt_name_asli.MessegeEmptyInFormRight = true;
            this.txt_name_asli.MessegeEmptyShowInForm = false;
            this.txt_name_asli.Name = "txt_name_asli";
            this.txt_name_asli.ReadOnly = true;
            this.txt_name_asli.Size = new System.Drawing.Size(170, 26);
            this.txt_name_asli.TabIndex = 59;
            this.txt_name_asli.TypeAllChar = true;
            this.txt_name_asli.TypeDateShamsi = false;
            this.txt_name_asli.TypeEnglishOnly = false;
            this.txt_name_asli.TypeFarsiOnly = false;
            this.txt_name_asli.TypeNumricOnly = false;
            this.txt_name_asli.TypeOtherChar = "";
            this.txt_name_asli.Leave += new System.EventHandler(this.txt_name_group_asli_Leave);
            // 
            // txt_name_faree
            // 
            this.txt_name_faree.AutoSprator = false;
            this.txt_name_faree.EnterToTab = true;
            this.txt_name_faree.EscToClose = true;
            this.txt_name_faree.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_faree.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_faree.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_faree.FocusTextSelect = true;
            this.txt_name_faree.Location = new System.Drawing.Point(176, 196);
            this.txt_name_faree.MessageEmptyShowDialog = false;
            this.txt_name_faree.MessegeEmpty = "";
            this.txt_name_faree.MessegeEmptyInFormRight = true;
            this.txt_name_faree.MessegeEmptyShowInForm = false;
            this.txt_name_faree.Name = "txt_name_faree";
            this.txt_name_faree.Size = new System.Drawing.Size(155, 26);
            this.txt_name_faree.TabIndex = 59;
            this.txt_name_faree.TypeAllChar = true;
            this.txt_name_faree.TypeDateShamsi = false;
            this.txt_name_faree.TypeEnglishOnly = false;
            this.txt_name_faree.TypeFarsiOnly = false;
            this.txt_name_faree.TypeNumricOnly = false;
            this.txt_name_faree.TypeOtherChar = "";
            this.txt_name_faree.Leave += new System.EventHandler(this.txt_name_faree_Leave);
            // 
            // dg_group_faree
            // 
            this.dg_group_faree.AutoScroll = true;
            this.dg_group_faree.AutoSizeRows = true;
            this.dg_group_faree.BackColor = System.Drawing.SystemColors.Control;
            this.dg_group_faree.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_group_faree.EnableCustomDrawing = true;
            this.dg_group_faree.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.dg_group_faree.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dg_group_faree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_group_faree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_group_faree.Location = new System.Drawing.Point(6, 26);
            // 
            // 
            // 
            this.dg_group_faree.MasterTemplate.AllowAddNewRow = false;
            this.dg_group_faree.MasterTemplate.AllowColumnReorder = false;
            this.dg_group_faree.MasterTemplate.AllowDeleteRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "id_tbl_tafkiki_group";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.Name = "id_tbl_tafkiki_group";
            gridViewTextBoxColumn1.Width = 99;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.Width = 155;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "cod_group_asli";
            gridViewTextBoxColumn3.HeaderText = "کد گروه اصلی";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "cod_group_asli";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name_group_asli";
            gridViewTextBoxColumn4.HeaderText = "نام گروه اصلی";
            gridViewTextBoxColumn4.Name = "name_group_asli";
            gridViewTextBoxColumn4.Width = 170;
            this.dg_group_faree.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.dg_group_faree.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_group_faree.MasterTemplate.EnableFiltering = true;
            this.dg_group_faree.MasterTemplate.EnableGrouping = false;
            filterDescriptor1.Operator = Telerik.WinControls.Data.FilterOperator.IsLike;
            this.dg_group_faree.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor1});
            this.dg_group_faree.MasterTemplate.MultiSelect = true;
            this.dg_group_faree.MasterTemplate.ShowRowHeaderColumn = false;
            this.dg_group_faree.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg_group_faree.Name = "dg_group_faree";
            this.dg_group_faree.ReadOnly = true;
            this.dg_group_faree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_group_faree.ShowGroupPanel = false;
            this.dg_group_faree.Size = new System.Drawing.Size(421, 169);
            this.dg_group_faree.TabIndex = 50;
            // 
            // txt_cod_faree
            // 
            this.txt_cod_faree.AutoSprator = false;
            this.txt_cod_faree.EnterToTab = true;
            this.txt_cod_faree.EscToClose = true;
            this.txt_cod_faree.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_faree.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_faree.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_faree.FocusTextSelect = true;
            this.txt_cod_faree.Location = new System.Drawing.Point(331, 196);
            this.txt_cod_faree.MessageEmptyShowDialog = false;
            this.txt_cod_faree.MessegeEmpty = "";
            this.txt_cod_faree.MessegeEmptyInFormRight = true;
            this.txt_cod_faree.MessegeEmptyShowInForm = false;
            this.txt_cod_faree.Name = "txt_cod_faree";
            this.txt_cod_faree.Size = new System.Drawing.Size(99, 26);
            this.txt_cod_faree.TabIndex = 59;
            this.txt_cod_faree.TypeAllChar = false;
            this.txt_cod_faree.TypeDateShamsi = false;
            this.txt_cod_faree.TypeEnglishOnly = false;
            this.txt_cod_faree.TypeFarsiOnly = false;
            this.txt_cod_faree.TypeNumricOnly = true;
            this.txt_cod_faree.TypeOtherChar = "";
            // 
            // btn_save_faree
            // 
            this.btn_save_faree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save_faree.BackColor = System.Drawing.Color.Transparent;
            this.btn_save_faree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_save_faree.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_save_faree.Image = ((System.Drawing.Image)(resources.GetObject("btn_save_faree.Image")));
            this.btn_save_faree.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_save_faree.ImageTextSpacing = 5;
            this.btn_save_faree.Location = new System.Drawing.Point(4, 224);
            this.btn_save_faree.Name = "btn_save_faree";
            this.btn_save_faree.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_save_faree.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_save_faree.Size = new System.Drawing.Size(75, 27);
            this.btn_save_faree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_save_faree.TabIndex = 52;
            this.btn_save_faree.Text = "ذخیره";
            this.btn_save_faree.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_save_faree.Click += new System.EventHandler(this.btn_save_faree_Click);
            // 
            // btn_delete_faree
            // 
            this.btn_delete_faree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete_faree.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete_faree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_delete_faree.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_delete_faree.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete_faree.Image")));
            this.btn_delete_faree.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_delete_faree.ImageTextSpacing = 14;
            this.btn_delete_faree.Location = new System.Drawing.Point(119, 224);
            this.btn_delete_faree.Name = "btn_delete_faree";
            this.btn_delete_faree.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_delete_faree.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.btn_delete_faree.Size = new System.Drawing.Size(75, 27);
            this.btn_delete_faree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_delete_faree.TabIndex = 51;
            this.btn_delete_faree.Text = "حذف";
            this.btn_delete_faree.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_delete_faree.Click += new System.EventHandler(this.btn_delete_faree_Click);
            // 
            // btn_edit_faree
            // 
            this.btn_edit_faree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_edit_faree.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit_faree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_edit_faree.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_edit_faree.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit_faree.Image")));
            this.btn_edit_faree.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_edit_faree.ImageTextSpacing = 5;
            this.btn_edit_faree.Location = new System.Drawing.Point(234, 224);
            this.btn_edit_faree.Name = "btn_edit_faree";
            this.btn_edit_faree.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_edit_faree.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.btn_edit_faree.Size = new System.Drawing.Size(75, 27);
            this.btn_edit_faree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_edit_faree.TabIndex = 18;
            this.btn_edit_faree.Text = "ویرایش";
            this.btn_edit_faree.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_edit_faree.Click += new System.EventHandler(this.btn_edit_faree_Click);
            // 
            // btn_add_faree
            // 
            this.btn_add_faree.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add_faree.BackColor = System.Drawing.Color.Transparent;
            this.btn_add_faree.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_add_faree.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_add_faree.Image = ((System.Drawing.Image)(resources.GetObject("btn_add_faree.Image")));
            this.btn_add_faree.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_add_faree.ImageTextSpacing = 14;
            this.btn_add_faree.Location = new System.Drawing.Point(349, 224);
            this.btn_add_faree.Name = "btn_add_faree";
            this.btn_add_faree.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_add_faree.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.btn_add_faree.Size = new System.Drawing.Size(75, 27);
            this.btn_add_faree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_add_faree.TabIndex = 17;
            this.btn_add_faree.Text = "جدید";
            this.btn_add_faree.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_add_faree.Click += new System.EventHandler(this.btn_add_faree_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_name_group_asli);
            this.groupBox1.Controls.Add(this.dg_group_asli);
            this.groupBox1.Controls.Add(this.txt_cod_group_asli);
            this.groupBox1.Controls.Add(this._btn_save);
            this.groupBox1.Controls.Add(this._btn_delete);
            this.groupBox1.Controls.Add(this._btn_edit);
            this.groupBox1.Controls.Add(this._btn_add);
            this.groupBox1.Location = new System.Drawing.Point(439, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 256);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تعریف گروه اصلی";
            // 
            // txt_name_group_asli
            // 
            this.txt_name_group_asli.AutoSprator = false;
            this.txt_name_group_asli.EnterToTab = true;
            this.txt_name_group_asli.EscToClose = true;
            this.txt_name_group_asli.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_group_asli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_group_asli.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_group_asli.FocusTextSelect = true;
            this.txt_name_group_asli.Location = new System.Drawing.Point(6, 196);
            this.txt_name_group_asli.MessageEmptyShowDialog = false;
            this.txt_name_group_asli.MessegeEmpty = "";
            this.txt_name_group_asli.MessegeEmptyInFormRight = true;
            this.txt_name_group_asli.MessegeEmptyShowInForm = false;
            this.txt_name_group_asli.Name = "txt_name_group_asli";
            this.txt_name_group_asli.Size = new System.Drawing.Size(233, 26);
            this.txt_name_group_asli.TabIndex = 59;
            this.txt_name_group_asli.TypeAllChar = true;
            this.txt_name_group_asli.TypeDateShamsi = false;
            this.txt_name_group_asli.TypeEnglishOnly = false;
            this.txt_name_group_asli.TypeFarsiOnly = false;
            this.txt_name_group_asli.TypeNumricOnly = false;
            this.txt_name_group_asli.TypeOtherChar = "";
            this.txt_name_group_asli.Leave += new System.EventHandler(this.txt_name_group_asli_Leave);
            // 
            // dg_group_asli
            // 
            this.dg_group_asli.AutoScroll = true;
            this.dg_group_asli.AutoSizeRows = true;
            this.dg_group_asli.BackColor = System.Drawing.SystemColors.Control;
            this.dg_group_asli.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg_group_asli.EnableCustomDrawing = true;
            this.dg_group_asli.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.dg_group_asli.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dg_group_asli.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_group_asli.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg_group_asli.Location = new System.Drawing.Point(6, 26);
            // 
            // 
            // 
            this.dg_group_asli.MasterTemplate.AllowAddNewRow = false;
            this.dg_group_asli.MasterTemplate.AllowColumnReorder = false;
            this.dg_group_asli.MasterTemplate.AllowDeleteRow = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "cod";
            gridViewTextBoxColumn5.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn5.Name = "cod";
            gridViewTextBoxColumn5.Width = 99;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام سرفصل";
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 233;
            this.dg_group_asli.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.dg_group_asli.MasterTemplate.EnableAlternatingRowColor = true;
            this.dg_group_asli.MasterTemplate.EnableFiltering = true;
            this.dg_group_asli.MasterTemplate.EnableGrouping = false;
            filterDescriptor2.Operator = Telerik.WinControls.Data.FilterOperator.IsLike;
            this.dg_group_asli.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor2});
            this.dg_group_asli.MasterTemplate.MultiSelect = true;
            this.dg_group_asli.MasterTemplate.ShowRowHeaderColumn = false;
            this.dg_group_asli.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dg_group_asli.Name = "dg_group_asli";
            this.dg_group_asli.ReadOnly = true;
            this.dg_group_asli.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_group_asli.ShowGroupPanel = false;
            this.dg_group_asli.Size = new System.Drawing.Size(331, 169);
            this.dg_group_asli.TabIndex = 50;
            this.dg_group_asli.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.dg_group_asli.Click += new System.EventHandler(this.MasterTemplate_Click);
            // 
            // txt_cod_group_asli
            // 
            this.txt_cod_group_asli.AutoSprator = false;
            this.txt_cod_group_asli.EnterToTab = true;
            this.txt_cod_group_asli.EscToClose = true;
            this.txt_cod_group_asli.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_group_asli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_group_asli.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_group_asli.FocusTextSelect = true;
            this.txt_cod_group_asli.Location = new System.Drawing.Point(238, 196);
            this.txt_cod_group_asli.MessageEmptyShowDialog = false;
            this.txt_cod_group_asli.MessegeEmpty = "";
            this.txt_cod_group_asli.MessegeEmptyInFormRight = true;
            this.txt_cod_group_asli.MessegeEmptyShowInForm = false;
            this.txt_cod_group_asli.Name = "txt_cod_group_asli";
            this.txt_cod_group_asli.Size = new System.Drawing.Size(99, 26);
            this.txt_cod_group_asli.TabIndex = 59;
            this.txt_cod_group_asli.TypeAllChar = false;
            this.txt_cod_group_asli.TypeDateShamsi = false;
            this.txt_cod_group_asli.TypeEnglishOnly = false;
            this.txt_cod_group_asli.TypeFarsiOnly = false;
            this.txt_cod_group_asli.TypeNumricOnly = true;
            this.txt_cod_group_asli.TypeOtherChar = "";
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
            this._btn_save.Location = new System.Drawing.Point(6, 224);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 52;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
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
            this._btn_delete.ImageTextSpacing = 14;
            this._btn_delete.Location = new System.Drawing.Point(95, 224);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 51;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.BackColor = System.Drawing.Color.Transparent;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(176, 224);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this._btn_edit.Size = new System.Drawing.Size(75, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 18;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // _btn_add
            // 
            this._btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_add.BackColor = System.Drawing.Color.Transparent;
            this._btn_add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_add.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_add.Image = ((System.Drawing.Image)(resources.GetObject("_btn_add.Image")));
            this._btn_add.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_add.ImageTextSpacing = 14;
            this._btn_add.Location = new System.Drawing.Point(262, 224);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_add.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this._btn_add.Size = new System.Drawing.Size(75, 27);
            this._btn_add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_add.TabIndex = 17;
            this._btn_add.Text = "جدید";
            this._btn_add.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // Alert_group_asli
            // 
            this.Alert_group_asli.AutoSize = true;
            this.Alert_group_asli.CaptionText = "طریقه استفاده از تعریف گروه";
            this.Alert_group_asli.ContentText = "در این قسمت ابتدا گروههای اصلی را تعریف نموده و در صورت صلاحدید , به تعریف گروه فرعی بپردازید";
            this.Alert_group_asli.Closing += new Telerik.WinControls.UI.RadPopupClosingEventHandler(this.Alert_group_asli_Closing);
            // 
            // radDesktopAlert2
            // 
            this.radDesktopAlert2.AutoSize = true;
            this.radDesktopAlert2.CaptionText = "تعریف گروه اصلی";
            this.radDesktopAlert2.ContentText = "لطفا در قسمت گروه اصلی برای تعریف گروه جدید ازدکمه جدید استفاده کنید";
            // 
            // frm_group_asli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 350);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_group_asli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف گروه های اصلی و فرعی";
            this.Load += new System.EventHandler(this.frm_group_asli_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_faree.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_faree)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_asli.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_group_asli)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView dg_group_asli;
        private DevComponents.DotNetBar.ButtonX _btn_add;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private Telerik.WinControls.UI.RadDesktopAlert Alert_group_asli;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert2;
        private TextBoxtest.TxtProNet txt_name_group_asli;
        private TextBoxtest.TxtProNet txt_cod_group_asli;
        private System.Windows.Forms.GroupBox groupBox2;
        private TextBoxtest.TxtProNet txt_name_asli;
        private TextBoxtest.TxtProNet txt_name_faree;
        private Telerik.WinControls.UI.RadGridView dg_group_faree;
        private TextBoxtest.TxtProNet txt_cod_faree;
        private DevComponents.DotNetBar.ButtonX btn_save_faree;
        private DevComponents.DotNetBar.ButtonX btn_delete_faree;
        private DevComponents.DotNetBar.ButtonX btn_edit_faree;
        private DevComponents.DotNetBar.ButtonX btn_add_faree;
    }
}
