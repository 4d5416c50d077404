namespace Classic.form
{
    partial class frm_edit_baskool_sabt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_edit_baskool_sabt));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_edit = new DevComponents.DotNetBar.ButtonX();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lbl_sh_mashin1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txt_name_ranandeh = new TextBoxtest.TxtProNet();
            this.txt_time_kh = new TextBoxtest.TxtProNet();
            this.txt_nerkh = new TextBoxtest.TxtProNet();
            this.txt_time_v = new TextBoxtest.TxtProNet();
            this.txt_wazn_khales = new TextBoxtest.TxtProNet();
            this.txt_wazn_khali = new TextBoxtest.TxtProNet();
            this.lbl_sh_mashin = new TextBoxtest.TxtProNet();
            this.txt_wazn_por = new TextBoxtest.TxtProNet();
            this.txt_Adress_takhlieh = new TextBoxtest.TxtProNet();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.panelEx1.SuspendLayout();
            this.ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sh_mashin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ribbonClientPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(338, 384);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Controls.Add(this._btn_edit);
            this.ribbonClientPanel1.Controls.Add(this.radLabel9);
            this.ribbonClientPanel1.Controls.Add(this.radLabel6);
            this.ribbonClientPanel1.Controls.Add(this.radLabel5);
            this.ribbonClientPanel1.Controls.Add(this.radLabel7);
            this.ribbonClientPanel1.Controls.Add(this.radLabel4);
            this.ribbonClientPanel1.Controls.Add(this.radLabel3);
            this.ribbonClientPanel1.Controls.Add(this.radLabel2);
            this.ribbonClientPanel1.Controls.Add(this.lbl_sh_mashin1);
            this.ribbonClientPanel1.Controls.Add(this.radLabel8);
            this.ribbonClientPanel1.Controls.Add(this.radLabel1);
            this.ribbonClientPanel1.Controls.Add(this.txt_Adress_takhlieh);
            this.ribbonClientPanel1.Controls.Add(this.txt_name_ranandeh);
            this.ribbonClientPanel1.Controls.Add(this.txt_time_kh);
            this.ribbonClientPanel1.Controls.Add(this.txt_nerkh);
            this.ribbonClientPanel1.Controls.Add(this.txt_time_v);
            this.ribbonClientPanel1.Controls.Add(this.txt_wazn_khales);
            this.ribbonClientPanel1.Controls.Add(this.txt_wazn_khali);
            this.ribbonClientPanel1.Controls.Add(this.lbl_sh_mashin);
            this.ribbonClientPanel1.Controls.Add(this.txt_wazn_por);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(338, 384);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 345);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 9;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_edit
            // 
            this._btn_edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_edit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_edit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("_btn_edit.Image")));
            this._btn_edit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_edit.ImageTextSpacing = 5;
            this._btn_edit.Location = new System.Drawing.Point(260, 345);
            this._btn_edit.Name = "_btn_edit";
            this._btn_edit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_edit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_edit.Size = new System.Drawing.Size(75, 27);
            this._btn_edit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_edit.TabIndex = 8;
            this._btn_edit.Text = "ویرایش";
            this._btn_edit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_edit.Click += new System.EventHandler(this._btn_edit_Click);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(282, 238);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Size = new System.Drawing.Size(54, 18);
            this.radLabel6.TabIndex = 25;
            this.radLabel6.Text = "نام راننده :";
            this.radLabel6.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(268, 205);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Size = new System.Drawing.Size(68, 18);
            this.radLabel5.TabIndex = 25;
            this.radLabel5.Text = "ساعت خروج :";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(308, 139);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Size = new System.Drawing.Size(28, 18);
            this.radLabel7.TabIndex = 25;
            this.radLabel7.Text = "نرخ :";
            this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(271, 172);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(65, 18);
            this.radLabel4.TabIndex = 25;
            this.radLabel4.Text = "ساعت ورود :";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(275, 106);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(61, 18);
            this.radLabel3.TabIndex = 25;
            this.radLabel3.Text = "وزن خالص :";
            this.radLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(280, 73);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(56, 18);
            this.radLabel2.TabIndex = 25;
            this.radLabel2.Text = "وزن خالی :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_sh_mashin1
            // 
            this.lbl_sh_mashin1.Location = new System.Drawing.Point(35, 12);
            this.lbl_sh_mashin1.Name = "lbl_sh_mashin1";
            this.lbl_sh_mashin1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_sh_mashin1.Size = new System.Drawing.Size(41, 18);
            this.lbl_sh_mashin1.TabIndex = 25;
            this.lbl_sh_mashin1.Text = "وزن پر :";
            this.lbl_sh_mashin1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lbl_sh_mashin1.Visible = false;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(261, 8);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel8.Size = new System.Drawing.Size(73, 18);
            this.radLabel8.TabIndex = 25;
            this.radLabel8.Text = "شماره ماشین :";
            this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(295, 40);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(41, 18);
            this.radLabel1.TabIndex = 25;
            this.radLabel1.Text = "وزن پر :";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt_name_ranandeh
            // 
            this.txt_name_ranandeh.AutoSprator = false;
            this.txt_name_ranandeh.EnterToTab = true;
            this.txt_name_ranandeh.EscToClose = true;
            this.txt_name_ranandeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_ranandeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_ranandeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_ranandeh.FocusTextSelect = true;
            this.txt_name_ranandeh.Location = new System.Drawing.Point(155, 234);
            this.txt_name_ranandeh.MessageEmptyShowDialog = false;
            this.txt_name_ranandeh.MessegeEmpty = "";
            this.txt_name_ranandeh.MessegeEmptyInFormRight = true;
            this.txt_name_ranandeh.MessegeEmptyShowInForm = false;
            this.txt_name_ranandeh.Name = "txt_name_ranandeh";
            this.txt_name_ranandeh.Size = new System.Drawing.Size(100, 27);
            this.txt_name_ranandeh.TabIndex = 7;
            this.txt_name_ranandeh.TypeAllChar = true;
            this.txt_name_ranandeh.TypeDateShamsi = false;
            this.txt_name_ranandeh.TypeEnglishOnly = false;
            this.txt_name_ranandeh.TypeFarsiOnly = false;
            this.txt_name_ranandeh.TypeNumricOnly = false;
            this.txt_name_ranandeh.TypeOtherChar = "";
            // 
            // txt_time_kh
            // 
            this.txt_time_kh.AutoSprator = false;
            this.txt_time_kh.EnterToTab = true;
            this.txt_time_kh.EscToClose = true;
            this.txt_time_kh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_time_kh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_time_kh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_time_kh.FocusTextSelect = true;
            this.txt_time_kh.Location = new System.Drawing.Point(155, 201);
            this.txt_time_kh.MessageEmptyShowDialog = false;
            this.txt_time_kh.MessegeEmpty = "";
            this.txt_time_kh.MessegeEmptyInFormRight = true;
            this.txt_time_kh.MessegeEmptyShowInForm = false;
            this.txt_time_kh.Name = "txt_time_kh";
            this.txt_time_kh.Size = new System.Drawing.Size(100, 27);
            this.txt_time_kh.TabIndex = 6;
            this.txt_time_kh.TypeAllChar = true;
            this.txt_time_kh.TypeDateShamsi = false;
            this.txt_time_kh.TypeEnglishOnly = false;
            this.txt_time_kh.TypeFarsiOnly = false;
            this.txt_time_kh.TypeNumricOnly = false;
            this.txt_time_kh.TypeOtherChar = "";
            // 
            // txt_nerkh
            // 
            this.txt_nerkh.AutoSprator = false;
            this.txt_nerkh.EnterToTab = true;
            this.txt_nerkh.EscToClose = true;
            this.txt_nerkh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_nerkh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_nerkh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_nerkh.FocusTextSelect = true;
            this.txt_nerkh.Location = new System.Drawing.Point(155, 135);
            this.txt_nerkh.MessageEmptyShowDialog = false;
            this.txt_nerkh.MessegeEmpty = "";
            this.txt_nerkh.MessegeEmptyInFormRight = true;
            this.txt_nerkh.MessegeEmptyShowInForm = false;
            this.txt_nerkh.Name = "txt_nerkh";
            this.txt_nerkh.Size = new System.Drawing.Size(100, 27);
            this.txt_nerkh.TabIndex = 4;
            this.txt_nerkh.TypeAllChar = true;
            this.txt_nerkh.TypeDateShamsi = false;
            this.txt_nerkh.TypeEnglishOnly = false;
            this.txt_nerkh.TypeFarsiOnly = false;
            this.txt_nerkh.TypeNumricOnly = false;
            this.txt_nerkh.TypeOtherChar = "";
            // 
            // txt_time_v
            // 
            this.txt_time_v.AutoSprator = false;
            this.txt_time_v.EnterToTab = true;
            this.txt_time_v.EscToClose = true;
            this.txt_time_v.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_time_v.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_time_v.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_time_v.FocusTextSelect = true;
            this.txt_time_v.Location = new System.Drawing.Point(155, 168);
            this.txt_time_v.MessageEmptyShowDialog = false;
            this.txt_time_v.MessegeEmpty = "";
            this.txt_time_v.MessegeEmptyInFormRight = true;
            this.txt_time_v.MessegeEmptyShowInForm = false;
            this.txt_time_v.Name = "txt_time_v";
            this.txt_time_v.Size = new System.Drawing.Size(100, 27);
            this.txt_time_v.TabIndex = 5;
            this.txt_time_v.TypeAllChar = true;
            this.txt_time_v.TypeDateShamsi = false;
            this.txt_time_v.TypeEnglishOnly = false;
            this.txt_time_v.TypeFarsiOnly = false;
            this.txt_time_v.TypeNumricOnly = false;
            this.txt_time_v.TypeOtherChar = "";
            // 
            // txt_wazn_khales
            // 
            this.txt_wazn_khales.AutoSprator = false;
            this.txt_wazn_khales.EnterToTab = true;
            this.txt_wazn_khales.EscToClose = true;
            this.txt_wazn_khales.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_wazn_khales.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_wazn_khales.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_wazn_khales.FocusTextSelect = true;
            this.txt_wazn_khales.Location = new System.Drawing.Point(155, 102);
            this.txt_wazn_khales.MessageEmptyShowDialog = false;
            this.txt_wazn_khales.MessegeEmpty = "";
            this.txt_wazn_khales.MessegeEmptyInFormRight = true;
            this.txt_wazn_khales.MessegeEmptyShowInForm = false;
            this.txt_wazn_khales.Name = "txt_wazn_khales";
            this.txt_wazn_khales.Size = new System.Drawing.Size(100, 27);
            this.txt_wazn_khales.TabIndex = 3;
            this.txt_wazn_khales.TypeAllChar = false;
            this.txt_wazn_khales.TypeDateShamsi = false;
            this.txt_wazn_khales.TypeEnglishOnly = false;
            this.txt_wazn_khales.TypeFarsiOnly = false;
            this.txt_wazn_khales.TypeNumricOnly = true;
            this.txt_wazn_khales.TypeOtherChar = "";
            this.txt_wazn_khales.Leave += new System.EventHandler(this.Txt_wazn_khales_Leave);
            // 
            // txt_wazn_khali
            // 
            this.txt_wazn_khali.AutoSprator = false;
            this.txt_wazn_khali.EnterToTab = true;
            this.txt_wazn_khali.EscToClose = true;
            this.txt_wazn_khali.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_wazn_khali.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_wazn_khali.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_wazn_khali.FocusTextSelect = true;
            this.txt_wazn_khali.Location = new System.Drawing.Point(155, 69);
            this.txt_wazn_khali.MessageEmptyShowDialog = false;
            this.txt_wazn_khali.MessegeEmpty = "";
            this.txt_wazn_khali.MessegeEmptyInFormRight = true;
            this.txt_wazn_khali.MessegeEmptyShowInForm = false;
            this.txt_wazn_khali.Name = "txt_wazn_khali";
            this.txt_wazn_khali.Size = new System.Drawing.Size(100, 27);
            this.txt_wazn_khali.TabIndex = 2;
            this.txt_wazn_khali.TypeAllChar = false;
            this.txt_wazn_khali.TypeDateShamsi = false;
            this.txt_wazn_khali.TypeEnglishOnly = false;
            this.txt_wazn_khali.TypeFarsiOnly = false;
            this.txt_wazn_khali.TypeNumricOnly = true;
            this.txt_wazn_khali.TypeOtherChar = "";
            this.txt_wazn_khali.TextChanged += new System.EventHandler(this.Txt_wazn_khali_TextChanged);
            // 
            // lbl_sh_mashin
            // 
            this.lbl_sh_mashin.AutoSprator = false;
            this.lbl_sh_mashin.EnterToTab = true;
            this.lbl_sh_mashin.EscToClose = true;
            this.lbl_sh_mashin.FocusBackColor = System.Drawing.Color.Yellow;
            this.lbl_sh_mashin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_sh_mashin.FocusForeColor = System.Drawing.Color.Blue;
            this.lbl_sh_mashin.FocusTextSelect = true;
            this.lbl_sh_mashin.Location = new System.Drawing.Point(155, 4);
            this.lbl_sh_mashin.MessageEmptyShowDialog = false;
            this.lbl_sh_mashin.MessegeEmpty = "";
            this.lbl_sh_mashin.MessegeEmptyInFormRight = true;
            this.lbl_sh_mashin.MessegeEmptyShowInForm = false;
            this.lbl_sh_mashin.Name = "lbl_sh_mashin";
            this.lbl_sh_mashin.Size = new System.Drawing.Size(100, 27);
            this.lbl_sh_mashin.TabIndex = 0;
            this.lbl_sh_mashin.TypeAllChar = false;
            this.lbl_sh_mashin.TypeDateShamsi = false;
            this.lbl_sh_mashin.TypeEnglishOnly = false;
            this.lbl_sh_mashin.TypeFarsiOnly = false;
            this.lbl_sh_mashin.TypeNumricOnly = true;
            this.lbl_sh_mashin.TypeOtherChar = "";
            this.lbl_sh_mashin.TextChanged += new System.EventHandler(this.Txt_wazn_por_TextChanged);
            // 
            // txt_wazn_por
            // 
            this.txt_wazn_por.AutoSprator = false;
            this.txt_wazn_por.EnterToTab = true;
            this.txt_wazn_por.EscToClose = true;
            this.txt_wazn_por.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_wazn_por.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_wazn_por.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_wazn_por.FocusTextSelect = true;
            this.txt_wazn_por.Location = new System.Drawing.Point(155, 36);
            this.txt_wazn_por.MessageEmptyShowDialog = false;
            this.txt_wazn_por.MessegeEmpty = "";
            this.txt_wazn_por.MessegeEmptyInFormRight = true;
            this.txt_wazn_por.MessegeEmptyShowInForm = false;
            this.txt_wazn_por.Name = "txt_wazn_por";
            this.txt_wazn_por.Size = new System.Drawing.Size(100, 27);
            this.txt_wazn_por.TabIndex = 1;
            this.txt_wazn_por.TypeAllChar = false;
            this.txt_wazn_por.TypeDateShamsi = false;
            this.txt_wazn_por.TypeEnglishOnly = false;
            this.txt_wazn_por.TypeFarsiOnly = false;
            this.txt_wazn_por.TypeNumricOnly = true;
            this.txt_wazn_por.TypeOtherChar = "";
            this.txt_wazn_por.TextChanged += new System.EventHandler(this.Txt_wazn_por_TextChanged);
            // 
            // txt_Adress_takhlieh
            // 
            this.txt_Adress_takhlieh.AutoSprator = false;
            this.txt_Adress_takhlieh.EnterToTab = true;
            this.txt_Adress_takhlieh.EscToClose = true;
            this.txt_Adress_takhlieh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Adress_takhlieh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Adress_takhlieh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Adress_takhlieh.FocusTextSelect = true;
            this.txt_Adress_takhlieh.Location = new System.Drawing.Point(155, 267);
            this.txt_Adress_takhlieh.MessageEmptyShowDialog = false;
            this.txt_Adress_takhlieh.MessegeEmpty = "";
            this.txt_Adress_takhlieh.MessegeEmptyInFormRight = true;
            this.txt_Adress_takhlieh.MessegeEmptyShowInForm = false;
            this.txt_Adress_takhlieh.Name = "txt_Adress_takhlieh";
            this.txt_Adress_takhlieh.Size = new System.Drawing.Size(100, 27);
            this.txt_Adress_takhlieh.TabIndex = 7;
            this.txt_Adress_takhlieh.TypeAllChar = true;
            this.txt_Adress_takhlieh.TypeDateShamsi = false;
            this.txt_Adress_takhlieh.TypeEnglishOnly = false;
            this.txt_Adress_takhlieh.TypeFarsiOnly = false;
            this.txt_Adress_takhlieh.TypeNumricOnly = false;
            this.txt_Adress_takhlieh.TypeOtherChar = "";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(272, 271);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel9.Size = new System.Drawing.Size(64, 18);
            this.radLabel9.TabIndex = 25;
            this.radLabel9.Text = "آدرس تخلیه :";
            this.radLabel9.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // frm_edit_baskool_sabt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 384);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_baskool_sabt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_edit_baskool_sabt_Load);
            this.panelEx1.ResumeLayout(false);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sh_mashin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel lbl_sh_mashin1;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private TextBoxtest.TxtProNet txt_name_ranandeh;
        private TextBoxtest.TxtProNet txt_time_kh;
        private TextBoxtest.TxtProNet txt_time_v;
        private TextBoxtest.TxtProNet txt_wazn_khales;
        private TextBoxtest.TxtProNet txt_wazn_khali;
        private TextBoxtest.TxtProNet txt_wazn_por;
        private DevComponents.DotNetBar.ButtonX _btn_edit;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private TextBoxtest.TxtProNet txt_nerkh;
        private TextBoxtest.TxtProNet lbl_sh_mashin;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private TextBoxtest.TxtProNet txt_Adress_takhlieh;
    }
}
