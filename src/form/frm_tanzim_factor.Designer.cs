namespace Classic.form
{
    partial class frm_tanzim_factor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_tanzim_factor));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.pic_main = new System.Windows.Forms.PictureBox();
            this.bs_company = new System.Windows.Forms.BindingSource(this.components);
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtPass_samaneh_tejarat = new TextBoxtest.TxtProNet();
            this.txtUser_samaneh_tejarat = new TextBoxtest.TxtProNet();
            this.txt_cod_posti = new TextBoxtest.TxtProNet();
            this.txt_Pass_Email = new TextBoxtest.TxtProNet();
            this.txt_Email = new TextBoxtest.TxtProNet();
            this.txt_des4 = new TextBoxtest.TxtProNet();
            this.txt_des3 = new TextBoxtest.TxtProNet();
            this.txt_des2 = new TextBoxtest.TxtProNet();
            this.txt_des1 = new TextBoxtest.TxtProNet();
            this.txt_Sbc = new TextBoxtest.TxtProNet();
            this.txt_sh_eghtesadi = new TextBoxtest.TxtProNet();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_mob = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_tel2 = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_tel1 = new TextBoxtest.TxtProNet();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_adress = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_sherkat_name = new TextBoxtest.TxtProNet();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_company)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_search_);
            this.panelEx1.Controls.Add(this.pic_main);
            this.panelEx1.Controls.Add(this.Btn_Exit_);
            this.panelEx1.Controls.Add(this._btn_save);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.txtPass_samaneh_tejarat);
            this.panelEx1.Controls.Add(this.txtUser_samaneh_tejarat);
            this.panelEx1.Controls.Add(this.txt_cod_posti);
            this.panelEx1.Controls.Add(this.txt_Pass_Email);
            this.panelEx1.Controls.Add(this.txt_Email);
            this.panelEx1.Controls.Add(this.txt_des4);
            this.panelEx1.Controls.Add(this.txt_des3);
            this.panelEx1.Controls.Add(this.txt_des2);
            this.panelEx1.Controls.Add(this.txt_des1);
            this.panelEx1.Controls.Add(this.txt_Sbc);
            this.panelEx1.Controls.Add(this.txt_sh_eghtesadi);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.txt_mob);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txt_tel2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.txt_tel1);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txt_adress);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txt_sherkat_name);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(481, 620);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(161, 165);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 5;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // 
            // pic_main
            // 
            this.pic_main.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.bs_company, "logo", true));
            this.pic_main.Location = new System.Drawing.Point(23, 109);
            this.pic_main.Name = "pic_main";
            this.pic_main.Size = new System.Drawing.Size(89, 79);
            this.pic_main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_main.TabIndex = 38;
            this.pic_main.TabStop = false;
            // 
            // bs_company
            // 
            this.bs_company.DataSource = typeof(Classic.Models.tbl_company);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 537);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(30, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 14;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.Location = new System.Drawing.Point(370, 537);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 13;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(125, 492);
            this.labelX18.Name = "labelX18";
            this.labelX18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX18.Size = new System.Drawing.Size(122, 23);
            this.labelX18.TabIndex = 37;
            this.labelX18.Text = "یپسورد سامانه تجارت:";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(364, 492);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(99, 23);
            this.labelX17.TabIndex = 37;
            this.labelX17.Text = "یوزر سامانه تجارت:";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(364, 459);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX16.Size = new System.Drawing.Size(81, 23);
            this.labelX16.TabIndex = 37;
            this.labelX16.Text = "کد پستی :";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(301, 430);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(144, 23);
            this.labelX15.TabIndex = 37;
            this.labelX15.Text = "نام کامپیوتر هندل کننده :";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(364, 393);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(81, 23);
            this.labelX6.TabIndex = 37;
            this.labelX6.Text = "ایمیل شرکت :";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(382, 360);
            this.labelX13.Name = "labelX13";
            this.labelX13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX13.Size = new System.Drawing.Size(63, 23);
            this.labelX13.TabIndex = 37;
            this.labelX13.Text = "توضیحات 4 :";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(382, 294);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(63, 23);
            this.labelX9.TabIndex = 37;
            this.labelX9.Text = "توضیحات 2 :";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(382, 327);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX12.Size = new System.Drawing.Size(63, 23);
            this.labelX12.TabIndex = 37;
            this.labelX12.Text = "توضیحات 3 :";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(382, 261);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(63, 23);
            this.labelX8.TabIndex = 37;
            this.labelX8.Text = "توضیحات 1 :";
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(364, 195);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(99, 23);
            this.labelX19.TabIndex = 37;
            this.labelX19.Text = "کد شعبه فروشنده :";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(364, 228);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(81, 23);
            this.labelX7.TabIndex = 37;
            this.labelX7.Text = "شماره اقتصادی :";
            // 
            // txtPass_samaneh_tejarat
            // 
            this.txtPass_samaneh_tejarat.AutoSprator = false;
            this.txtPass_samaneh_tejarat.EnterToTab = true;
            this.txtPass_samaneh_tejarat.EscToClose = true;
            this.txtPass_samaneh_tejarat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPass_samaneh_tejarat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPass_samaneh_tejarat.FocusForeColor = System.Drawing.Color.Blue;
            this.txtPass_samaneh_tejarat.FocusTextSelect = true;
            this.txtPass_samaneh_tejarat.Location = new System.Drawing.Point(12, 492);
            this.txtPass_samaneh_tejarat.MaxLength = 10;
            this.txtPass_samaneh_tejarat.MessageEmptyShowDialog = false;
            this.txtPass_samaneh_tejarat.MessegeEmpty = "";
            this.txtPass_samaneh_tejarat.MessegeEmptyInFormRight = true;
            this.txtPass_samaneh_tejarat.MessegeEmptyShowInForm = false;
            this.txtPass_samaneh_tejarat.Name = "txtPass_samaneh_tejarat";
            this.txtPass_samaneh_tejarat.Size = new System.Drawing.Size(100, 27);
            this.txtPass_samaneh_tejarat.TabIndex = 12;
            this.txtPass_samaneh_tejarat.TypeAllChar = true;
            this.txtPass_samaneh_tejarat.TypeDateShamsi = false;
            this.txtPass_samaneh_tejarat.TypeEnglishOnly = false;
            this.txtPass_samaneh_tejarat.TypeFarsiOnly = false;
            this.txtPass_samaneh_tejarat.TypeNumricOnly = false;
            this.txtPass_samaneh_tejarat.TypeOtherChar = "";
            this.txtPass_samaneh_tejarat.UseSystemPasswordChar = true;
            // 
            // txtUser_samaneh_tejarat
            // 
            this.txtUser_samaneh_tejarat.AutoSprator = false;
            this.txtUser_samaneh_tejarat.EnterToTab = true;
            this.txtUser_samaneh_tejarat.EscToClose = true;
            this.txtUser_samaneh_tejarat.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtUser_samaneh_tejarat.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtUser_samaneh_tejarat.FocusForeColor = System.Drawing.Color.Blue;
            this.txtUser_samaneh_tejarat.FocusTextSelect = true;
            this.txtUser_samaneh_tejarat.Location = new System.Drawing.Point(258, 492);
            this.txtUser_samaneh_tejarat.MaxLength = 10;
            this.txtUser_samaneh_tejarat.MessageEmptyShowDialog = false;
            this.txtUser_samaneh_tejarat.MessegeEmpty = "";
            this.txtUser_samaneh_tejarat.MessegeEmptyInFormRight = true;
            this.txtUser_samaneh_tejarat.MessegeEmptyShowInForm = false;
            this.txtUser_samaneh_tejarat.Name = "txtUser_samaneh_tejarat";
            this.txtUser_samaneh_tejarat.Size = new System.Drawing.Size(100, 27);
            this.txtUser_samaneh_tejarat.TabIndex = 12;
            this.txtUser_samaneh_tejarat.TypeAllChar = true;
            this.txtUser_samaneh_tejarat.TypeDateShamsi = false;
            this.txtUser_samaneh_tejarat.TypeEnglishOnly = false;
            this.txtUser_samaneh_tejarat.TypeFarsiOnly = false;
            this.txtUser_samaneh_tejarat.TypeNumricOnly = false;
            this.txtUser_samaneh_tejarat.TypeOtherChar = "";
            // 
            // txt_cod_posti
            // 
            this.txt_cod_posti.AutoSprator = false;
            this.txt_cod_posti.EnterToTab = true;
            this.txt_cod_posti.EscToClose = true;
            this.txt_cod_posti.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_posti.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_posti.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_posti.FocusTextSelect = true;
            this.txt_cod_posti.Location = new System.Drawing.Point(125, 459);
            this.txt_cod_posti.MaxLength = 10;
            this.txt_cod_posti.MessageEmptyShowDialog = false;
            this.txt_cod_posti.MessegeEmpty = "";
            this.txt_cod_posti.MessegeEmptyInFormRight = true;
            this.txt_cod_posti.MessegeEmptyShowInForm = false;
            this.txt_cod_posti.Name = "txt_cod_posti";
            this.txt_cod_posti.Size = new System.Drawing.Size(233, 27);
            this.txt_cod_posti.TabIndex = 12;
            this.txt_cod_posti.TypeAllChar = false;
            this.txt_cod_posti.TypeDateShamsi = false;
            this.txt_cod_posti.TypeEnglishOnly = false;
            this.txt_cod_posti.TypeFarsiOnly = false;
            this.txt_cod_posti.TypeNumricOnly = true;
            this.txt_cod_posti.TypeOtherChar = "";
            // 
            // txt_Pass_Email
            // 
            this.txt_Pass_Email.AutoSprator = false;
            this.txt_Pass_Email.EnterToTab = true;
            this.txt_Pass_Email.EscToClose = true;
            this.txt_Pass_Email.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Pass_Email.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Pass_Email.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Pass_Email.FocusTextSelect = true;
            this.txt_Pass_Email.Location = new System.Drawing.Point(43, 426);
            this.txt_Pass_Email.MessageEmptyShowDialog = false;
            this.txt_Pass_Email.MessegeEmpty = "";
            this.txt_Pass_Email.MessegeEmptyInFormRight = true;
            this.txt_Pass_Email.MessegeEmptyShowInForm = false;
            this.txt_Pass_Email.Name = "txt_Pass_Email";
            this.txt_Pass_Email.Size = new System.Drawing.Size(233, 27);
            this.txt_Pass_Email.TabIndex = 12;
            this.txt_Pass_Email.TypeAllChar = true;
            this.txt_Pass_Email.TypeDateShamsi = false;
            this.txt_Pass_Email.TypeEnglishOnly = false;
            this.txt_Pass_Email.TypeFarsiOnly = false;
            this.txt_Pass_Email.TypeNumricOnly = false;
            this.txt_Pass_Email.TypeOtherChar = "";
            this.txt_Pass_Email.UseSystemPasswordChar = true;
            // 
            // txt_Email
            // 
            this.txt_Email.AutoSprator = false;
            this.txt_Email.EnterToTab = true;
            this.txt_Email.EscToClose = true;
            this.txt_Email.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Email.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Email.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Email.FocusTextSelect = true;
            this.txt_Email.Location = new System.Drawing.Point(125, 393);
            this.txt_Email.MessageEmptyShowDialog = false;
            this.txt_Email.MessegeEmpty = "";
            this.txt_Email.MessegeEmptyInFormRight = true;
            this.txt_Email.MessegeEmptyShowInForm = false;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(233, 27);
            this.txt_Email.TabIndex = 11;
            this.txt_Email.TypeAllChar = true;
            this.txt_Email.TypeDateShamsi = false;
            this.txt_Email.TypeEnglishOnly = false;
            this.txt_Email.TypeFarsiOnly = false;
            this.txt_Email.TypeNumricOnly = false;
            this.txt_Email.TypeOtherChar = "";
            // 
            // txt_des4
            // 
            this.txt_des4.AutoSprator = false;
            this.txt_des4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "des_4", true));
            this.txt_des4.EnterToTab = true;
            this.txt_des4.EscToClose = true;
            this.txt_des4.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des4.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des4.FocusTextSelect = true;
            this.txt_des4.Location = new System.Drawing.Point(12, 360);
            this.txt_des4.MessageEmptyShowDialog = false;
            this.txt_des4.MessegeEmpty = "";
            this.txt_des4.MessegeEmptyInFormRight = true;
            this.txt_des4.MessegeEmptyShowInForm = false;
            this.txt_des4.Name = "txt_des4";
            this.txt_des4.Size = new System.Drawing.Size(346, 27);
            this.txt_des4.TabIndex = 10;
            this.txt_des4.TypeAllChar = true;
            this.txt_des4.TypeDateShamsi = false;
            this.txt_des4.TypeEnglishOnly = false;
            this.txt_des4.TypeFarsiOnly = false;
            this.txt_des4.TypeNumricOnly = false;
            this.txt_des4.TypeOtherChar = "";
            // 
            // txt_des3
            // 
            this.txt_des3.AutoSprator = false;
            this.txt_des3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "des_3", true));
            this.txt_des3.EnterToTab = true;
            this.txt_des3.EscToClose = true;
            this.txt_des3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des3.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des3.FocusTextSelect = true;
            this.txt_des3.Location = new System.Drawing.Point(12, 327);
            this.txt_des3.MessageEmptyShowDialog = false;
            this.txt_des3.MessegeEmpty = "";
            this.txt_des3.MessegeEmptyInFormRight = true;
            this.txt_des3.MessegeEmptyShowInForm = false;
            this.txt_des3.Name = "txt_des3";
            this.txt_des3.Size = new System.Drawing.Size(346, 27);
            this.txt_des3.TabIndex = 9;
            this.txt_des3.TypeAllChar = true;
            this.txt_des3.TypeDateShamsi = false;
            this.txt_des3.TypeEnglishOnly = false;
            this.txt_des3.TypeFarsiOnly = false;
            this.txt_des3.TypeNumricOnly = false;
            this.txt_des3.TypeOtherChar = "";
            // 
            // txt_des2
            // 
            this.txt_des2.AutoSprator = false;
            this.txt_des2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "des_2", true));
            this.txt_des2.EnterToTab = true;
            this.txt_des2.EscToClose = true;
            this.txt_des2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des2.FocusTextSelect = true;
            this.txt_des2.Location = new System.Drawing.Point(12, 294);
            this.txt_des2.MessageEmptyShowDialog = false;
            this.txt_des2.MessegeEmpty = "";
            this.txt_des2.MessegeEmptyInFormRight = true;
            this.txt_des2.MessegeEmptyShowInForm = false;
            this.txt_des2.Name = "txt_des2";
            this.txt_des2.Size = new System.Drawing.Size(346, 27);
            this.txt_des2.TabIndex = 8;
            this.txt_des2.TypeAllChar = true;
            this.txt_des2.TypeDateShamsi = false;
            this.txt_des2.TypeEnglishOnly = false;
            this.txt_des2.TypeFarsiOnly = false;
            this.txt_des2.TypeNumricOnly = false;
            this.txt_des2.TypeOtherChar = "";
            // 
            // txt_des1
            // 
            this.txt_des1.AutoSprator = false;
            this.txt_des1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "des_1", true));
            this.txt_des1.EnterToTab = true;
            this.txt_des1.EscToClose = true;
            this.txt_des1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des1.FocusTextSelect = true;
            this.txt_des1.Location = new System.Drawing.Point(12, 261);
            this.txt_des1.MessageEmptyShowDialog = false;
            this.txt_des1.MessegeEmpty = "";
            this.txt_des1.MessegeEmptyInFormRight = true;
            this.txt_des1.MessegeEmptyShowInForm = false;
            this.txt_des1.Name = "txt_des1";
            this.txt_des1.Size = new System.Drawing.Size(346, 27);
            this.txt_des1.TabIndex = 7;
            this.txt_des1.TypeAllChar = true;
            this.txt_des1.TypeDateShamsi = false;
            this.txt_des1.TypeEnglishOnly = false;
            this.txt_des1.TypeFarsiOnly = false;
            this.txt_des1.TypeNumricOnly = false;
            this.txt_des1.TypeOtherChar = "";
            // 
            // txt_Sbc
            // 
            this.txt_Sbc.AutoSprator = false;
            this.txt_Sbc.EnterToTab = true;
            this.txt_Sbc.EscToClose = true;
            this.txt_Sbc.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Sbc.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Sbc.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Sbc.FocusTextSelect = true;
            this.txt_Sbc.Location = new System.Drawing.Point(211, 195);
            this.txt_Sbc.MessageEmptyShowDialog = false;
            this.txt_Sbc.MessegeEmpty = "";
            this.txt_Sbc.MessegeEmptyInFormRight = true;
            this.txt_Sbc.MessegeEmptyShowInForm = false;
            this.txt_Sbc.Name = "txt_Sbc";
            this.txt_Sbc.Size = new System.Drawing.Size(147, 27);
            this.txt_Sbc.TabIndex = 6;
            this.txt_Sbc.TypeAllChar = true;
            this.txt_Sbc.TypeDateShamsi = false;
            this.txt_Sbc.TypeEnglishOnly = false;
            this.txt_Sbc.TypeFarsiOnly = false;
            this.txt_Sbc.TypeNumricOnly = false;
            this.txt_Sbc.TypeOtherChar = "";
            // 
            // txt_sh_eghtesadi
            // 
            this.txt_sh_eghtesadi.AutoSprator = false;
            this.txt_sh_eghtesadi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "sh_eghtesadi_or_cod_meli", true));
            this.txt_sh_eghtesadi.EnterToTab = true;
            this.txt_sh_eghtesadi.EscToClose = true;
            this.txt_sh_eghtesadi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sh_eghtesadi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_eghtesadi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sh_eghtesadi.FocusTextSelect = true;
            this.txt_sh_eghtesadi.Location = new System.Drawing.Point(211, 228);
            this.txt_sh_eghtesadi.MessageEmptyShowDialog = false;
            this.txt_sh_eghtesadi.MessegeEmpty = "";
            this.txt_sh_eghtesadi.MessegeEmptyInFormRight = true;
            this.txt_sh_eghtesadi.MessegeEmptyShowInForm = false;
            this.txt_sh_eghtesadi.Name = "txt_sh_eghtesadi";
            this.txt_sh_eghtesadi.Size = new System.Drawing.Size(147, 27);
            this.txt_sh_eghtesadi.TabIndex = 6;
            this.txt_sh_eghtesadi.TypeAllChar = true;
            this.txt_sh_eghtesadi.TypeDateShamsi = false;
            this.txt_sh_eghtesadi.TypeEnglishOnly = false;
            this.txt_sh_eghtesadi.TypeFarsiOnly = false;
            this.txt_sh_eghtesadi.TypeNumricOnly = false;
            this.txt_sh_eghtesadi.TypeOtherChar = "";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(301, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(57, 23);
            this.labelX11.TabIndex = 33;
            this.labelX11.Text = "نام شرکت :";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(388, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX10.Size = new System.Drawing.Size(57, 23);
            this.labelX10.TabIndex = 33;
            this.labelX10.Text = "سال مالی :";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(388, 33);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(57, 23);
            this.labelX5.TabIndex = 33;
            this.labelX5.Text = "نام شرکت :";
            // 
            // txt_mob
            // 
            this.txt_mob.AutoSprator = false;
            this.txt_mob.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "co_mob", true));
            this.txt_mob.EnterToTab = true;
            this.txt_mob.EscToClose = true;
            this.txt_mob.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mob.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mob.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mob.FocusTextSelect = true;
            this.txt_mob.Location = new System.Drawing.Point(211, 165);
            this.txt_mob.MessageEmptyShowDialog = false;
            this.txt_mob.MessegeEmpty = "";
            this.txt_mob.MessegeEmptyInFormRight = true;
            this.txt_mob.MessegeEmptyShowInForm = false;
            this.txt_mob.Name = "txt_mob";
            this.txt_mob.Size = new System.Drawing.Size(147, 27);
            this.txt_mob.TabIndex = 4;
            this.txt_mob.TypeAllChar = false;
            this.txt_mob.TypeDateShamsi = false;
            this.txt_mob.TypeEnglishOnly = false;
            this.txt_mob.TypeFarsiOnly = false;
            this.txt_mob.TypeNumricOnly = true;
            this.txt_mob.TypeOtherChar = ",";
            this.txt_mob.WordWrap = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(398, 66);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(47, 23);
            this.labelX4.TabIndex = 31;
            this.labelX4.Text = "آدرس :";
            // 
            // txt_tel2
            // 
            this.txt_tel2.AutoSprator = false;
            this.txt_tel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "co_tel_2", true));
            this.txt_tel2.EnterToTab = true;
            this.txt_tel2.EscToClose = true;
            this.txt_tel2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tel2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tel2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tel2.FocusTextSelect = true;
            this.txt_tel2.Location = new System.Drawing.Point(211, 132);
            this.txt_tel2.MessageEmptyShowDialog = false;
            this.txt_tel2.MessegeEmpty = "";
            this.txt_tel2.MessegeEmptyInFormRight = true;
            this.txt_tel2.MessegeEmptyShowInForm = false;
            this.txt_tel2.Name = "txt_tel2";
            this.txt_tel2.Size = new System.Drawing.Size(147, 27);
            this.txt_tel2.TabIndex = 3;
            this.txt_tel2.TypeAllChar = false;
            this.txt_tel2.TypeDateShamsi = false;
            this.txt_tel2.TypeEnglishOnly = false;
            this.txt_tel2.TypeFarsiOnly = false;
            this.txt_tel2.TypeNumricOnly = true;
            this.txt_tel2.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(411, 99);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(34, 23);
            this.labelX3.TabIndex = 29;
            this.labelX3.Text = "تلفن :";
            // 
            // txt_tel1
            // 
            this.txt_tel1.AutoSprator = false;
            this.txt_tel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "co_tel_1", true));
            this.txt_tel1.EnterToTab = true;
            this.txt_tel1.EscToClose = true;
            this.txt_tel1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tel1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tel1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tel1.FocusTextSelect = true;
            this.txt_tel1.Location = new System.Drawing.Point(211, 99);
            this.txt_tel1.MessageEmptyShowDialog = false;
            this.txt_tel1.MessegeEmpty = "";
            this.txt_tel1.MessegeEmptyInFormRight = true;
            this.txt_tel1.MessegeEmptyShowInForm = false;
            this.txt_tel1.Name = "txt_tel1";
            this.txt_tel1.Size = new System.Drawing.Size(147, 27);
            this.txt_tel1.TabIndex = 2;
            this.txt_tel1.TypeAllChar = false;
            this.txt_tel1.TypeDateShamsi = false;
            this.txt_tel1.TypeEnglishOnly = false;
            this.txt_tel1.TypeFarsiOnly = false;
            this.txt_tel1.TypeNumricOnly = true;
            this.txt_tel1.TypeOtherChar = "";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(161, 132);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(29, 23);
            this.labelX14.TabIndex = 27;
            this.labelX14.Text = "لوگو :";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(398, 132);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(47, 23);
            this.labelX2.TabIndex = 27;
            this.labelX2.Text = "تلفن 2 :";
            // 
            // txt_adress
            // 
            this.txt_adress.AutoSprator = false;
            this.txt_adress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "co_adress", true));
            this.txt_adress.EnterToTab = true;
            this.txt_adress.EscToClose = true;
            this.txt_adress.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_adress.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_adress.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_adress.FocusTextSelect = true;
            this.txt_adress.Location = new System.Drawing.Point(12, 66);
            this.txt_adress.MessageEmptyShowDialog = false;
            this.txt_adress.MessegeEmpty = "";
            this.txt_adress.MessegeEmptyInFormRight = true;
            this.txt_adress.MessegeEmptyShowInForm = false;
            this.txt_adress.Name = "txt_adress";
            this.txt_adress.Size = new System.Drawing.Size(346, 27);
            this.txt_adress.TabIndex = 1;
            this.txt_adress.TypeAllChar = true;
            this.txt_adress.TypeDateShamsi = false;
            this.txt_adress.TypeEnglishOnly = false;
            this.txt_adress.TypeFarsiOnly = false;
            this.txt_adress.TypeNumricOnly = false;
            this.txt_adress.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(398, 165);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(47, 23);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "موبایل :";
            // 
            // txt_sherkat_name
            // 
            this.txt_sherkat_name.AutoSprator = false;
            this.txt_sherkat_name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_company, "co_name", true));
            this.txt_sherkat_name.EnterToTab = true;
            this.txt_sherkat_name.EscToClose = true;
            this.txt_sherkat_name.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sherkat_name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sherkat_name.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sherkat_name.FocusTextSelect = true;
            this.txt_sherkat_name.Location = new System.Drawing.Point(198, 33);
            this.txt_sherkat_name.MessageEmptyShowDialog = true;
            this.txt_sherkat_name.MessegeEmpty = "لطفا نام شرکت را وارد نمائید";
            this.txt_sherkat_name.MessegeEmptyInFormRight = true;
            this.txt_sherkat_name.MessegeEmptyShowInForm = false;
            this.txt_sherkat_name.Name = "txt_sherkat_name";
            this.txt_sherkat_name.Size = new System.Drawing.Size(160, 27);
            this.txt_sherkat_name.TabIndex = 0;
            this.txt_sherkat_name.TypeAllChar = true;
            this.txt_sherkat_name.TypeDateShamsi = false;
            this.txt_sherkat_name.TypeEnglishOnly = false;
            this.txt_sherkat_name.TypeFarsiOnly = false;
            this.txt_sherkat_name.TypeNumricOnly = false;
            this.txt_sherkat_name.TypeOtherChar = "";
            // 
            // frm_tanzim_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 620);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_tanzim_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_tanzim_factor_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_company)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_des2;
        private TextBoxtest.TxtProNet txt_des1;
        private TextBoxtest.TxtProNet txt_sh_eghtesadi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_mob;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_tel2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_tel1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txt_adress;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_sherkat_name;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private TextBoxtest.TxtProNet txt_des4;
        private TextBoxtest.TxtProNet txt_des3;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.PictureBox pic_main;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private System.Windows.Forms.BindingSource bs_company;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBoxtest.TxtProNet txt_Pass_Email;
        private TextBoxtest.TxtProNet txt_Email;
        private DevComponents.DotNetBar.LabelX labelX16;
        private TextBoxtest.TxtProNet txt_cod_posti;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private TextBoxtest.TxtProNet txtPass_samaneh_tejarat;
        private TextBoxtest.TxtProNet txtUser_samaneh_tejarat;
        private DevComponents.DotNetBar.LabelX labelX19;
        private TextBoxtest.TxtProNet txt_Sbc;
    }
}
