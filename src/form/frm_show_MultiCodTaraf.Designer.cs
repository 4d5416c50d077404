namespace Classic.form
{
    partial class frm_show_MultiCodTaraf
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_show_MultiCodTaraf));
            this.lbl_1 = new DevComponents.DotNetBar.LabelX();
            this.txt_mab_1 = new TextBoxtest.TxtProNet();
            this.txt_mab_2 = new TextBoxtest.TxtProNet();
            this.lbl_2 = new DevComponents.DotNetBar.LabelX();
            this.txt_mab_3 = new TextBoxtest.TxtProNet();
            this.lbl_3 = new DevComponents.DotNetBar.LabelX();
            this.txt_mab_4 = new TextBoxtest.TxtProNet();
            this.lbl_4 = new DevComponents.DotNetBar.LabelX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_cod_1 = new TextBoxtest.TxtProNet();
            this.txt_cod_2 = new TextBoxtest.TxtProNet();
            this.txt_cod_3 = new TextBoxtest.TxtProNet();
            this.txt_cod_4 = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_4 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.txt_mab_cod_tarafOne = new TextBoxtest.TxtProNet();
            this.txt_cod_tarafOne = new TextBoxtest.TxtProNet();
            this.lbl_name_tar_cod_taraf_One = new DevComponents.DotNetBar.LabelX();
            this.lbl_cod_taraf_One = new DevComponents.DotNetBar.LabelX();
            this.btn_serch_cod_taraf_One = new DevComponents.DotNetBar.ButtonX();
            this.txt_mab_cod_tarafTwo = new TextBoxtest.TxtProNet();
            this.txt_cod_tarafTwo = new TextBoxtest.TxtProNet();
            this.lbl_name_tar_cod_taraf_Two = new DevComponents.DotNetBar.LabelX();
            this.lbl_cod_taraf_Two = new DevComponents.DotNetBar.LabelX();
            this.btn_serch_cod_taraf_Two = new DevComponents.DotNetBar.ButtonX();
            this.txt_des_1 = new TextBoxtest.TxtProNet();
            this.txt_des_2 = new TextBoxtest.TxtProNet();
            this.txt_des_3 = new TextBoxtest.TxtProNet();
            this.txt_des_4 = new TextBoxtest.TxtProNet();
            this.txt_des_5 = new TextBoxtest.TxtProNet();
            this.txt_des_6 = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_mab_7 = new TextBoxtest.TxtProNet();
            this.txt_cod_7 = new TextBoxtest.TxtProNet();
            this.txt_des_7 = new TextBoxtest.TxtProNet();
            this.txt_mab_8 = new TextBoxtest.TxtProNet();
            this.txt_mab_9 = new TextBoxtest.TxtProNet();
            this.txt_cod_8 = new TextBoxtest.TxtProNet();
            this.txt_des_8 = new TextBoxtest.TxtProNet();
            this.txt_cod_9 = new TextBoxtest.TxtProNet();
            this.txt_des_9 = new TextBoxtest.TxtProNet();
            this.lbl_name_tar_7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_8 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_tar_9 = new DevComponents.DotNetBar.LabelX();
            this.lbl_7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_8 = new DevComponents.DotNetBar.LabelX();
            this.lbl_9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.lbl_t_mosavab = new DevComponents.DotNetBar.LabelX();
            this.lbl_t_mazad = new DevComponents.DotNetBar.LabelX();
            this.lbl_mab_mosavab = new DevComponents.DotNetBar.LabelX();
            this.lbl_mab_mazad = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lbl_1
            // 
            this.lbl_1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_1.Location = new System.Drawing.Point(651, 25);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_1.Size = new System.Drawing.Size(198, 23);
            this.lbl_1.TabIndex = 25;
            this.lbl_1.Text = "سرفصلی تنظیم نیست :";
            // 
            // txt_mab_1
            // 
            this.txt_mab_1.AutoSprator = false;
            this.txt_mab_1.EnterToTab = true;
            this.txt_mab_1.EscToClose = true;
            this.txt_mab_1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_1.FocusTextSelect = true;
            this.txt_mab_1.Location = new System.Drawing.Point(545, 23);
            this.txt_mab_1.MessageEmptyShowDialog = false;
            this.txt_mab_1.MessegeEmpty = "";
            this.txt_mab_1.MessegeEmptyInFormRight = true;
            this.txt_mab_1.MessegeEmptyShowInForm = false;
            this.txt_mab_1.Name = "txt_mab_1";
            this.txt_mab_1.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_1.TabIndex = 0;
            this.txt_mab_1.TypeAllChar = false;
            this.txt_mab_1.TypeDateShamsi = false;
            this.txt_mab_1.TypeEnglishOnly = false;
            this.txt_mab_1.TypeFarsiOnly = false;
            this.txt_mab_1.TypeNumricOnly = true;
            this.txt_mab_1.TypeOtherChar = "";
            this.txt_mab_1.TextChanged += new System.EventHandler(this.txt_mab_1_TextChanged);
            // 
            // txt_mab_2
            // 
            this.txt_mab_2.AutoSprator = false;
            this.txt_mab_2.EnterToTab = true;
            this.txt_mab_2.EscToClose = true;
            this.txt_mab_2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_2.FocusTextSelect = true;
            this.txt_mab_2.Location = new System.Drawing.Point(545, 56);
            this.txt_mab_2.MessageEmptyShowDialog = false;
            this.txt_mab_2.MessegeEmpty = "";
            this.txt_mab_2.MessegeEmptyInFormRight = true;
            this.txt_mab_2.MessegeEmptyShowInForm = false;
            this.txt_mab_2.Name = "txt_mab_2";
            this.txt_mab_2.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_2.TabIndex = 3;
            this.txt_mab_2.TypeAllChar = false;
            this.txt_mab_2.TypeDateShamsi = false;
            this.txt_mab_2.TypeEnglishOnly = false;
            this.txt_mab_2.TypeFarsiOnly = false;
            this.txt_mab_2.TypeNumricOnly = true;
            this.txt_mab_2.TypeOtherChar = "";
            this.txt_mab_2.TextChanged += new System.EventHandler(this.txt_mab_2_TextChanged);
            // 
            // lbl_2
            // 
            this.lbl_2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_2.Location = new System.Drawing.Point(651, 58);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_2.Size = new System.Drawing.Size(198, 23);
            this.lbl_2.TabIndex = 25;
            this.lbl_2.Text = "سرفصلی تنظیم نیست :";
            // 
            // txt_mab_3
            // 
            this.txt_mab_3.AutoSprator = false;
            this.txt_mab_3.EnterToTab = true;
            this.txt_mab_3.EscToClose = true;
            this.txt_mab_3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_3.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_3.FocusTextSelect = true;
            this.txt_mab_3.Location = new System.Drawing.Point(545, 89);
            this.txt_mab_3.MessageEmptyShowDialog = false;
            this.txt_mab_3.MessegeEmpty = "";
            this.txt_mab_3.MessegeEmptyInFormRight = true;
            this.txt_mab_3.MessegeEmptyShowInForm = false;
            this.txt_mab_3.Name = "txt_mab_3";
            this.txt_mab_3.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_3.TabIndex = 6;
            this.txt_mab_3.TypeAllChar = false;
            this.txt_mab_3.TypeDateShamsi = false;
            this.txt_mab_3.TypeEnglishOnly = false;
            this.txt_mab_3.TypeFarsiOnly = false;
            this.txt_mab_3.TypeNumricOnly = true;
            this.txt_mab_3.TypeOtherChar = "";
            this.txt_mab_3.TextChanged += new System.EventHandler(this.txt_mab_3_TextChanged);
            // 
            // lbl_3
            // 
            this.lbl_3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_3.Location = new System.Drawing.Point(651, 91);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_3.Size = new System.Drawing.Size(198, 23);
            this.lbl_3.TabIndex = 25;
            this.lbl_3.Text = "سرفصلی تنظیم نیست :";
            // 
            // txt_mab_4
            // 
            this.txt_mab_4.AutoSprator = false;
            this.txt_mab_4.EnterToTab = true;
            this.txt_mab_4.EscToClose = true;
            this.txt_mab_4.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_4.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_4.FocusTextSelect = true;
            this.txt_mab_4.Location = new System.Drawing.Point(545, 122);
            this.txt_mab_4.MessageEmptyShowDialog = false;
            this.txt_mab_4.MessegeEmpty = "";
            this.txt_mab_4.MessegeEmptyInFormRight = true;
            this.txt_mab_4.MessegeEmptyShowInForm = false;
            this.txt_mab_4.Name = "txt_mab_4";
            this.txt_mab_4.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_4.TabIndex = 9;
            this.txt_mab_4.TypeAllChar = false;
            this.txt_mab_4.TypeDateShamsi = false;
            this.txt_mab_4.TypeEnglishOnly = false;
            this.txt_mab_4.TypeFarsiOnly = false;
            this.txt_mab_4.TypeNumricOnly = true;
            this.txt_mab_4.TypeOtherChar = "";
            this.txt_mab_4.TextChanged += new System.EventHandler(this.txt_mab_4_TextChanged);
            // 
            // lbl_4
            // 
            this.lbl_4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_4.Location = new System.Drawing.Point(651, 124);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_4.Size = new System.Drawing.Size(198, 23);
            this.lbl_4.TabIndex = 25;
            this.lbl_4.Text = "سرفصلی تنظیم نیست :";
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(343, 23);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_search_.TabIndex = 29;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(343, 56);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX1.TabIndex = 30;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.Location = new System.Drawing.Point(343, 89);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX2.Size = new System.Drawing.Size(28, 27);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX2.TabIndex = 31;
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.Transparent;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX3.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX3.Location = new System.Drawing.Point(343, 122);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX3.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX3.Size = new System.Drawing.Size(28, 27);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX3.TabIndex = 32;
            this.buttonX3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // txt_cod_1
            // 
            this.txt_cod_1.AutoSprator = false;
            this.txt_cod_1.EnterToTab = true;
            this.txt_cod_1.EscToClose = true;
            this.txt_cod_1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_1.FocusTextSelect = true;
            this.txt_cod_1.Location = new System.Drawing.Point(377, 23);
            this.txt_cod_1.MessageEmptyShowDialog = false;
            this.txt_cod_1.MessegeEmpty = "";
            this.txt_cod_1.MessegeEmptyInFormRight = true;
            this.txt_cod_1.MessegeEmptyShowInForm = false;
            this.txt_cod_1.Name = "txt_cod_1";
            this.txt_cod_1.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_1.TabIndex = 1;
            this.txt_cod_1.TypeAllChar = false;
            this.txt_cod_1.TypeDateShamsi = false;
            this.txt_cod_1.TypeEnglishOnly = false;
            this.txt_cod_1.TypeFarsiOnly = false;
            this.txt_cod_1.TypeNumricOnly = true;
            this.txt_cod_1.TypeOtherChar = "";
            this.txt_cod_1.TextChanged += new System.EventHandler(this.txt_cod_1_TextChanged);
            this.txt_cod_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_1_KeyDown);
            // 
            // txt_cod_2
            // 
            this.txt_cod_2.AutoSprator = false;
            this.txt_cod_2.EnterToTab = true;
            this.txt_cod_2.EscToClose = true;
            this.txt_cod_2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_2.FocusTextSelect = true;
            this.txt_cod_2.Location = new System.Drawing.Point(377, 56);
            this.txt_cod_2.MessageEmptyShowDialog = false;
            this.txt_cod_2.MessegeEmpty = "";
            this.txt_cod_2.MessegeEmptyInFormRight = true;
            this.txt_cod_2.MessegeEmptyShowInForm = false;
            this.txt_cod_2.Name = "txt_cod_2";
            this.txt_cod_2.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_2.TabIndex = 4;
            this.txt_cod_2.TypeAllChar = false;
            this.txt_cod_2.TypeDateShamsi = false;
            this.txt_cod_2.TypeEnglishOnly = false;
            this.txt_cod_2.TypeFarsiOnly = false;
            this.txt_cod_2.TypeNumricOnly = true;
            this.txt_cod_2.TypeOtherChar = "";
            this.txt_cod_2.TextChanged += new System.EventHandler(this.txt_cod_2_TextChanged);
            this.txt_cod_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_2_KeyDown);
            // 
            // txt_cod_3
            // 
            this.txt_cod_3.AutoSprator = false;
            this.txt_cod_3.EnterToTab = true;
            this.txt_cod_3.EscToClose = true;
            this.txt_cod_3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_3.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_3.FocusTextSelect = true;
            this.txt_cod_3.Location = new System.Drawing.Point(377, 89);
            this.txt_cod_3.MessageEmptyShowDialog = false;
            this.txt_cod_3.MessegeEmpty = "";
            this.txt_cod_3.MessegeEmptyInFormRight = true;
            this.txt_cod_3.MessegeEmptyShowInForm = false;
            this.txt_cod_3.Name = "txt_cod_3";
            this.txt_cod_3.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_3.TabIndex = 7;
            this.txt_cod_3.TypeAllChar = false;
            this.txt_cod_3.TypeDateShamsi = false;
            this.txt_cod_3.TypeEnglishOnly = false;
            this.txt_cod_3.TypeFarsiOnly = false;
            this.txt_cod_3.TypeNumricOnly = true;
            this.txt_cod_3.TypeOtherChar = "";
            this.txt_cod_3.TextChanged += new System.EventHandler(this.txt_cod_3_TextChanged);
            this.txt_cod_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_3_KeyDown);
            // 
            // txt_cod_4
            // 
            this.txt_cod_4.AutoSprator = false;
            this.txt_cod_4.EnterToTab = true;
            this.txt_cod_4.EscToClose = true;
            this.txt_cod_4.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_4.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_4.FocusTextSelect = true;
            this.txt_cod_4.Location = new System.Drawing.Point(377, 122);
            this.txt_cod_4.MessageEmptyShowDialog = false;
            this.txt_cod_4.MessegeEmpty = "";
            this.txt_cod_4.MessegeEmptyInFormRight = true;
            this.txt_cod_4.MessegeEmptyShowInForm = false;
            this.txt_cod_4.Name = "txt_cod_4";
            this.txt_cod_4.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_4.TabIndex = 10;
            this.txt_cod_4.TypeAllChar = false;
            this.txt_cod_4.TypeDateShamsi = false;
            this.txt_cod_4.TypeEnglishOnly = false;
            this.txt_cod_4.TypeFarsiOnly = false;
            this.txt_cod_4.TypeNumricOnly = true;
            this.txt_cod_4.TypeOtherChar = "";
            this.txt_cod_4.TextChanged += new System.EventHandler(this.txt_cod_4_TextChanged);
            this.txt_cod_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_4_KeyDown);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(611, -1);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(34, 18);
            this.labelX5.TabIndex = 25;
            this.labelX5.Text = "مبلغ :";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(423, -1);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(54, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "کد طرف :";
            // 
            // lbl_name_tar_1
            // 
            this.lbl_name_tar_1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_1.Location = new System.Drawing.Point(216, 23);
            this.lbl_name_tar_1.Name = "lbl_name_tar_1";
            this.lbl_name_tar_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_1.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_1.TabIndex = 25;
            this.lbl_name_tar_1.Text = " هزینه حمل کالا:";
            // 
            // lbl_name_tar_2
            // 
            this.lbl_name_tar_2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_2.Location = new System.Drawing.Point(216, 56);
            this.lbl_name_tar_2.Name = "lbl_name_tar_2";
            this.lbl_name_tar_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_2.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_2.TabIndex = 25;
            this.lbl_name_tar_2.Text = " هزینه حمل کالا:";
            // 
            // lbl_name_tar_3
            // 
            this.lbl_name_tar_3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_3.Location = new System.Drawing.Point(216, 89);
            this.lbl_name_tar_3.Name = "lbl_name_tar_3";
            this.lbl_name_tar_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_3.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_3.TabIndex = 25;
            this.lbl_name_tar_3.Text = " هزینه حمل کالا:";
            // 
            // lbl_name_tar_4
            // 
            this.lbl_name_tar_4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_4.Location = new System.Drawing.Point(216, 122);
            this.lbl_name_tar_4.Name = "lbl_name_tar_4";
            this.lbl_name_tar_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_4.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_4.TabIndex = 25;
            this.lbl_name_tar_4.Text = " هزینه حمل کالا:";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(283, -1);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX11.Size = new System.Drawing.Size(54, 18);
            this.labelX11.TabIndex = 25;
            this.labelX11.Text = "نام طرف :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(12, 350);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.Btn_Exit_.TabIndex = 28;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(774, 350);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this._btn_save.TabIndex = 27;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // txt_mab_cod_tarafOne
            // 
            this.txt_mab_cod_tarafOne.AutoSprator = false;
            this.txt_mab_cod_tarafOne.EnterToTab = true;
            this.txt_mab_cod_tarafOne.EscToClose = true;
            this.txt_mab_cod_tarafOne.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_cod_tarafOne.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_cod_tarafOne.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_cod_tarafOne.FocusTextSelect = true;
            this.txt_mab_cod_tarafOne.Location = new System.Drawing.Point(545, 154);
            this.txt_mab_cod_tarafOne.MessageEmptyShowDialog = false;
            this.txt_mab_cod_tarafOne.MessegeEmpty = "";
            this.txt_mab_cod_tarafOne.MessegeEmptyInFormRight = true;
            this.txt_mab_cod_tarafOne.MessegeEmptyShowInForm = false;
            this.txt_mab_cod_tarafOne.Name = "txt_mab_cod_tarafOne";
            this.txt_mab_cod_tarafOne.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_cod_tarafOne.TabIndex = 12;
            this.txt_mab_cod_tarafOne.TypeAllChar = false;
            this.txt_mab_cod_tarafOne.TypeDateShamsi = false;
            this.txt_mab_cod_tarafOne.TypeEnglishOnly = false;
            this.txt_mab_cod_tarafOne.TypeFarsiOnly = false;
            this.txt_mab_cod_tarafOne.TypeNumricOnly = true;
            this.txt_mab_cod_tarafOne.TypeOtherChar = "";
            this.txt_mab_cod_tarafOne.TextChanged += new System.EventHandler(this.txt_mab_cod_tarafOne_TextChanged);
            // 
            // txt_cod_tarafOne
            // 
            this.txt_cod_tarafOne.AutoSprator = false;
            this.txt_cod_tarafOne.EnterToTab = true;
            this.txt_cod_tarafOne.EscToClose = true;
            this.txt_cod_tarafOne.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_tarafOne.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_tarafOne.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_tarafOne.FocusTextSelect = true;
            this.txt_cod_tarafOne.Location = new System.Drawing.Point(377, 154);
            this.txt_cod_tarafOne.MessageEmptyShowDialog = false;
            this.txt_cod_tarafOne.MessegeEmpty = "";
            this.txt_cod_tarafOne.MessegeEmptyInFormRight = true;
            this.txt_cod_tarafOne.MessegeEmptyShowInForm = false;
            this.txt_cod_tarafOne.Name = "txt_cod_tarafOne";
            this.txt_cod_tarafOne.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_tarafOne.TabIndex = 13;
            this.txt_cod_tarafOne.TypeAllChar = false;
            this.txt_cod_tarafOne.TypeDateShamsi = false;
            this.txt_cod_tarafOne.TypeEnglishOnly = false;
            this.txt_cod_tarafOne.TypeFarsiOnly = false;
            this.txt_cod_tarafOne.TypeNumricOnly = true;
            this.txt_cod_tarafOne.TypeOtherChar = "";
            this.txt_cod_tarafOne.TextChanged += new System.EventHandler(this.txt_cod_tarafOne_TextChanged);
            this.txt_cod_tarafOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_tarafOne_KeyDown);
            // 
            // lbl_name_tar_cod_taraf_One
            // 
            this.lbl_name_tar_cod_taraf_One.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_cod_taraf_One.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_cod_taraf_One.Location = new System.Drawing.Point(216, 154);
            this.lbl_name_tar_cod_taraf_One.Name = "lbl_name_tar_cod_taraf_One";
            this.lbl_name_tar_cod_taraf_One.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_cod_taraf_One.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_cod_taraf_One.TabIndex = 25;
            this.lbl_name_tar_cod_taraf_One.Text = " هزینه حمل کالا:";
            // 
            // lbl_cod_taraf_One
            // 
            this.lbl_cod_taraf_One.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_cod_taraf_One.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_taraf_One.Location = new System.Drawing.Point(651, 156);
            this.lbl_cod_taraf_One.Name = "lbl_cod_taraf_One";
            this.lbl_cod_taraf_One.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_taraf_One.Size = new System.Drawing.Size(198, 23);
            this.lbl_cod_taraf_One.TabIndex = 25;
            this.lbl_cod_taraf_One.Text = "سرفصلی تنظیم نیست :";
            // 
            // btn_serch_cod_taraf_One
            // 
            this.btn_serch_cod_taraf_One.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_serch_cod_taraf_One.BackColor = System.Drawing.Color.Transparent;
            this.btn_serch_cod_taraf_One.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_serch_cod_taraf_One.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_serch_cod_taraf_One.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_serch_cod_taraf_One.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_serch_cod_taraf_One.Location = new System.Drawing.Point(343, 154);
            this.btn_serch_cod_taraf_One.Name = "btn_serch_cod_taraf_One";
            this.btn_serch_cod_taraf_One.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_serch_cod_taraf_One.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_serch_cod_taraf_One.Size = new System.Drawing.Size(28, 27);
            this.btn_serch_cod_taraf_One.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_serch_cod_taraf_One.TabIndex = 33;
            this.btn_serch_cod_taraf_One.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_serch_cod_taraf_One.Click += new System.EventHandler(this.btn_serch_cod_taraf_One_Click);
            // 
            // txt_mab_cod_tarafTwo
            // 
            this.txt_mab_cod_tarafTwo.AutoSprator = false;
            this.txt_mab_cod_tarafTwo.EnterToTab = true;
            this.txt_mab_cod_tarafTwo.EscToClose = true;
            this.txt_mab_cod_tarafTwo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_cod_tarafTwo.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_cod_tarafTwo.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_cod_tarafTwo.FocusTextSelect = true;
            this.txt_mab_cod_tarafTwo.Location = new System.Drawing.Point(545, 186);
            this.txt_mab_cod_tarafTwo.MessageEmptyShowDialog = false;
            this.txt_mab_cod_tarafTwo.MessegeEmpty = "";
            this.txt_mab_cod_tarafTwo.MessegeEmptyInFormRight = true;
            this.txt_mab_cod_tarafTwo.MessegeEmptyShowInForm = false;
            this.txt_mab_cod_tarafTwo.Name = "txt_mab_cod_tarafTwo";
            this.txt_mab_cod_tarafTwo.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_cod_tarafTwo.TabIndex = 15;
            this.txt_mab_cod_tarafTwo.TypeAllChar = false;
            this.txt_mab_cod_tarafTwo.TypeDateShamsi = false;
            this.txt_mab_cod_tarafTwo.TypeEnglishOnly = false;
            this.txt_mab_cod_tarafTwo.TypeFarsiOnly = false;
            this.txt_mab_cod_tarafTwo.TypeNumricOnly = true;
            this.txt_mab_cod_tarafTwo.TypeOtherChar = "";
            this.txt_mab_cod_tarafTwo.TextChanged += new System.EventHandler(this.txt_mab_cod_tarafTwo_TextChanged);
            // 
            // txt_cod_tarafTwo
            // 
            this.txt_cod_tarafTwo.AutoSprator = false;
            this.txt_cod_tarafTwo.EnterToTab = true;
            this.txt_cod_tarafTwo.EscToClose = true;
            this.txt_cod_tarafTwo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_tarafTwo.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_tarafTwo.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_tarafTwo.FocusTextSelect = true;
            this.txt_cod_tarafTwo.Location = new System.Drawing.Point(377, 186);
            this.txt_cod_tarafTwo.MessageEmptyShowDialog = false;
            this.txt_cod_tarafTwo.MessegeEmpty = "";
            this.txt_cod_tarafTwo.MessegeEmptyInFormRight = true;
            this.txt_cod_tarafTwo.MessegeEmptyShowInForm = false;
            this.txt_cod_tarafTwo.Name = "txt_cod_tarafTwo";
            this.txt_cod_tarafTwo.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_tarafTwo.TabIndex = 16;
            this.txt_cod_tarafTwo.TypeAllChar = false;
            this.txt_cod_tarafTwo.TypeDateShamsi = false;
            this.txt_cod_tarafTwo.TypeEnglishOnly = false;
            this.txt_cod_tarafTwo.TypeFarsiOnly = false;
            this.txt_cod_tarafTwo.TypeNumricOnly = true;
            this.txt_cod_tarafTwo.TypeOtherChar = "";
            this.txt_cod_tarafTwo.TextChanged += new System.EventHandler(this.txt_cod_tarafTwo_TextChanged);
            this.txt_cod_tarafTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_tarafTwo_KeyDown);
            // 
            // lbl_name_tar_cod_taraf_Two
            // 
            this.lbl_name_tar_cod_taraf_Two.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_cod_taraf_Two.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_cod_taraf_Two.Location = new System.Drawing.Point(216, 186);
            this.lbl_name_tar_cod_taraf_Two.Name = "lbl_name_tar_cod_taraf_Two";
            this.lbl_name_tar_cod_taraf_Two.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_cod_taraf_Two.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_cod_taraf_Two.TabIndex = 25;
            this.lbl_name_tar_cod_taraf_Two.Text = " هزینه حمل کالا:";
            // 
            // lbl_cod_taraf_Two
            // 
            this.lbl_cod_taraf_Two.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_cod_taraf_Two.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_taraf_Two.Location = new System.Drawing.Point(651, 188);
            this.lbl_cod_taraf_Two.Name = "lbl_cod_taraf_Two";
            this.lbl_cod_taraf_Two.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_taraf_Two.Size = new System.Drawing.Size(198, 23);
            this.lbl_cod_taraf_Two.TabIndex = 25;
            this.lbl_cod_taraf_Two.Text = "سرفصلی تنظیم نیست :";
            // 
            // btn_serch_cod_taraf_Two
            // 
            this.btn_serch_cod_taraf_Two.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_serch_cod_taraf_Two.BackColor = System.Drawing.Color.Transparent;
            this.btn_serch_cod_taraf_Two.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_serch_cod_taraf_Two.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_serch_cod_taraf_Two.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_serch_cod_taraf_Two.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_serch_cod_taraf_Two.Location = new System.Drawing.Point(343, 186);
            this.btn_serch_cod_taraf_Two.Name = "btn_serch_cod_taraf_Two";
            this.btn_serch_cod_taraf_Two.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_serch_cod_taraf_Two.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_serch_cod_taraf_Two.Size = new System.Drawing.Size(28, 27);
            this.btn_serch_cod_taraf_Two.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_serch_cod_taraf_Two.TabIndex = 34;
            this.btn_serch_cod_taraf_Two.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_serch_cod_taraf_Two.Click += new System.EventHandler(this.btn_serch_cod_taraf_Two_Click);
            // 
            // txt_des_1
            // 
            this.txt_des_1.AutoSprator = false;
            this.txt_des_1.EnterToTab = true;
            this.txt_des_1.EscToClose = true;
            this.txt_des_1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_1.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_1.FocusTextSelect = true;
            this.txt_des_1.Location = new System.Drawing.Point(12, 23);
            this.txt_des_1.MessageEmptyShowDialog = false;
            this.txt_des_1.MessegeEmpty = "";
            this.txt_des_1.MessegeEmptyInFormRight = true;
            this.txt_des_1.MessegeEmptyShowInForm = false;
            this.txt_des_1.Name = "txt_des_1";
            this.txt_des_1.Size = new System.Drawing.Size(198, 27);
            this.txt_des_1.TabIndex = 2;
            this.txt_des_1.TypeAllChar = true;
            this.txt_des_1.TypeDateShamsi = false;
            this.txt_des_1.TypeEnglishOnly = false;
            this.txt_des_1.TypeFarsiOnly = false;
            this.txt_des_1.TypeNumricOnly = false;
            this.txt_des_1.TypeOtherChar = "";
            // 
            // txt_des_2
            // 
            this.txt_des_2.AutoSprator = false;
            this.txt_des_2.EnterToTab = true;
            this.txt_des_2.EscToClose = true;
            this.txt_des_2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_2.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_2.FocusTextSelect = true;
            this.txt_des_2.Location = new System.Drawing.Point(12, 56);
            this.txt_des_2.MessageEmptyShowDialog = false;
            this.txt_des_2.MessegeEmpty = "";
            this.txt_des_2.MessegeEmptyInFormRight = true;
            this.txt_des_2.MessegeEmptyShowInForm = false;
            this.txt_des_2.Name = "txt_des_2";
            this.txt_des_2.Size = new System.Drawing.Size(198, 27);
            this.txt_des_2.TabIndex = 5;
            this.txt_des_2.TypeAllChar = true;
            this.txt_des_2.TypeDateShamsi = false;
            this.txt_des_2.TypeEnglishOnly = false;
            this.txt_des_2.TypeFarsiOnly = false;
            this.txt_des_2.TypeNumricOnly = false;
            this.txt_des_2.TypeOtherChar = "";
            // 
            // txt_des_3
            // 
            this.txt_des_3.AutoSprator = false;
            this.txt_des_3.EnterToTab = true;
            this.txt_des_3.EscToClose = true;
            this.txt_des_3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_3.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_3.FocusTextSelect = true;
            this.txt_des_3.Location = new System.Drawing.Point(12, 89);
            this.txt_des_3.MessageEmptyShowDialog = false;
            this.txt_des_3.MessegeEmpty = "";
            this.txt_des_3.MessegeEmptyInFormRight = true;
            this.txt_des_3.MessegeEmptyShowInForm = false;
            this.txt_des_3.Name = "txt_des_3";
            this.txt_des_3.Size = new System.Drawing.Size(198, 27);
            this.txt_des_3.TabIndex = 8;
            this.txt_des_3.TypeAllChar = true;
            this.txt_des_3.TypeDateShamsi = false;
            this.txt_des_3.TypeEnglishOnly = false;
            this.txt_des_3.TypeFarsiOnly = false;
            this.txt_des_3.TypeNumricOnly = false;
            this.txt_des_3.TypeOtherChar = "";
            // 
            // txt_des_4
            // 
            this.txt_des_4.AutoSprator = false;
            this.txt_des_4.EnterToTab = true;
            this.txt_des_4.EscToClose = true;
            this.txt_des_4.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_4.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_4.FocusTextSelect = true;
            this.txt_des_4.Location = new System.Drawing.Point(12, 122);
            this.txt_des_4.MessageEmptyShowDialog = false;
            this.txt_des_4.MessegeEmpty = "";
            this.txt_des_4.MessegeEmptyInFormRight = true;
            this.txt_des_4.MessegeEmptyShowInForm = false;
            this.txt_des_4.Name = "txt_des_4";
            this.txt_des_4.Size = new System.Drawing.Size(198, 27);
            this.txt_des_4.TabIndex = 11;
            this.txt_des_4.TypeAllChar = true;
            this.txt_des_4.TypeDateShamsi = false;
            this.txt_des_4.TypeEnglishOnly = false;
            this.txt_des_4.TypeFarsiOnly = false;
            this.txt_des_4.TypeNumricOnly = false;
            this.txt_des_4.TypeOtherChar = "";
            // 
            // txt_des_5
            // 
            this.txt_des_5.AutoSprator = false;
            this.txt_des_5.EnterToTab = true;
            this.txt_des_5.EscToClose = true;
            this.txt_des_5.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_5.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_5.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_5.FocusTextSelect = true;
            this.txt_des_5.Location = new System.Drawing.Point(12, 154);
            this.txt_des_5.MessageEmptyShowDialog = false;
            this.txt_des_5.MessegeEmpty = "";
            this.txt_des_5.MessegeEmptyInFormRight = true;
            this.txt_des_5.MessegeEmptyShowInForm = false;
            this.txt_des_5.Name = "txt_des_5";
            this.txt_des_5.Size = new System.Drawing.Size(198, 27);
            this.txt_des_5.TabIndex = 14;
            this.txt_des_5.TypeAllChar = true;
            this.txt_des_5.TypeDateShamsi = false;
            this.txt_des_5.TypeEnglishOnly = false;
            this.txt_des_5.TypeFarsiOnly = false;
            this.txt_des_5.TypeNumricOnly = false;
            this.txt_des_5.TypeOtherChar = "";
            // 
            // txt_des_6
            // 
            this.txt_des_6.AutoSprator = false;
            this.txt_des_6.EnterToTab = true;
            this.txt_des_6.EscToClose = true;
            this.txt_des_6.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_6.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_6.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_6.FocusTextSelect = true;
            this.txt_des_6.Location = new System.Drawing.Point(12, 186);
            this.txt_des_6.MessageEmptyShowDialog = false;
            this.txt_des_6.MessegeEmpty = "";
            this.txt_des_6.MessegeEmptyInFormRight = true;
            this.txt_des_6.MessegeEmptyShowInForm = false;
            this.txt_des_6.Name = "txt_des_6";
            this.txt_des_6.Size = new System.Drawing.Size(198, 27);
            this.txt_des_6.TabIndex = 17;
            this.txt_des_6.TypeAllChar = true;
            this.txt_des_6.TypeDateShamsi = false;
            this.txt_des_6.TypeEnglishOnly = false;
            this.txt_des_6.TypeFarsiOnly = false;
            this.txt_des_6.TypeNumricOnly = false;
            this.txt_des_6.TypeOtherChar = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(156, -1);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(54, 18);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "توضیحات :";
            // 
            // txt_mab_7
            // 
            this.txt_mab_7.AutoSprator = false;
            this.txt_mab_7.EnterToTab = true;
            this.txt_mab_7.EscToClose = true;
            this.txt_mab_7.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_7.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_7.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_7.FocusTextSelect = true;
            this.txt_mab_7.Location = new System.Drawing.Point(545, 220);
            this.txt_mab_7.MessageEmptyShowDialog = false;
            this.txt_mab_7.MessegeEmpty = "";
            this.txt_mab_7.MessegeEmptyInFormRight = true;
            this.txt_mab_7.MessegeEmptyShowInForm = false;
            this.txt_mab_7.Name = "txt_mab_7";
            this.txt_mab_7.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_7.TabIndex = 18;
            this.txt_mab_7.TypeAllChar = false;
            this.txt_mab_7.TypeDateShamsi = false;
            this.txt_mab_7.TypeEnglishOnly = false;
            this.txt_mab_7.TypeFarsiOnly = false;
            this.txt_mab_7.TypeNumricOnly = true;
            this.txt_mab_7.TypeOtherChar = "";
            this.txt_mab_7.TextChanged += new System.EventHandler(this.txt_mab_7_TextChanged);
            // 
            // txt_cod_7
            // 
            this.txt_cod_7.AutoSprator = false;
            this.txt_cod_7.EnterToTab = true;
            this.txt_cod_7.EscToClose = true;
            this.txt_cod_7.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_7.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_7.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_7.FocusTextSelect = true;
            this.txt_cod_7.Location = new System.Drawing.Point(377, 220);
            this.txt_cod_7.MessageEmptyShowDialog = false;
            this.txt_cod_7.MessegeEmpty = "";
            this.txt_cod_7.MessegeEmptyInFormRight = true;
            this.txt_cod_7.MessegeEmptyShowInForm = false;
            this.txt_cod_7.Name = "txt_cod_7";
            this.txt_cod_7.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_7.TabIndex = 19;
            this.txt_cod_7.TypeAllChar = false;
            this.txt_cod_7.TypeDateShamsi = false;
            this.txt_cod_7.TypeEnglishOnly = false;
            this.txt_cod_7.TypeFarsiOnly = false;
            this.txt_cod_7.TypeNumricOnly = true;
            this.txt_cod_7.TypeOtherChar = "";
            this.txt_cod_7.TextChanged += new System.EventHandler(this.txt_cod_7_TextChanged);
            this.txt_cod_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_7_KeyDown);
            // 
            // txt_des_7
            // 
            this.txt_des_7.AutoSprator = false;
            this.txt_des_7.EnterToTab = true;
            this.txt_des_7.EscToClose = true;
            this.txt_des_7.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_7.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_7.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_7.FocusTextSelect = true;
            this.txt_des_7.Location = new System.Drawing.Point(12, 220);
            this.txt_des_7.MessageEmptyShowDialog = false;
            this.txt_des_7.MessegeEmpty = "";
            this.txt_des_7.MessegeEmptyInFormRight = true;
            this.txt_des_7.MessegeEmptyShowInForm = false;
            this.txt_des_7.Name = "txt_des_7";
            this.txt_des_7.Size = new System.Drawing.Size(198, 27);
            this.txt_des_7.TabIndex = 20;
            this.txt_des_7.TypeAllChar = true;
            this.txt_des_7.TypeDateShamsi = false;
            this.txt_des_7.TypeEnglishOnly = false;
            this.txt_des_7.TypeFarsiOnly = false;
            this.txt_des_7.TypeNumricOnly = false;
            this.txt_des_7.TypeOtherChar = "";
            // 
            // txt_mab_8
            // 
            this.txt_mab_8.AutoSprator = false;
            this.txt_mab_8.EnterToTab = true;
            this.txt_mab_8.EscToClose = true;
            this.txt_mab_8.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_8.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_8.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_8.FocusTextSelect = true;
            this.txt_mab_8.Location = new System.Drawing.Point(545, 252);
            this.txt_mab_8.MessageEmptyShowDialog = false;
            this.txt_mab_8.MessegeEmpty = "";
            this.txt_mab_8.MessegeEmptyInFormRight = true;
            this.txt_mab_8.MessegeEmptyShowInForm = false;
            this.txt_mab_8.Name = "txt_mab_8";
            this.txt_mab_8.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_8.TabIndex = 21;
            this.txt_mab_8.TypeAllChar = false;
            this.txt_mab_8.TypeDateShamsi = false;
            this.txt_mab_8.TypeEnglishOnly = false;
            this.txt_mab_8.TypeFarsiOnly = false;
            this.txt_mab_8.TypeNumricOnly = true;
            this.txt_mab_8.TypeOtherChar = "";
            this.txt_mab_8.TextChanged += new System.EventHandler(this.txt_mab_8_TextChanged);
            // 
            // txt_mab_9
            // 
            this.txt_mab_9.AutoSprator = false;
            this.txt_mab_9.EnterToTab = true;
            this.txt_mab_9.EscToClose = true;
            this.txt_mab_9.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mab_9.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mab_9.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mab_9.FocusTextSelect = true;
            this.txt_mab_9.Location = new System.Drawing.Point(545, 284);
            this.txt_mab_9.MessageEmptyShowDialog = false;
            this.txt_mab_9.MessegeEmpty = "";
            this.txt_mab_9.MessegeEmptyInFormRight = true;
            this.txt_mab_9.MessegeEmptyShowInForm = false;
            this.txt_mab_9.Name = "txt_mab_9";
            this.txt_mab_9.Size = new System.Drawing.Size(100, 27);
            this.txt_mab_9.TabIndex = 24;
            this.txt_mab_9.TypeAllChar = false;
            this.txt_mab_9.TypeDateShamsi = false;
            this.txt_mab_9.TypeEnglishOnly = false;
            this.txt_mab_9.TypeFarsiOnly = false;
            this.txt_mab_9.TypeNumricOnly = true;
            this.txt_mab_9.TypeOtherChar = "";
            this.txt_mab_9.TextChanged += new System.EventHandler(this.txt_mab_9_TextChanged);
            // 
            // txt_cod_8
            // 
            this.txt_cod_8.AutoSprator = false;
            this.txt_cod_8.EnterToTab = true;
            this.txt_cod_8.EscToClose = true;
            this.txt_cod_8.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_8.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_8.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_8.FocusTextSelect = true;
            this.txt_cod_8.Location = new System.Drawing.Point(377, 252);
            this.txt_cod_8.MessageEmptyShowDialog = false;
            this.txt_cod_8.MessegeEmpty = "";
            this.txt_cod_8.MessegeEmptyInFormRight = true;
            this.txt_cod_8.MessegeEmptyShowInForm = false;
            this.txt_cod_8.Name = "txt_cod_8";
            this.txt_cod_8.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_8.TabIndex = 22;
            this.txt_cod_8.TypeAllChar = false;
            this.txt_cod_8.TypeDateShamsi = false;
            this.txt_cod_8.TypeEnglishOnly = false;
            this.txt_cod_8.TypeFarsiOnly = false;
            this.txt_cod_8.TypeNumricOnly = true;
            this.txt_cod_8.TypeOtherChar = "";
            this.txt_cod_8.TextChanged += new System.EventHandler(this.txt_cod_8_TextChanged);
            this.txt_cod_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_8_KeyDown);
            // 
            // txt_des_8
            // 
            this.txt_des_8.AutoSprator = false;
            this.txt_des_8.EnterToTab = true;
            this.txt_des_8.EscToClose = true;
            this.txt_des_8.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_8.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_8.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_8.FocusTextSelect = true;
            this.txt_des_8.Location = new System.Drawing.Point(12, 252);
            this.txt_des_8.MessageEmptyShowDialog = false;
            this.txt_des_8.MessegeEmpty = "";
            this.txt_des_8.MessegeEmptyInFormRight = true;
            this.txt_des_8.MessegeEmptyShowInForm = false;
            this.txt_des_8.Name = "txt_des_8";
            this.txt_des_8.Size = new System.Drawing.Size(198, 27);
            this.txt_des_8.TabIndex = 23;
            this.txt_des_8.TypeAllChar = true;
            this.txt_des_8.TypeDateShamsi = false;
            this.txt_des_8.TypeEnglishOnly = false;
            this.txt_des_8.TypeFarsiOnly = false;
            this.txt_des_8.TypeNumricOnly = false;
            this.txt_des_8.TypeOtherChar = "";
            // 
            // txt_cod_9
            // 
            this.txt_cod_9.AutoSprator = false;
            this.txt_cod_9.EnterToTab = true;
            this.txt_cod_9.EscToClose = true;
            this.txt_cod_9.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_9.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_9.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_9.FocusTextSelect = true;
            this.txt_cod_9.Location = new System.Drawing.Point(377, 284);
            this.txt_cod_9.MessageEmptyShowDialog = false;
            this.txt_cod_9.MessegeEmpty = "";
            this.txt_cod_9.MessegeEmptyInFormRight = true;
            this.txt_cod_9.MessegeEmptyShowInForm = false;
            this.txt_cod_9.Name = "txt_cod_9";
            this.txt_cod_9.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_9.TabIndex = 25;
            this.txt_cod_9.TypeAllChar = false;
            this.txt_cod_9.TypeDateShamsi = false;
            this.txt_cod_9.TypeEnglishOnly = false;
            this.txt_cod_9.TypeFarsiOnly = false;
            this.txt_cod_9.TypeNumricOnly = true;
            this.txt_cod_9.TypeOtherChar = "";
            this.txt_cod_9.TextChanged += new System.EventHandler(this.txt_cod_9_TextChanged);
            this.txt_cod_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_9_KeyDown);
            // 
            // txt_des_9
            // 
            this.txt_des_9.AutoSprator = false;
            this.txt_des_9.EnterToTab = true;
            this.txt_des_9.EscToClose = true;
            this.txt_des_9.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_des_9.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_des_9.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_des_9.FocusTextSelect = true;
            this.txt_des_9.Location = new System.Drawing.Point(12, 284);
            this.txt_des_9.MessageEmptyShowDialog = false;
            this.txt_des_9.MessegeEmpty = "";
            this.txt_des_9.MessegeEmptyInFormRight = true;
            this.txt_des_9.MessegeEmptyShowInForm = false;
            this.txt_des_9.Name = "txt_des_9";
            this.txt_des_9.Size = new System.Drawing.Size(198, 27);
            this.txt_des_9.TabIndex = 26;
            this.txt_des_9.TypeAllChar = true;
            this.txt_des_9.TypeDateShamsi = false;
            this.txt_des_9.TypeEnglishOnly = false;
            this.txt_des_9.TypeFarsiOnly = false;
            this.txt_des_9.TypeNumricOnly = false;
            this.txt_des_9.TypeOtherChar = "";
            // 
            // lbl_name_tar_7
            // 
            this.lbl_name_tar_7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_7.Location = new System.Drawing.Point(216, 220);
            this.lbl_name_tar_7.Name = "lbl_name_tar_7";
            this.lbl_name_tar_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_7.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_7.TabIndex = 25;
            this.lbl_name_tar_7.Text = " هزینه حمل کالا:";
            // 
            // lbl_name_tar_8
            // 
            this.lbl_name_tar_8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_8.Location = new System.Drawing.Point(216, 252);
            this.lbl_name_tar_8.Name = "lbl_name_tar_8";
            this.lbl_name_tar_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_8.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_8.TabIndex = 25;
            this.lbl_name_tar_8.Text = " هزینه حمل کالا:";
            // 
            // lbl_name_tar_9
            // 
            this.lbl_name_tar_9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_name_tar_9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_tar_9.Location = new System.Drawing.Point(216, 284);
            this.lbl_name_tar_9.Name = "lbl_name_tar_9";
            this.lbl_name_tar_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_tar_9.Size = new System.Drawing.Size(121, 22);
            this.lbl_name_tar_9.TabIndex = 25;
            this.lbl_name_tar_9.Text = " هزینه حمل کالا:";
            // 
            // lbl_7
            // 
            this.lbl_7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_7.Location = new System.Drawing.Point(651, 222);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_7.Size = new System.Drawing.Size(198, 23);
            this.lbl_7.TabIndex = 25;
            this.lbl_7.Text = "سرفصلی تنظیم نیست :";
            // 
            // lbl_8
            // 
            this.lbl_8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_8.Location = new System.Drawing.Point(651, 254);
            this.lbl_8.Name = "lbl_8";
            this.lbl_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_8.Size = new System.Drawing.Size(198, 23);
            this.lbl_8.TabIndex = 25;
            this.lbl_8.Text = "سرفصلی تنظیم نیست :";
            // 
            // lbl_9
            // 
            this.lbl_9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_9.Location = new System.Drawing.Point(651, 286);
            this.lbl_9.Name = "lbl_9";
            this.lbl_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_9.Size = new System.Drawing.Size(198, 23);
            this.lbl_9.TabIndex = 25;
            this.lbl_9.Text = "سرفصلی تنظیم نیست :";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.BackColor = System.Drawing.Color.Transparent;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX4.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX4.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX4.Location = new System.Drawing.Point(343, 220);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX4.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX4.Size = new System.Drawing.Size(28, 27);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX4.TabIndex = 35;
            this.buttonX4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.BackColor = System.Drawing.Color.Transparent;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX5.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX5.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX5.Location = new System.Drawing.Point(343, 252);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX5.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX5.Size = new System.Drawing.Size(28, 27);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX5.TabIndex = 36;
            this.buttonX5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.BackColor = System.Drawing.Color.Transparent;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX6.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX6.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX6.Location = new System.Drawing.Point(343, 284);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX6.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX6.Size = new System.Drawing.Size(28, 27);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonX6.TabIndex = 37;
            this.buttonX6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // lbl_t_mosavab
            // 
            this.lbl_t_mosavab.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_t_mosavab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_t_mosavab.Location = new System.Drawing.Point(570, 334);
            this.lbl_t_mosavab.Name = "lbl_t_mosavab";
            this.lbl_t_mosavab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_mosavab.Size = new System.Drawing.Size(66, 23);
            this.lbl_t_mosavab.TabIndex = 25;
            this.lbl_t_mosavab.Text = "مبلغ مصوب :";
            // 
            // lbl_t_mazad
            // 
            this.lbl_t_mazad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_t_mazad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_t_mazad.Location = new System.Drawing.Point(570, 354);
            this.lbl_t_mazad.Name = "lbl_t_mazad";
            this.lbl_t_mazad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_t_mazad.Size = new System.Drawing.Size(66, 23);
            this.lbl_t_mazad.TabIndex = 25;
            this.lbl_t_mazad.Text = "مبلغ مازاد :";
            // 
            // lbl_mab_mosavab
            // 
            this.lbl_mab_mosavab.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_mab_mosavab.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mab_mosavab.Location = new System.Drawing.Point(388, 334);
            this.lbl_mab_mosavab.Name = "lbl_mab_mosavab";
            this.lbl_mab_mosavab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mab_mosavab.Size = new System.Drawing.Size(176, 23);
            this.lbl_mab_mosavab.TabIndex = 25;
            this.lbl_mab_mosavab.Text = "سرفصلی تنظیم نیست :";
            // 
            // lbl_mab_mazad
            // 
            this.lbl_mab_mazad.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_mab_mazad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mab_mazad.Location = new System.Drawing.Point(388, 354);
            this.lbl_mab_mazad.Name = "lbl_mab_mazad";
            this.lbl_mab_mazad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mab_mazad.Size = new System.Drawing.Size(176, 23);
            this.lbl_mab_mazad.TabIndex = 25;
            this.lbl_mab_mazad.Text = "سرفصلی تنظیم نیست :";
            // 
            // frm_show_MultiCodTaraf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 389);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this._btn_save);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.btn_serch_cod_taraf_Two);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.btn_serch_cod_taraf_One);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btn_search_);
            this.Controls.Add(this.lbl_mab_mazad);
            this.Controls.Add(this.lbl_t_mazad);
            this.Controls.Add(this.lbl_mab_mosavab);
            this.Controls.Add(this.lbl_t_mosavab);
            this.Controls.Add(this.lbl_9);
            this.Controls.Add(this.lbl_8);
            this.Controls.Add(this.lbl_cod_taraf_Two);
            this.Controls.Add(this.lbl_7);
            this.Controls.Add(this.lbl_cod_taraf_One);
            this.Controls.Add(this.lbl_4);
            this.Controls.Add(this.lbl_3);
            this.Controls.Add(this.lbl_2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.lbl_name_tar_9);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.lbl_name_tar_8);
            this.Controls.Add(this.lbl_name_tar_cod_taraf_Two);
            this.Controls.Add(this.lbl_name_tar_7);
            this.Controls.Add(this.lbl_name_tar_cod_taraf_One);
            this.Controls.Add(this.lbl_name_tar_4);
            this.Controls.Add(this.lbl_name_tar_3);
            this.Controls.Add(this.txt_des_9);
            this.Controls.Add(this.lbl_name_tar_2);
            this.Controls.Add(this.txt_cod_9);
            this.Controls.Add(this.txt_des_6);
            this.Controls.Add(this.txt_cod_tarafTwo);
            this.Controls.Add(this.txt_des_8);
            this.Controls.Add(this.lbl_name_tar_1);
            this.Controls.Add(this.txt_cod_8);
            this.Controls.Add(this.txt_des_5);
            this.Controls.Add(this.txt_mab_9);
            this.Controls.Add(this.txt_cod_tarafOne);
            this.Controls.Add(this.txt_mab_cod_tarafTwo);
            this.Controls.Add(this.txt_mab_8);
            this.Controls.Add(this.lbl_1);
            this.Controls.Add(this.txt_des_7);
            this.Controls.Add(this.txt_mab_cod_tarafOne);
            this.Controls.Add(this.txt_cod_7);
            this.Controls.Add(this.txt_des_4);
            this.Controls.Add(this.txt_mab_7);
            this.Controls.Add(this.txt_cod_4);
            this.Controls.Add(this.txt_mab_4);
            this.Controls.Add(this.txt_des_3);
            this.Controls.Add(this.txt_cod_3);
            this.Controls.Add(this.txt_mab_3);
            this.Controls.Add(this.txt_des_2);
            this.Controls.Add(this.txt_cod_2);
            this.Controls.Add(this.txt_mab_2);
            this.Controls.Add(this.txt_des_1);
            this.Controls.Add(this.txt_cod_1);
            this.Controls.Add(this.txt_mab_1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_show_MultiCodTaraf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شرکت نمونه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_show_MultiCodTaraf_FormClosed);
            this.Load += new System.EventHandler(this.frm_show_MultiCodTaraf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
