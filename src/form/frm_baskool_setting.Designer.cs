namespace Classic.form
{
    partial class frm_baskool_setting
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_baskool_setting));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_binery = new System.Windows.Forms.CheckBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.wazn_por = new TextBoxtest.TxtProNet();
            this.wazn_khali = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.nWazn = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lbl_Boaut_Rate = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_Stop_Bit = new TextBoxtest.TxtProNet();
            this.txt_Data_Bit = new TextBoxtest.TxtProNet();
            this.txt_Parity = new TextBoxtest.TxtProNet();
            this.txt_Boaut_Rate = new TextBoxtest.TxtProNet();
            this.txt_Delay_time = new TextBoxtest.TxtProNet();
            this.txt_Port_Name = new TextBoxtest.TxtProNet();
            this.txt_name_baskul = new TextBoxtest.TxtProNet();
            this.timer_wazn = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_binery);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.wazn_por);
            this.groupBox1.Controls.Add(this.wazn_khali);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.nWazn);
            this.groupBox1.Controls.Add(this.Btn_Exit_);
            this.groupBox1.Controls.Add(this._btn_save);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.lbl_Boaut_Rate);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_Stop_Bit);
            this.groupBox1.Controls.Add(this.txt_Data_Bit);
            this.groupBox1.Controls.Add(this.txt_Parity);
            this.groupBox1.Controls.Add(this.txt_Boaut_Rate);
            this.groupBox1.Controls.Add(this.txt_Delay_time);
            this.groupBox1.Controls.Add(this.txt_Port_Name);
            this.groupBox1.Controls.Add(this.txt_name_baskul);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(315, 389);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیـــــمات باسکول";
            // 
            // chk_binery
            // 
            this.chk_binery.AutoSize = true;
            this.chk_binery.Location = new System.Drawing.Point(10, 18);
            this.chk_binery.Name = "chk_binery";
            this.chk_binery.Size = new System.Drawing.Size(184, 24);
            this.chk_binery.TabIndex = 43;
            this.chk_binery.Text = "خواندن اطلاعات به صورت باینری";
            this.chk_binery.UseVisualStyleBackColor = true;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(319, 83);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX4.Size = new System.Drawing.Size(69, 23);
            this.labelX4.TabIndex = 41;
            this.labelX4.Text = "وزن پر:";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(319, 50);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX9.Size = new System.Drawing.Size(69, 23);
            this.labelX9.TabIndex = 42;
            this.labelX9.Text = "وزن خالی:";
            // 
            // wazn_por
            // 
            this.wazn_por.AutoSprator = false;
            this.wazn_por.EnterToTab = true;
            this.wazn_por.EscToClose = true;
            this.wazn_por.FocusBackColor = System.Drawing.Color.Yellow;
            this.wazn_por.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wazn_por.FocusForeColor = System.Drawing.Color.Blue;
            this.wazn_por.FocusTextSelect = true;
            this.wazn_por.Location = new System.Drawing.Point(394, 81);
            this.wazn_por.MessageEmptyShowDialog = false;
            this.wazn_por.MessegeEmpty = "";
            this.wazn_por.MessegeEmptyInFormRight = true;
            this.wazn_por.MessegeEmptyShowInForm = false;
            this.wazn_por.Name = "wazn_por";
            this.wazn_por.Size = new System.Drawing.Size(189, 27);
            this.wazn_por.TabIndex = 39;
            this.wazn_por.TypeAllChar = true;
            this.wazn_por.TypeDateShamsi = false;
            this.wazn_por.TypeEnglishOnly = false;
            this.wazn_por.TypeFarsiOnly = false;
            this.wazn_por.TypeNumricOnly = false;
            this.wazn_por.TypeOtherChar = "";
            // 
            // wazn_khali
            // 
            this.wazn_khali.AutoSprator = false;
            this.wazn_khali.EnterToTab = true;
            this.wazn_khali.EscToClose = true;
            this.wazn_khali.FocusBackColor = System.Drawing.Color.Yellow;
            this.wazn_khali.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wazn_khali.FocusForeColor = System.Drawing.Color.Blue;
            this.wazn_khali.FocusTextSelect = true;
            this.wazn_khali.Location = new System.Drawing.Point(394, 48);
            this.wazn_khali.MessageEmptyShowDialog = false;
            this.wazn_khali.MessegeEmpty = "";
            this.wazn_khali.MessegeEmptyInFormRight = true;
            this.wazn_khali.MessegeEmptyShowInForm = false;
            this.wazn_khali.Name = "wazn_khali";
            this.wazn_khali.Size = new System.Drawing.Size(189, 27);
            this.wazn_khali.TabIndex = 40;
            this.wazn_khali.TypeAllChar = true;
            this.wazn_khali.TypeDateShamsi = false;
            this.wazn_khali.TypeEnglishOnly = false;
            this.wazn_khali.TypeFarsiOnly = false;
            this.wazn_khali.TypeNumricOnly = false;
            this.wazn_khali.TypeOtherChar = "";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(258, 321);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(35, 53);
            this.labelX8.TabIndex = 38;
            this.labelX8.Text = "وزن :";
            // 
            // nWazn
            // 
            this.nWazn.AutoSprator = false;
            this.nWazn.EnterToTab = true;
            this.nWazn.EscToClose = true;
            this.nWazn.FocusBackColor = System.Drawing.Color.Yellow;
            this.nWazn.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nWazn.FocusForeColor = System.Drawing.Color.Blue;
            this.nWazn.FocusTextSelect = true;
            this.nWazn.Location = new System.Drawing.Point(10, 321);
            this.nWazn.MessageEmptyShowDialog = false;
            this.nWazn.MessegeEmpty = "";
            this.nWazn.MessegeEmptyInFormRight = true;
            this.nWazn.MessegeEmptyShowInForm = false;
            this.nWazn.Multiline = true;
            this.nWazn.Name = "nWazn";
            this.nWazn.Size = new System.Drawing.Size(189, 53);
            this.nWazn.TabIndex = 37;
            this.nWazn.TypeAllChar = true;
            this.nWazn.TypeDateShamsi = false;
            this.nWazn.TypeEnglishOnly = false;
            this.nWazn.TypeFarsiOnly = false;
            this.nWazn.TypeNumricOnly = false;
            this.nWazn.TypeOtherChar = "";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.Btn_Exit_.Location = new System.Drawing.Point(10, 288);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Alt4);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 36;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(218, 288);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 35;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(10, 252);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX7.Size = new System.Drawing.Size(97, 23);
            this.labelX7.TabIndex = 29;
            this.labelX7.Text = "Stop_Bit";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(10, 219);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX6.Size = new System.Drawing.Size(97, 23);
            this.labelX6.TabIndex = 30;
            this.labelX6.Text = "Data_Bit";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(10, 186);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX5.Size = new System.Drawing.Size(97, 23);
            this.labelX5.TabIndex = 31;
            this.labelX5.Text = "Parity";
            // 
            // lbl_Boaut_Rate
            // 
            this.lbl_Boaut_Rate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_Boaut_Rate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Boaut_Rate.Location = new System.Drawing.Point(10, 153);
            this.lbl_Boaut_Rate.Name = "lbl_Boaut_Rate";
            this.lbl_Boaut_Rate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_Boaut_Rate.Size = new System.Drawing.Size(97, 23);
            this.lbl_Boaut_Rate.TabIndex = 32;
            this.lbl_Boaut_Rate.Text = "Baud_Rate";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(10, 120);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX3.Size = new System.Drawing.Size(97, 23);
            this.labelX3.TabIndex = 33;
            this.labelX3.Text = "Delay_time";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 87);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX2.Size = new System.Drawing.Size(97, 23);
            this.labelX2.TabIndex = 34;
            this.labelX2.Text = "Port_Name";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelX1.Size = new System.Drawing.Size(97, 23);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "Name_baskul";
            // 
            // txt_Stop_Bit
            // 
            this.txt_Stop_Bit.AutoSprator = false;
            this.txt_Stop_Bit.EnterToTab = true;
            this.txt_Stop_Bit.EscToClose = true;
            this.txt_Stop_Bit.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Stop_Bit.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Stop_Bit.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Stop_Bit.FocusTextSelect = true;
            this.txt_Stop_Bit.Location = new System.Drawing.Point(111, 250);
            this.txt_Stop_Bit.MessageEmptyShowDialog = false;
            this.txt_Stop_Bit.MessegeEmpty = "";
            this.txt_Stop_Bit.MessegeEmptyInFormRight = true;
            this.txt_Stop_Bit.MessegeEmptyShowInForm = false;
            this.txt_Stop_Bit.Name = "txt_Stop_Bit";
            this.txt_Stop_Bit.Size = new System.Drawing.Size(189, 27);
            this.txt_Stop_Bit.TabIndex = 26;
            this.txt_Stop_Bit.TypeAllChar = true;
            this.txt_Stop_Bit.TypeDateShamsi = false;
            this.txt_Stop_Bit.TypeEnglishOnly = false;
            this.txt_Stop_Bit.TypeFarsiOnly = false;
            this.txt_Stop_Bit.TypeNumricOnly = false;
            this.txt_Stop_Bit.TypeOtherChar = "";
            // 
            // txt_Data_Bit
            // 
            this.txt_Data_Bit.AutoSprator = false;
            this.txt_Data_Bit.EnterToTab = true;
            this.txt_Data_Bit.EscToClose = true;
            this.txt_Data_Bit.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Data_Bit.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Data_Bit.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Data_Bit.FocusTextSelect = true;
            this.txt_Data_Bit.Location = new System.Drawing.Point(111, 217);
            this.txt_Data_Bit.MessageEmptyShowDialog = false;
            this.txt_Data_Bit.MessegeEmpty = "";
            this.txt_Data_Bit.MessegeEmptyInFormRight = true;
            this.txt_Data_Bit.MessegeEmptyShowInForm = false;
            this.txt_Data_Bit.Name = "txt_Data_Bit";
            this.txt_Data_Bit.Size = new System.Drawing.Size(189, 27);
            this.txt_Data_Bit.TabIndex = 26;
            this.txt_Data_Bit.TypeAllChar = true;
            this.txt_Data_Bit.TypeDateShamsi = false;
            this.txt_Data_Bit.TypeEnglishOnly = false;
            this.txt_Data_Bit.TypeFarsiOnly = false;
            this.txt_Data_Bit.TypeNumricOnly = false;
            this.txt_Data_Bit.TypeOtherChar = "";
            // 
            // txt_Parity
            // 
            this.txt_Parity.AutoSprator = false;
            this.txt_Parity.EnterToTab = true;
            this.txt_Parity.EscToClose = true;
            this.txt_Parity.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Parity.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Parity.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Parity.FocusTextSelect = true;
            this.txt_Parity.Location = new System.Drawing.Point(111, 184);
            this.txt_Parity.MessageEmptyShowDialog = false;
            this.txt_Parity.MessegeEmpty = "";
            this.txt_Parity.MessegeEmptyInFormRight = true;
            this.txt_Parity.MessegeEmptyShowInForm = false;
            this.txt_Parity.Name = "txt_Parity";
            this.txt_Parity.Size = new System.Drawing.Size(189, 27);
            this.txt_Parity.TabIndex = 26;
            this.txt_Parity.TypeAllChar = true;
            this.txt_Parity.TypeDateShamsi = false;
            this.txt_Parity.TypeEnglishOnly = false;
            this.txt_Parity.TypeFarsiOnly = false;
            this.txt_Parity.TypeNumricOnly = false;
            this.txt_Parity.TypeOtherChar = "";
            // 
            // txt_Boaut_Rate
            // 
            this.txt_Boaut_Rate.AutoSprator = false;
            this.txt_Boaut_Rate.EnterToTab = true;
            this.txt_Boaut_Rate.EscToClose = true;
            this.txt_Boaut_Rate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Boaut_Rate.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Boaut_Rate.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Boaut_Rate.FocusTextSelect = true;
            this.txt_Boaut_Rate.Location = new System.Drawing.Point(111, 151);
            this.txt_Boaut_Rate.MessageEmptyShowDialog = false;
            this.txt_Boaut_Rate.MessegeEmpty = "";
            this.txt_Boaut_Rate.MessegeEmptyInFormRight = true;
            this.txt_Boaut_Rate.MessegeEmptyShowInForm = false;
            this.txt_Boaut_Rate.Name = "txt_Boaut_Rate";
            this.txt_Boaut_Rate.Size = new System.Drawing.Size(189, 27);
            this.txt_Boaut_Rate.TabIndex = 26;
            this.txt_Boaut_Rate.TypeAllChar = true;
            this.txt_Boaut_Rate.TypeDateShamsi = false;
            this.txt_Boaut_Rate.TypeEnglishOnly = false;
            this.txt_Boaut_Rate.TypeFarsiOnly = false;
            this.txt_Boaut_Rate.TypeNumricOnly = false;
            this.txt_Boaut_Rate.TypeOtherChar = "";
            // 
            // txt_Delay_time
            // 
            this.txt_Delay_time.AutoSprator = false;
            this.txt_Delay_time.EnterToTab = true;
            this.txt_Delay_time.EscToClose = true;
            this.txt_Delay_time.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Delay_time.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Delay_time.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Delay_time.FocusTextSelect = true;
            this.txt_Delay_time.Location = new System.Drawing.Point(111, 118);
            this.txt_Delay_time.MessageEmptyShowDialog = false;
            this.txt_Delay_time.MessegeEmpty = "";
            this.txt_Delay_time.MessegeEmptyInFormRight = true;
            this.txt_Delay_time.MessegeEmptyShowInForm = false;
            this.txt_Delay_time.Name = "txt_Delay_time";
            this.txt_Delay_time.Size = new System.Drawing.Size(189, 27);
            this.txt_Delay_time.TabIndex = 26;
            this.txt_Delay_time.TypeAllChar = true;
            this.txt_Delay_time.TypeDateShamsi = false;
            this.txt_Delay_time.TypeEnglishOnly = false;
            this.txt_Delay_time.TypeFarsiOnly = false;
            this.txt_Delay_time.TypeNumricOnly = false;
            this.txt_Delay_time.TypeOtherChar = "";
            // 
            // txt_Port_Name
            // 
            this.txt_Port_Name.AutoSprator = false;
            this.txt_Port_Name.EnterToTab = true;
            this.txt_Port_Name.EscToClose = true;
            this.txt_Port_Name.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_Port_Name.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Port_Name.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_Port_Name.FocusTextSelect = true;
            this.txt_Port_Name.Location = new System.Drawing.Point(111, 85);
            this.txt_Port_Name.MessageEmptyShowDialog = false;
            this.txt_Port_Name.MessegeEmpty = "";
            this.txt_Port_Name.MessegeEmptyInFormRight = true;
            this.txt_Port_Name.MessegeEmptyShowInForm = false;
            this.txt_Port_Name.Name = "txt_Port_Name";
            this.txt_Port_Name.Size = new System.Drawing.Size(189, 27);
            this.txt_Port_Name.TabIndex = 26;
            this.txt_Port_Name.TypeAllChar = true;
            this.txt_Port_Name.TypeDateShamsi = false;
            this.txt_Port_Name.TypeEnglishOnly = false;
            this.txt_Port_Name.TypeFarsiOnly = false;
            this.txt_Port_Name.TypeNumricOnly = false;
            this.txt_Port_Name.TypeOtherChar = "";
            // 
            // txt_name_baskul
            // 
            this.txt_name_baskul.AutoSprator = false;
            this.txt_name_baskul.EnterToTab = true;
            this.txt_name_baskul.EscToClose = true;
            this.txt_name_baskul.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_name_baskul.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_name_baskul.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_name_baskul.FocusTextSelect = true;
            this.txt_name_baskul.Location = new System.Drawing.Point(111, 48);
            this.txt_name_baskul.MessageEmptyShowDialog = false;
            this.txt_name_baskul.MessegeEmpty = "";
            this.txt_name_baskul.MessegeEmptyInFormRight = true;
            this.txt_name_baskul.MessegeEmptyShowInForm = false;
            this.txt_name_baskul.Name = "txt_name_baskul";
            this.txt_name_baskul.Size = new System.Drawing.Size(189, 27);
            this.txt_name_baskul.TabIndex = 24;
            this.txt_name_baskul.TypeAllChar = true;
            this.txt_name_baskul.TypeDateShamsi = false;
            this.txt_name_baskul.TypeEnglishOnly = false;
            this.txt_name_baskul.TypeFarsiOnly = false;
            this.txt_name_baskul.TypeNumricOnly = false;
            this.txt_name_baskul.TypeOtherChar = "";
            // 
            // timer_wazn
            // 
            this.timer_wazn.Enabled = true;
            this.timer_wazn.Interval = 200;
            this.timer_wazn.Tick += new System.EventHandler(this.Timer_wazn_Tick);
            // 
            // frm_baskool_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 389);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_baskool_setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_baskool_setting_FormClosed);
            this.Load += new System.EventHandler(this.Frm_baskool_setting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
         #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lbl_Boaut_Rate;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_Stop_Bit;
        private TextBoxtest.TxtProNet txt_Data_Bit;
        private TextBoxtest.TxtProNet txt_Parity;
        private TextBoxtest.TxtProNet txt_Boaut_Rate;
        private TextBoxtest.TxtProNet txt_Delay_time;
        private TextBoxtest.TxtProNet txt_Port_Name;
        private TextBoxtest.TxtProNet txt_name_baskul;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet nWazn;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private System.Windows.Forms.Timer timer_wazn;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX9;
        private TextBoxtest.TxtProNet wazn_por;
        private TextBoxtest.TxtProNet wazn_khali;
        private System.Windows.Forms.CheckBox chk_binery;
    }
}
