namespace Classic.form
{
    partial class frm_rpt_gozareshat_roozane_in_baskool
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_rpt_gozareshat_roozane_in_baskool));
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem5 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem6 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.txt_mablagh_khales = new TextBoxtest.TxtProNet();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_forosh_khales = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Pic_logo = new System.Windows.Forms.PictureBox();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_amalkard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_maetr_mokab = new TextBoxtest.TxtProNet();
            this.ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_logo)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.txt_maetr_mokab);
            this.ribbonClientPanel1.Controls.Add(this.labelX8);
            this.ribbonClientPanel1.Controls.Add(this.txt_mablagh_khales);
            this.ribbonClientPanel1.Controls.Add(this.labelX7);
            this.ribbonClientPanel1.Controls.Add(this.txt_sum_tedad);
            this.ribbonClientPanel1.Controls.Add(this.labelX10);
            this.ribbonClientPanel1.Controls.Add(this._btn_delete);
            this.ribbonClientPanel1.Controls.Add(this._btn_edit);
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Controls.Add(this.dg);
            this.ribbonClientPanel1.Controls.Add(this.groupBox1);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 24);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(1012, 709);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 2;
            // 
            // txt_mablagh_khales
            // 
            this.txt_mablagh_khales.AutoSprator = false;
            this.txt_mablagh_khales.EnterToTab = true;
            this.txt_mablagh_khales.EscToClose = true;
            this.txt_mablagh_khales.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mablagh_khales.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mablagh_khales.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mablagh_khales.FocusTextSelect = true;
            this.txt_mablagh_khales.Location = new System.Drawing.Point(106, 624);
            this.txt_mablagh_khales.MessageEmptyShowDialog = false;
            this.txt_mablagh_khales.MessegeEmpty = "";
            this.txt_mablagh_khales.MessegeEmptyInFormRight = true;
            this.txt_mablagh_khales.MessegeEmptyShowInForm = false;
            this.txt_mablagh_khales.Name = "txt_mablagh_khales";
            this.txt_mablagh_khales.ReadOnly = true;
            this.txt_mablagh_khales.Size = new System.Drawing.Size(134, 27);
            this.txt_mablagh_khales.TabIndex = 41;
            this.txt_mablagh_khales.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_mablagh_khales.TypeAllChar = false;
            this.txt_mablagh_khales.TypeDateShamsi = false;
            this.txt_mablagh_khales.TypeEnglishOnly = false;
            this.txt_mablagh_khales.TypeFarsiOnly = false;
            this.txt_mablagh_khales.TypeNumricOnly = true;
            this.txt_mablagh_khales.TypeOtherChar = "/";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelX7.Location = new System.Drawing.Point(241, 624);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(85, 26);
            this.labelX7.TabIndex = 42;
            this.labelX7.Text = "جمع مبلغ خالص :";
            // 
            // txt_sum_tedad
            // 
            this.txt_sum_tedad.AutoSprator = false;
            this.txt_sum_tedad.EnterToTab = true;
            this.txt_sum_tedad.EscToClose = true;
            this.txt_sum_tedad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sum_tedad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sum_tedad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sum_tedad.FocusTextSelect = true;
            this.txt_sum_tedad.Location = new System.Drawing.Point(447, 624);
            this.txt_sum_tedad.MessageEmptyShowDialog = false;
            this.txt_sum_tedad.MessegeEmpty = "";
            this.txt_sum_tedad.MessegeEmptyInFormRight = true;
            this.txt_sum_tedad.MessegeEmptyShowInForm = false;
            this.txt_sum_tedad.Name = "txt_sum_tedad";
            this.txt_sum_tedad.ReadOnly = true;
            this.txt_sum_tedad.Size = new System.Drawing.Size(134, 27);
            this.txt_sum_tedad.TabIndex = 41;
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
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelX10.Location = new System.Drawing.Point(581, 624);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(87, 26);
            this.labelX10.TabIndex = 42;
            this.labelX10.Text = "جمع وزن خالص :";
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
            this._btn_delete.Location = new System.Drawing.Point(704, 624);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 39;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_delete.Visible = false;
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
            this._btn_edit.Location = new System.Drawing.Point(892, 624);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF4);
            this._btn_edit.Size = new System.Drawing.Size(75, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 38;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit.Visible = false;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 623);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // dg
            // 
            this.dg.BackColor = System.Drawing.SystemColors.Control;
            this.dg.Cursor = System.Windows.Forms.Cursors.Default;
            this.dg.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dg.Location = new System.Drawing.Point(0, 133);
            // 
            // 
            // 
            this.dg.MasterTemplate.AllowAddNewRow = false;
            this.dg.MasterTemplate.AllowColumnReorder = false;
            this.dg.MasterTemplate.Caption = "جمع";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "date";
            gridViewTextBoxColumn1.HeaderText = "تاریخ";
            gridViewTextBoxColumn1.Name = "date";
            gridViewTextBoxColumn1.Width = 90;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "sh_factor";
            gridViewTextBoxColumn2.HeaderText = "سریال";
            gridViewTextBoxColumn2.Name = "sh_factor";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "time_v";
            gridViewTextBoxColumn3.HeaderText = "زمان ورود";
            gridViewTextBoxColumn3.Name = "time_v";
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.DataType = typeof(int);
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "shomareh_mashin";
            gridViewTextBoxColumn4.HeaderText = "شماره ماشین";
            gridViewTextBoxColumn4.Name = "shomareh_mashin";
            gridViewTextBoxColumn4.Width = 70;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "noe_khodro";
            gridViewTextBoxColumn5.HeaderText = "نوع خودرو";
            gridViewTextBoxColumn5.Name = "noe_khodro";
            gridViewTextBoxColumn5.Width = 90;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "cod_kala";
            gridViewTextBoxColumn6.HeaderText = "کد کالا";
            gridViewTextBoxColumn6.Name = "cod_kala";
            gridViewTextBoxColumn6.Width = 90;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "name";
            gridViewTextBoxColumn7.HeaderText = "نام کالا";
            gridViewTextBoxColumn7.Name = "name";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "wazn_por";
            gridViewTextBoxColumn8.HeaderText = "وزن پر";
            gridViewTextBoxColumn8.Name = "wazn_por";
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "wazn_khali";
            gridViewTextBoxColumn9.HeaderText = "وزن خالی";
            gridViewTextBoxColumn9.Name = "wazn_khali";
            gridViewTextBoxColumn9.Width = 100;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "wazn_khales";
            gridViewTextBoxColumn10.FormatString = "{0:#,###}";
            gridViewTextBoxColumn10.HeaderText = "وزن خالص";
            gridViewTextBoxColumn10.Name = "wazn_khales";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "nerkh";
            gridViewTextBoxColumn11.HeaderText = "نرخ";
            gridViewTextBoxColumn11.Name = "nerkh";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "mablagh_khales";
            gridViewTextBoxColumn12.FormatString = "{0:#,###}";
            gridViewTextBoxColumn12.HeaderText = "مبلغ";
            gridViewTextBoxColumn12.Name = "mablagh_khales";
            gridViewTextBoxColumn12.Width = 90;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "cod_taraf";
            gridViewTextBoxColumn13.HeaderText = "کد طرف";
            gridViewTextBoxColumn13.Name = "cod_taraf";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "name_taraf";
            gridViewTextBoxColumn14.HeaderText = "نام طرف";
            gridViewTextBoxColumn14.Name = "name_taraf";
            gridViewTextBoxColumn14.Width = 150;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "name_ranandeh";
            gridViewTextBoxColumn15.HeaderText = "نام راننده";
            gridViewTextBoxColumn15.Name = "name_ranandeh";
            gridViewTextBoxColumn15.Width = 90;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "noe_tasfieh";
            gridViewTextBoxColumn16.HeaderText = "نوع تسویه";
            gridViewTextBoxColumn16.Name = "noe_tasfieh";
            gridViewTextBoxColumn16.Width = 80;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "adress";
            gridViewTextBoxColumn17.HeaderText = "شـــــــــــــرح";
            gridViewTextBoxColumn17.Name = "adress";
            gridViewTextBoxColumn17.Width = 250;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "time_kh";
            gridViewTextBoxColumn18.HeaderText = "زمان خروج";
            gridViewTextBoxColumn18.Name = "time_kh";
            gridViewTextBoxColumn18.Width = 80;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "sabt_dasti";
            gridViewTextBoxColumn19.HeaderText = "ثبت دستی";
            gridViewTextBoxColumn19.Name = "sabt_dasti";
            gridViewTextBoxColumn19.Width = 80;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "noe_chap";
            gridViewTextBoxColumn20.HeaderText = "نوع چاپ";
            gridViewTextBoxColumn20.Name = "noe_chap";
            gridViewTextBoxColumn20.Width = 60;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "sum_chap";
            gridViewTextBoxColumn21.HeaderText = "تعداد چاپ";
            gridViewTextBoxColumn21.Name = "sum_chap";
            gridViewTextBoxColumn21.Width = 80;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "cod_karbar";
            gridViewTextBoxColumn22.HeaderText = "کاربر";
            gridViewTextBoxColumn22.Name = "cod_karbar";
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "sh_factor_anbar";
            gridViewTextBoxColumn23.HeaderText = "ش.فاکتور انبار";
            gridViewTextBoxColumn23.Name = "sh_factor_anbar";
            gridViewTextBoxColumn23.Width = 100;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "metr_mokab";
            gridViewTextBoxColumn24.HeaderText = "متراژ";
            gridViewTextBoxColumn24.Name = "metr_mokab";
            gridViewTextBoxColumn24.Width = 100;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "cod_meli";
            gridViewTextBoxColumn25.HeaderText = "کد ملی یا کد اقتصادی";
            gridViewTextBoxColumn25.Name = "cod_meli";
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "Adress_takhlieh";
            gridViewTextBoxColumn26.HeaderText = "محل تخلیه";
            gridViewTextBoxColumn26.Name = "Adress_takhlieh";
            gridViewTextBoxColumn26.Width = 150;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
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
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26});
            this.dg.MasterTemplate.EnableFiltering = true;
            this.dg.MasterTemplate.MultiSelect = true;
            this.dg.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.dg.MasterTemplate.ShowChildViewCaptions = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,###}";
            gridViewSummaryItem1.Name = "wazn_por";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,###}";
            gridViewSummaryItem2.Name = "wazn_khali";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,###}";
            gridViewSummaryItem3.Name = "wazn_khales";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,###}";
            gridViewSummaryItem4.Name = "mablagh_khales";
            gridViewSummaryItem5.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "{0}";
            gridViewSummaryItem5.Name = "metr_mokab";
            gridViewSummaryItem6.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "{0:#,###}";
            gridViewSummaryItem6.Name = "sh_factor";
            this.dg.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4,
                gridViewSummaryItem5,
                gridViewSummaryItem6}));
            this.dg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowChildViewCaptions = true;
            this.dg.Size = new System.Drawing.Size(1012, 467);
            this.dg.TabIndex = 37;
            this.dg.CellMouseMove += new Telerik.WinControls.UI.CellMouseMoveEventHandler(this.Dg_CellMouseMove);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.chk_forosh_khales);
            this.groupBox1.Controls.Add(this.Pic_logo);
            this.groupBox1.Controls.Add(this.lbl);
            this.groupBox1.Controls.Add(this.btn_noe_factor);
            this.groupBox1.Controls.Add(this.txt_noe_factor);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupBox1.Controls.Add(this.txt_ta_cod_kala);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_code_moshtari);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_az_cod_kala);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this._btn_print);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1012, 133);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر اطلاعات :";
            // 
            // chk_forosh_khales
            // 
            this.chk_forosh_khales.BackColor = System.Drawing.Color.Transparent;
            this.chk_forosh_khales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_forosh_khales.Location = new System.Drawing.Point(344, 59);
            this.chk_forosh_khales.Name = "chk_forosh_khales";
            this.chk_forosh_khales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_forosh_khales.Size = new System.Drawing.Size(172, 23);
            this.chk_forosh_khales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_forosh_khales.TabIndex = 60;
            this.chk_forosh_khales.Text = "فروش خالص محاسبه شود";
            this.chk_forosh_khales.Visible = false;
            // 
            // Pic_logo
            // 
            this.Pic_logo.Location = new System.Drawing.Point(12, 14);
            this.Pic_logo.Name = "Pic_logo";
            this.Pic_logo.Size = new System.Drawing.Size(96, 57);
            this.Pic_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic_logo.TabIndex = 4;
            this.Pic_logo.TabStop = false;
            // 
            // lbl
            // 
            this.lbl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl.Location = new System.Drawing.Point(271, 26);
            this.lbl.Name = "lbl";
            this.lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl.Size = new System.Drawing.Size(119, 23);
            this.lbl.TabIndex = 59;
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_noe_factor.BackColor = System.Drawing.Color.Transparent;
            this.btn_noe_factor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_noe_factor.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_noe_factor.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_noe_factor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_noe_factor.Location = new System.Drawing.Point(396, 25);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_noe_factor.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_noe_factor.Size = new System.Drawing.Size(28, 27);
            this.btn_noe_factor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_noe_factor.TabIndex = 7;
            this.btn_noe_factor.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_noe_factor.Click += new System.EventHandler(this.Btn_noe_factor_Click);
            this.btn_noe_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_noe_factor_KeyDown);
            // 
            // txt_noe_factor
            // 
            this.txt_noe_factor.AutoSprator = false;
            this.txt_noe_factor.EnterToTab = true;
            this.txt_noe_factor.EscToClose = false;
            this.txt_noe_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_noe_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_noe_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_noe_factor.FocusTextSelect = true;
            this.txt_noe_factor.Location = new System.Drawing.Point(429, 25);
            this.txt_noe_factor.MessageEmptyShowDialog = false;
            this.txt_noe_factor.MessegeEmpty = "";
            this.txt_noe_factor.MessegeEmptyInFormRight = true;
            this.txt_noe_factor.MessegeEmptyShowInForm = false;
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(27, 27);
            this.txt_noe_factor.TabIndex = 6;
            this.txt_noe_factor.TypeAllChar = false;
            this.txt_noe_factor.TypeDateShamsi = false;
            this.txt_noe_factor.TypeEnglishOnly = false;
            this.txt_noe_factor.TypeFarsiOnly = false;
            this.txt_noe_factor.TypeNumricOnly = true;
            this.txt_noe_factor.TypeOtherChar = "";
            this.txt_noe_factor.Leave += new System.EventHandler(this.Txt_noe_factor_Leave);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(461, 27);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 57;
            this.labelX9.Text = "نوع فاکتور";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.BackColor = System.Drawing.Color.Transparent;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX7.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX7.Location = new System.Drawing.Point(524, 83);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX7.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX7.Size = new System.Drawing.Size(28, 27);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 51;
            this.buttonX7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(802, 83);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 49;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(524, 55);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 47;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(802, 55);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 46;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.BackColor = System.Drawing.Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.Location = new System.Drawing.Point(524, 26);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX5.Size = new System.Drawing.Size(28, 27);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 50;
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(802, 26);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 41;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.AutoSprator = false;
            this.txt_ta_date.EnterToTab = true;
            this.txt_ta_date.EscToClose = false;
            this.txt_ta_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_date.FocusTextSelect = true;
            this.txt_ta_date.Location = new System.Drawing.Point(558, 83);
            this.txt_ta_date.MessageEmptyShowDialog = false;
            this.txt_ta_date.MessegeEmpty = "";
            this.txt_ta_date.MessegeEmptyInFormRight = true;
            this.txt_ta_date.MessegeEmptyShowInForm = false;
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ta_date.Size = new System.Drawing.Size(90, 27);
            this.txt_ta_date.TabIndex = 5;
            this.txt_ta_date.Text = "13__/__/__";
            this.txt_ta_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ta_date.TypeAllChar = false;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TypeEnglishOnly = false;
            this.txt_ta_date.TypeFarsiOnly = false;
            this.txt_ta_date.TypeNumricOnly = false;
            this.txt_ta_date.TypeOtherChar = "";
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.AutoSprator = false;
            this.txt_ta_code_moshtari.EnterToTab = true;
            this.txt_ta_code_moshtari.EscToClose = false;
            this.txt_ta_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_code_moshtari.FocusTextSelect = true;
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(558, 55);
            this.txt_ta_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_ta_code_moshtari.MessegeEmpty = "";
            this.txt_ta_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_ta_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(90, 27);
            this.txt_ta_code_moshtari.TabIndex = 3;
            this.txt_ta_code_moshtari.TypeAllChar = false;
            this.txt_ta_code_moshtari.TypeDateShamsi = false;
            this.txt_ta_code_moshtari.TypeEnglishOnly = false;
            this.txt_ta_code_moshtari.TypeFarsiOnly = false;
            this.txt_ta_code_moshtari.TypeNumricOnly = true;
            this.txt_ta_code_moshtari.TypeOtherChar = "";
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.Txt_ta_code_moshtari_Leave);
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.AutoSprator = false;
            this.txt_ta_cod_kala.EnterToTab = true;
            this.txt_ta_cod_kala.EscToClose = false;
            this.txt_ta_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_ta_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_ta_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_ta_cod_kala.FocusTextSelect = true;
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(558, 26);
            this.txt_ta_cod_kala.MessageEmptyShowDialog = false;
            this.txt_ta_cod_kala.MessegeEmpty = "";
            this.txt_ta_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_ta_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(90, 27);
            this.txt_ta_cod_kala.TabIndex = 1;
            this.txt_ta_cod_kala.TypeAllChar = false;
            this.txt_ta_cod_kala.TypeDateShamsi = false;
            this.txt_ta_cod_kala.TypeEnglishOnly = false;
            this.txt_ta_cod_kala.TypeFarsiOnly = false;
            this.txt_ta_cod_kala.TypeNumricOnly = true;
            this.txt_ta_cod_kala.TypeOtherChar = "";
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.Txt_ta_cod_kala_Leave);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(664, 85);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 52;
            this.labelX6.Text = " تا تاریخ :";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(664, 57);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 53;
            this.labelX4.Text = " تا کد مشتری :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(664, 28);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 43;
            this.labelX2.Text = " تا کد کالا :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.AutoSprator = false;
            this.txt_az_date.EnterToTab = true;
            this.txt_az_date.EscToClose = false;
            this.txt_az_date.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_date.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_date.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_date.FocusTextSelect = true;
            this.txt_az_date.Location = new System.Drawing.Point(836, 83);
            this.txt_az_date.MessageEmptyShowDialog = false;
            this.txt_az_date.MessegeEmpty = "";
            this.txt_az_date.MessegeEmptyInFormRight = true;
            this.txt_az_date.MessegeEmptyShowInForm = false;
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_az_date.Size = new System.Drawing.Size(90, 27);
            this.txt_az_date.TabIndex = 4;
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
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(932, 85);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(72, 23);
            this.labelX5.TabIndex = 54;
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.AutoSprator = false;
            this.txt_az_code_moshtari.EnterToTab = true;
            this.txt_az_code_moshtari.EscToClose = false;
            this.txt_az_code_moshtari.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_code_moshtari.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_code_moshtari.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_code_moshtari.FocusTextSelect = true;
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(836, 55);
            this.txt_az_code_moshtari.MessageEmptyShowDialog = false;
            this.txt_az_code_moshtari.MessegeEmpty = "";
            this.txt_az_code_moshtari.MessegeEmptyInFormRight = true;
            this.txt_az_code_moshtari.MessegeEmptyShowInForm = false;
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(90, 27);
            this.txt_az_code_moshtari.TabIndex = 2;
            this.txt_az_code_moshtari.TypeAllChar = false;
            this.txt_az_code_moshtari.TypeDateShamsi = false;
            this.txt_az_code_moshtari.TypeEnglishOnly = false;
            this.txt_az_code_moshtari.TypeFarsiOnly = false;
            this.txt_az_code_moshtari.TypeNumricOnly = true;
            this.txt_az_code_moshtari.TypeOtherChar = "";
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.Txt_az_code_moshtari_Leave);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(932, 57);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(72, 23);
            this.labelX3.TabIndex = 55;
            this.labelX3.Text = "از کد مشتری :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.AutoSprator = false;
            this.txt_az_cod_kala.EnterToTab = true;
            this.txt_az_cod_kala.EscToClose = false;
            this.txt_az_cod_kala.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_az_cod_kala.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_az_cod_kala.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_az_cod_kala.FocusTextSelect = true;
            this.txt_az_cod_kala.Location = new System.Drawing.Point(836, 26);
            this.txt_az_cod_kala.MessageEmptyShowDialog = false;
            this.txt_az_cod_kala.MessegeEmpty = "";
            this.txt_az_cod_kala.MessegeEmptyInFormRight = true;
            this.txt_az_cod_kala.MessegeEmptyShowInForm = false;
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(90, 27);
            this.txt_az_cod_kala.TabIndex = 0;
            this.txt_az_cod_kala.TypeAllChar = false;
            this.txt_az_cod_kala.TypeDateShamsi = false;
            this.txt_az_cod_kala.TypeEnglishOnly = false;
            this.txt_az_cod_kala.TypeFarsiOnly = false;
            this.txt_az_cod_kala.TypeNumricOnly = true;
            this.txt_az_cod_kala.TypeOtherChar = "";
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.Txt_az_cod_kala_Leave);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(950, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(54, 23);
            this.labelX1.TabIndex = 56;
            this.labelX1.Text = "از کد کالا :";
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
            this._btn_print.Location = new System.Drawing.Point(12, 102);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this._btn_print.Size = new System.Drawing.Size(96, 27);
            this._btn_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_print.TabIndex = 9;
            this._btn_print.Text = "پرینت";
            this._btn_print.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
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
            this._btn_select.Location = new System.Drawing.Point(12, 73);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this._btn_select.Size = new System.Drawing.Size(96, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 8;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1012, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_amalkard,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // mnu_amalkard
            // 
            this.mnu_amalkard.Name = "mnu_amalkard";
            this.mnu_amalkard.ShortcutKeyDisplayString = "";
            this.mnu_amalkard.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnu_amalkard.Size = new System.Drawing.Size(246, 22);
            this.mnu_amalkard.Text = "عملکرد حساب";
            this.mnu_amalkard.Click += new System.EventHandler(this.Mnu_amalkard_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(246, 22);
            this.toolStripMenuItem2.Text = "ایجاد سرفصل";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(246, 22);
            this.toolStripMenuItem3.Text = "تعریف چاپ سفارشی";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(246, 22);
            this.toolStripMenuItem4.Text = "نمایش چاپ سفارشی";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(246, 22);
            this.toolStripMenuItem5.Text = "نام پیش فرض گزارش";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(243, 6);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.خروجToolStripMenuItem.Text = "خروج";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelX8.Location = new System.Drawing.Point(241, 657);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(85, 26);
            this.labelX8.TabIndex = 42;
            this.labelX8.Text = "جمع متر مکعب :";
            // 
            // txt_maetr_mokab
            // 
            this.txt_maetr_mokab.AutoSprator = false;
            this.txt_maetr_mokab.EnterToTab = true;
            this.txt_maetr_mokab.EscToClose = true;
            this.txt_maetr_mokab.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_maetr_mokab.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_maetr_mokab.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_maetr_mokab.FocusTextSelect = true;
            this.txt_maetr_mokab.Location = new System.Drawing.Point(106, 657);
            this.txt_maetr_mokab.MessageEmptyShowDialog = false;
            this.txt_maetr_mokab.MessegeEmpty = "";
            this.txt_maetr_mokab.MessegeEmptyInFormRight = true;
            this.txt_maetr_mokab.MessegeEmptyShowInForm = false;
            this.txt_maetr_mokab.Name = "txt_maetr_mokab";
            this.txt_maetr_mokab.ReadOnly = true;
            this.txt_maetr_mokab.Size = new System.Drawing.Size(134, 27);
            this.txt_maetr_mokab.TabIndex = 41;
            this.txt_maetr_mokab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_maetr_mokab.TypeAllChar = false;
            this.txt_maetr_mokab.TypeDateShamsi = false;
            this.txt_maetr_mokab.TypeEnglishOnly = false;
            this.txt_maetr_mokab.TypeFarsiOnly = false;
            this.txt_maetr_mokab.TypeNumricOnly = true;
            this.txt_maetr_mokab.TypeOtherChar = "/";
            // 
            // frm_rpt_gozareshat_roozane_in_baskool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.ribbonClientPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_rpt_gozareshat_roozane_in_baskool";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_rpt_gozareshat_roozane_in_baskool_FormClosing);
            this.Load += new System.EventHandler(this.Frm_rpt_gozareshat_roozane_in_baskool_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_logo)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private Telerik.WinControls.UI.RadGridView dg;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnu_amalkard;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX lbl;
        private DevComponents.DotNetBar.ButtonX btn_noe_factor;
        private TextBoxtest.TxtProNet txt_noe_factor;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_code_moshtari;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_code_moshtari;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.PictureBox Pic_logo;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private TextBoxtest.TxtProNet txt_sum_tedad;
        private DevComponents.DotNetBar.LabelX labelX10;
        private TextBoxtest.TxtProNet txt_mablagh_khales;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_forosh_khales;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private TextBoxtest.TxtProNet txt_maetr_mokab;
        private DevComponents.DotNetBar.LabelX labelX8;
    }
}
