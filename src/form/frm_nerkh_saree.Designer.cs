namespace Classic.form
{
    partial class frm_nerkh_saree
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_nerkh_saree));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.txt_noghteh_sefaresh = new TextBoxtest.TxtProNet();
            this.txt_barcod = new TextBoxtest.TxtProNet();
            this.txt_nerkh_pakhsh = new TextBoxtest.TxtProNet();
            this.txt_nerkh_omdeh = new TextBoxtest.TxtProNet();
            this.txt_moshakhasat = new TextBoxtest.TxtProNet();
            this.txt_nerkh_khordeh = new TextBoxtest.TxtProNet();
            this.txt_cod_sarfasl = new TextBoxtest.TxtProNet();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.btn_az_grouh);
            this.groupPanel1.Controls.Add(this.lbl_az_grouh);
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.lbl_name);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_cod);
            this.groupPanel1.Controls.Add(this.txt_noghteh_sefaresh);
            this.groupPanel1.Controls.Add(this.txt_barcod);
            this.groupPanel1.Controls.Add(this.txt_nerkh_pakhsh);
            this.groupPanel1.Controls.Add(this.txt_nerkh_omdeh);
            this.groupPanel1.Controls.Add(this.txt_moshakhasat);
            this.groupPanel1.Controls.Add(this.txt_nerkh_khordeh);
            this.groupPanel1.Controls.Add(this.txt_cod_sarfasl);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(382, 294);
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
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(291, 216);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 44;
            this.labelX7.Text = "گــــروه اصلی :";
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_az_grouh.BackColor = System.Drawing.Color.Transparent;
            this.btn_az_grouh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_az_grouh.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_az_grouh.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_az_grouh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_az_grouh.Location = new System.Drawing.Point(255, 212);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_az_grouh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_az_grouh.Size = new System.Drawing.Size(28, 27);
            this.btn_az_grouh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_az_grouh.TabIndex = 43;
            this.btn_az_grouh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_az_grouh.Location = new System.Drawing.Point(48, 214);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_az_grouh.Size = new System.Drawing.Size(133, 23);
            this.lbl_az_grouh.TabIndex = 42;
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_ok.Image = global::Classic.Properties.Resources.Apply;
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_ok.ImageTextSpacing = 8;
            this.btn_ok.Location = new System.Drawing.Point(3, 37);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlEnter);
            this.btn_ok.Size = new System.Drawing.Size(141, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 34;
            this.btn_ok.Text = "نرخ درصدی محدوده کالا";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(299, 261);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 6;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            this._btn_save.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(0, 261);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 8;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            this.Btn_Exit_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(291, 174);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "نقطه سفارش :";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(291, 141);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "بارکد :";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(291, 108);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 25;
            this.labelX4.Text = "نرخ پخش :";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(291, 75);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "نرخ عمده :";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(105, 70);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(80, 19);
            this.labelX8.TabIndex = 25;
            this.labelX8.Text = "مشخصات فنی : ";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(291, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 25;
            this.labelX2.Text = "نرخ خرده :";
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Location = new System.Drawing.Point(3, 11);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(182, 23);
            this.lbl_name.TabIndex = 25;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(291, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "کد سرفصل :";
            // 
            // txt_cod
            // 
            this.txt_cod.AutoSprator = false;
            this.txt_cod.EnterToTab = true;
            this.txt_cod.EscToClose = true;
            this.txt_cod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod.FocusTextSelect = true;
            this.txt_cod.Location = new System.Drawing.Point(187, 212);
            this.txt_cod.MessageEmptyShowDialog = false;
            this.txt_cod.MessegeEmpty = "";
            this.txt_cod.MessegeEmptyInFormRight = true;
            this.txt_cod.MessegeEmptyShowInForm = false;
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(65, 27);
            this.txt_cod.TabIndex = 4;
            this.txt_cod.TypeAllChar = false;
            this.txt_cod.TypeDateShamsi = false;
            this.txt_cod.TypeEnglishOnly = false;
            this.txt_cod.TypeFarsiOnly = false;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.TypeOtherChar = "";
            this.txt_cod.TextChanged += new System.EventHandler(this.Txt_cod_TextChanged);
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_noghteh_sefaresh
            // 
            this.txt_noghteh_sefaresh.AutoSprator = false;
            this.txt_noghteh_sefaresh.EnterToTab = true;
            this.txt_noghteh_sefaresh.EscToClose = true;
            this.txt_noghteh_sefaresh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_noghteh_sefaresh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_noghteh_sefaresh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_noghteh_sefaresh.FocusTextSelect = true;
            this.txt_noghteh_sefaresh.Location = new System.Drawing.Point(191, 172);
            this.txt_noghteh_sefaresh.MessageEmptyShowDialog = false;
            this.txt_noghteh_sefaresh.MessegeEmpty = "";
            this.txt_noghteh_sefaresh.MessegeEmptyInFormRight = true;
            this.txt_noghteh_sefaresh.MessegeEmptyShowInForm = false;
            this.txt_noghteh_sefaresh.Name = "txt_noghteh_sefaresh";
            this.txt_noghteh_sefaresh.Size = new System.Drawing.Size(100, 27);
            this.txt_noghteh_sefaresh.TabIndex = 4;
            this.txt_noghteh_sefaresh.TypeAllChar = false;
            this.txt_noghteh_sefaresh.TypeDateShamsi = false;
            this.txt_noghteh_sefaresh.TypeEnglishOnly = false;
            this.txt_noghteh_sefaresh.TypeFarsiOnly = false;
            this.txt_noghteh_sefaresh.TypeNumricOnly = true;
            this.txt_noghteh_sefaresh.TypeOtherChar = "";
            this.txt_noghteh_sefaresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_barcod
            // 
            this.txt_barcod.AutoSprator = false;
            this.txt_barcod.EnterToTab = true;
            this.txt_barcod.EscToClose = true;
            this.txt_barcod.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_barcod.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_barcod.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_barcod.FocusTextSelect = true;
            this.txt_barcod.Location = new System.Drawing.Point(191, 139);
            this.txt_barcod.MessageEmptyShowDialog = false;
            this.txt_barcod.MessegeEmpty = "";
            this.txt_barcod.MessegeEmptyInFormRight = true;
            this.txt_barcod.MessegeEmptyShowInForm = false;
            this.txt_barcod.Name = "txt_barcod";
            this.txt_barcod.Size = new System.Drawing.Size(100, 27);
            this.txt_barcod.TabIndex = 3;
            this.txt_barcod.TypeAllChar = false;
            this.txt_barcod.TypeDateShamsi = false;
            this.txt_barcod.TypeEnglishOnly = false;
            this.txt_barcod.TypeFarsiOnly = false;
            this.txt_barcod.TypeNumricOnly = true;
            this.txt_barcod.TypeOtherChar = "";
            this.txt_barcod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            this.txt_barcod.Leave += new System.EventHandler(this.txt_barcod_Leave);
            // 
            // txt_nerkh_pakhsh
            // 
            this.txt_nerkh_pakhsh.AutoSprator = false;
            this.txt_nerkh_pakhsh.EnterToTab = true;
            this.txt_nerkh_pakhsh.EscToClose = true;
            this.txt_nerkh_pakhsh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_nerkh_pakhsh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_nerkh_pakhsh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_nerkh_pakhsh.FocusTextSelect = true;
            this.txt_nerkh_pakhsh.Location = new System.Drawing.Point(191, 106);
            this.txt_nerkh_pakhsh.MessageEmptyShowDialog = false;
            this.txt_nerkh_pakhsh.MessegeEmpty = "";
            this.txt_nerkh_pakhsh.MessegeEmptyInFormRight = true;
            this.txt_nerkh_pakhsh.MessegeEmptyShowInForm = false;
            this.txt_nerkh_pakhsh.Name = "txt_nerkh_pakhsh";
            this.txt_nerkh_pakhsh.Size = new System.Drawing.Size(100, 27);
            this.txt_nerkh_pakhsh.TabIndex = 2;
            this.txt_nerkh_pakhsh.TypeAllChar = false;
            this.txt_nerkh_pakhsh.TypeDateShamsi = false;
            this.txt_nerkh_pakhsh.TypeEnglishOnly = false;
            this.txt_nerkh_pakhsh.TypeFarsiOnly = false;
            this.txt_nerkh_pakhsh.TypeNumricOnly = true;
            this.txt_nerkh_pakhsh.TypeOtherChar = "";
            this.txt_nerkh_pakhsh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_nerkh_omdeh
            // 
            this.txt_nerkh_omdeh.AutoSprator = false;
            this.txt_nerkh_omdeh.EnterToTab = true;
            this.txt_nerkh_omdeh.EscToClose = true;
            this.txt_nerkh_omdeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_nerkh_omdeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_nerkh_omdeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_nerkh_omdeh.FocusTextSelect = true;
            this.txt_nerkh_omdeh.Location = new System.Drawing.Point(191, 73);
            this.txt_nerkh_omdeh.MessageEmptyShowDialog = false;
            this.txt_nerkh_omdeh.MessegeEmpty = "";
            this.txt_nerkh_omdeh.MessegeEmptyInFormRight = true;
            this.txt_nerkh_omdeh.MessegeEmptyShowInForm = false;
            this.txt_nerkh_omdeh.Name = "txt_nerkh_omdeh";
            this.txt_nerkh_omdeh.Size = new System.Drawing.Size(100, 27);
            this.txt_nerkh_omdeh.TabIndex = 1;
            this.txt_nerkh_omdeh.TypeAllChar = false;
            this.txt_nerkh_omdeh.TypeDateShamsi = false;
            this.txt_nerkh_omdeh.TypeEnglishOnly = false;
            this.txt_nerkh_omdeh.TypeFarsiOnly = false;
            this.txt_nerkh_omdeh.TypeNumricOnly = true;
            this.txt_nerkh_omdeh.TypeOtherChar = "";
            this.txt_nerkh_omdeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_moshakhasat
            // 
            this.txt_moshakhasat.AutoSprator = false;
            this.txt_moshakhasat.EnterToTab = true;
            this.txt_moshakhasat.EscToClose = true;
            this.txt_moshakhasat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_moshakhasat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_moshakhasat.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_moshakhasat.FocusTextSelect = true;
            this.txt_moshakhasat.Location = new System.Drawing.Point(3, 90);
            this.txt_moshakhasat.MessageEmptyShowDialog = false;
            this.txt_moshakhasat.MessegeEmpty = "";
            this.txt_moshakhasat.MessegeEmptyInFormRight = true;
            this.txt_moshakhasat.MessegeEmptyShowInForm = false;
            this.txt_moshakhasat.Multiline = true;
            this.txt_moshakhasat.Name = "txt_moshakhasat";
            this.txt_moshakhasat.Size = new System.Drawing.Size(182, 112);
            this.txt_moshakhasat.TabIndex = 5;
            this.txt_moshakhasat.TypeAllChar = true;
            this.txt_moshakhasat.TypeDateShamsi = false;
            this.txt_moshakhasat.TypeEnglishOnly = false;
            this.txt_moshakhasat.TypeFarsiOnly = false;
            this.txt_moshakhasat.TypeNumricOnly = false;
            this.txt_moshakhasat.TypeOtherChar = "";
            this.txt_moshakhasat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_nerkh_khordeh
            // 
            this.txt_nerkh_khordeh.AutoSprator = false;
            this.txt_nerkh_khordeh.EnterToTab = true;
            this.txt_nerkh_khordeh.EscToClose = true;
            this.txt_nerkh_khordeh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_nerkh_khordeh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_nerkh_khordeh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_nerkh_khordeh.FocusTextSelect = true;
            this.txt_nerkh_khordeh.Location = new System.Drawing.Point(191, 42);
            this.txt_nerkh_khordeh.MessageEmptyShowDialog = false;
            this.txt_nerkh_khordeh.MessegeEmpty = "";
            this.txt_nerkh_khordeh.MessegeEmptyInFormRight = true;
            this.txt_nerkh_khordeh.MessegeEmptyShowInForm = false;
            this.txt_nerkh_khordeh.Name = "txt_nerkh_khordeh";
            this.txt_nerkh_khordeh.Size = new System.Drawing.Size(100, 27);
            this.txt_nerkh_khordeh.TabIndex = 0;
            this.txt_nerkh_khordeh.TypeAllChar = false;
            this.txt_nerkh_khordeh.TypeDateShamsi = false;
            this.txt_nerkh_khordeh.TypeEnglishOnly = false;
            this.txt_nerkh_khordeh.TypeFarsiOnly = false;
            this.txt_nerkh_khordeh.TypeNumricOnly = true;
            this.txt_nerkh_khordeh.TypeOtherChar = "";
            this.txt_nerkh_khordeh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_moshakhasat_KeyDown);
            // 
            // txt_cod_sarfasl
            // 
            this.txt_cod_sarfasl.AutoSprator = false;
            this.txt_cod_sarfasl.EnterToTab = true;
            this.txt_cod_sarfasl.EscToClose = true;
            this.txt_cod_sarfasl.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_sarfasl.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_sarfasl.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_sarfasl.FocusTextSelect = true;
            this.txt_cod_sarfasl.Location = new System.Drawing.Point(191, 9);
            this.txt_cod_sarfasl.MessageEmptyShowDialog = false;
            this.txt_cod_sarfasl.MessegeEmpty = "";
            this.txt_cod_sarfasl.MessegeEmptyInFormRight = true;
            this.txt_cod_sarfasl.MessegeEmptyShowInForm = false;
            this.txt_cod_sarfasl.Name = "txt_cod_sarfasl";
            this.txt_cod_sarfasl.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_sarfasl.TabIndex = 7;
            this.txt_cod_sarfasl.TypeAllChar = false;
            this.txt_cod_sarfasl.TypeDateShamsi = false;
            this.txt_cod_sarfasl.TypeEnglishOnly = false;
            this.txt_cod_sarfasl.TypeFarsiOnly = false;
            this.txt_cod_sarfasl.TypeNumricOnly = false;
            this.txt_cod_sarfasl.TypeOtherChar = "";
            this.txt_cod_sarfasl.Leave += new System.EventHandler(this.Txt_cod_sarfasl_Leave);
            // 
            // frm_nerkh_saree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 294);
            this.ControlBox = false;
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_nerkh_saree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_nerkh_saree";
            this.Load += new System.EventHandler(this.Frm_nerkh_saree_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        TextBoxtest.TxtProNet txt_noghteh_sefaresh;
        TextBoxtest.TxtProNet txt_barcod;
        TextBoxtest.TxtProNet txt_nerkh_pakhsh;
        TextBoxtest.TxtProNet txt_nerkh_omdeh;
        TextBoxtest.TxtProNet txt_moshakhasat;
        TextBoxtest.TxtProNet txt_nerkh_khordeh;
        TextBoxtest.TxtProNet txt_cod_sarfasl;
        DevComponents.DotNetBar.LabelX labelX2;
        DevComponents.DotNetBar.LabelX lbl_name;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.ButtonX Btn_Exit_;
        DevComponents.DotNetBar.ButtonX _btn_save;

        public static decimal cod_sarfasl;
        DevComponents.DotNetBar.LabelX labelX6;
        DevComponents.DotNetBar.LabelX labelX5;
        DevComponents.DotNetBar.LabelX labelX4;
        DevComponents.DotNetBar.LabelX labelX3;
        DevComponents.DotNetBar.LabelX labelX8;
        DevComponents.DotNetBar.ButtonX btn_ok;
        Models.DatabaseContext db = new Models.DatabaseContext();
        DevComponents.DotNetBar.LabelX labelX7;
        DevComponents.DotNetBar.ButtonX btn_az_grouh;
        DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxtest.TxtProNet txt_cod;
    }
}
