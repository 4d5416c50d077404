namespace Classic.form
{
    partial class frm_add_ranandeh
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_add_ranandeh));
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.cmb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_kharidar = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_adress = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_mob = new TextBoxtest.TxtProNet();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_wazn_khali = new TextBoxtest.TxtProNet();
            this.txt_cod_kharidar = new TextBoxtest.TxtProNet();
            this.txt_name_ranandeh = new TextBoxtest.TxtProNet();
            this.txt_sh_mashin = new TextBoxtest.TxtProNet();
            this.txt_cod_meli = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonClientPanel1
            // 
            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.Controls.Add(this._btn_delete);
            this.ribbonClientPanel1.Controls.Add(this.cmb);
            this.ribbonClientPanel1.Controls.Add(this.labelX7);
            this.ribbonClientPanel1.Controls.Add(this.lbl_name_kharidar);
            this.ribbonClientPanel1.Controls.Add(this.Btn_Exit_);
            this.ribbonClientPanel1.Controls.Add(this._btn_save);
            this.ribbonClientPanel1.Controls.Add(this.labelX4);
            this.ribbonClientPanel1.Controls.Add(this.txt_adress);
            this.ribbonClientPanel1.Controls.Add(this.labelX3);
            this.ribbonClientPanel1.Controls.Add(this.txt_mob);
            this.ribbonClientPanel1.Controls.Add(this.pictureBox1);
            this.ribbonClientPanel1.Controls.Add(this.labelX8);
            this.ribbonClientPanel1.Controls.Add(this.labelX6);
            this.ribbonClientPanel1.Controls.Add(this.labelX5);
            this.ribbonClientPanel1.Controls.Add(this.labelX2);
            this.ribbonClientPanel1.Controls.Add(this.labelX1);
            this.ribbonClientPanel1.Controls.Add(this.txt_cod_meli);
            this.ribbonClientPanel1.Controls.Add(this.txt_wazn_khali);
            this.ribbonClientPanel1.Controls.Add(this.txt_cod_kharidar);
            this.ribbonClientPanel1.Controls.Add(this.txt_name_ranandeh);
            this.ribbonClientPanel1.Controls.Add(this.txt_sh_mashin);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(538, 454);
            this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
            this.ribbonClientPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonClientPanel1.TabIndex = 0;
            // 
            // _btn_delete
            // 
            this._btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_delete.BackColor = System.Drawing.Color.Transparent;
            this._btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_delete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_delete.Image = ((System.Drawing.Image)(resources.GetObject("_btn_delete.Image")));
            this._btn_delete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_delete.ImageTextSpacing = 10;
            this._btn_delete.Location = new System.Drawing.Point(233, 415);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_delete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this._btn_delete.Size = new System.Drawing.Size(75, 27);
            this._btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_delete.TabIndex = 8;
            this._btn_delete.Text = "حذف";
            this._btn_delete.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // cmb
            // 
            this.cmb.DisplayMember = "Text";
            this.cmb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.cmb.ForeColor = System.Drawing.Color.Black;
            this.cmb.FormattingEnabled = true;
            this.cmb.ItemHeight = 22;
            this.cmb.Location = new System.Drawing.Point(130, 300);
            this.cmb.Name = "cmb";
            this.cmb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb.Size = new System.Drawing.Size(305, 28);
            this.cmb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb.TabIndex = 6;
            this.cmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cmb_KeyDown);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.White;
            this.labelX7.Location = new System.Drawing.Point(469, 305);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(60, 23);
            this.labelX7.TabIndex = 56;
            this.labelX7.Text = "نوع خودرو :";
            // 
            // lbl_name_kharidar
            // 
            this.lbl_name_kharidar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_kharidar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_kharidar.ForeColor = System.Drawing.Color.White;
            this.lbl_name_kharidar.Location = new System.Drawing.Point(10, 96);
            this.lbl_name_kharidar.Name = "lbl_name_kharidar";
            this.lbl_name_kharidar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_kharidar.Size = new System.Drawing.Size(321, 23);
            this.lbl_name_kharidar.TabIndex = 55;
            this.lbl_name_kharidar.Text = "نام خریدار :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(10, 415);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 9;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // _btn_save
            // 
            this._btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_save.BackColor = System.Drawing.Color.Transparent;
            this._btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._btn_save.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_save.Image = ((System.Drawing.Image)(resources.GetObject("_btn_save.Image")));
            this._btn_save.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_save.ImageTextSpacing = 10;
            this._btn_save.Location = new System.Drawing.Point(449, 415);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_save.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this._btn_save.Size = new System.Drawing.Size(75, 27);
            this._btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_save.TabIndex = 7;
            this._btn_save.Text = "ذخیره";
            this._btn_save.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(474, 205);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(54, 23);
            this.labelX4.TabIndex = 54;
            this.labelX4.Text = "آدرس:";
            // 
            // txt_adress
            // 
            this.txt_adress.AutoSprator = false;
            this.txt_adress.EnterToTab = true;
            this.txt_adress.EscToClose = true;
            this.txt_adress.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_adress.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_adress.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_adress.FocusTextSelect = true;
            this.txt_adress.Location = new System.Drawing.Point(188, 205);
            this.txt_adress.MessageEmptyShowDialog = false;
            this.txt_adress.MessegeEmpty = "";
            this.txt_adress.MessegeEmptyInFormRight = true;
            this.txt_adress.MessegeEmptyShowInForm = false;
            this.txt_adress.Multiline = true;
            this.txt_adress.Name = "txt_adress";
            this.txt_adress.Size = new System.Drawing.Size(247, 71);
            this.txt_adress.TabIndex = 5;
            this.txt_adress.TypeAllChar = true;
            this.txt_adress.TypeDateShamsi = false;
            this.txt_adress.TypeEnglishOnly = false;
            this.txt_adress.TypeFarsiOnly = false;
            this.txt_adress.TypeNumricOnly = false;
            this.txt_adress.TypeOtherChar = "";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.White;
            this.labelX3.Location = new System.Drawing.Point(468, 164);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.TabIndex = 53;
            this.labelX3.Text = "موبایل :";
            // 
            // txt_mob
            // 
            this.txt_mob.AutoSprator = false;
            this.txt_mob.EnterToTab = true;
            this.txt_mob.EscToClose = true;
            this.txt_mob.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mob.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mob.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mob.FocusTextSelect = true;
            this.txt_mob.Location = new System.Drawing.Point(335, 162);
            this.txt_mob.MessageEmptyShowDialog = false;
            this.txt_mob.MessegeEmpty = "";
            this.txt_mob.MessegeEmptyInFormRight = true;
            this.txt_mob.MessegeEmptyShowInForm = false;
            this.txt_mob.Name = "txt_mob";
            this.txt_mob.Size = new System.Drawing.Size(100, 27);
            this.txt_mob.TabIndex = 4;
            this.txt_mob.TypeAllChar = false;
            this.txt_mob.TypeDateShamsi = false;
            this.txt_mob.TypeEnglishOnly = false;
            this.txt_mob.TypeFarsiOnly = false;
            this.txt_mob.TypeNumricOnly = true;
            this.txt_mob.TypeOtherChar = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Classic.Properties.Resources.DRIVER1;
            this.pictureBox1.Location = new System.Drawing.Point(10, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(145, 76);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 52;
            this.pictureBox1.TabStop = false;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.White;
            this.labelX6.Location = new System.Drawing.Point(442, 131);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(86, 23);
            this.labelX6.TabIndex = 50;
            this.labelX6.Text = "وزن خالی ماشین :";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.White;
            this.labelX5.Location = new System.Drawing.Point(471, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(57, 23);
            this.labelX5.TabIndex = 50;
            this.labelX5.Text = "کد خریدار :";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.White;
            this.labelX2.Location = new System.Drawing.Point(471, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(57, 23);
            this.labelX2.TabIndex = 50;
            this.labelX2.Text = "نام راننده :";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(457, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(72, 23);
            this.labelX1.TabIndex = 51;
            this.labelX1.Text = "شماره ماشین :";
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
            this.txt_wazn_khali.Location = new System.Drawing.Point(335, 129);
            this.txt_wazn_khali.MessageEmptyShowDialog = false;
            this.txt_wazn_khali.MessegeEmpty = "";
            this.txt_wazn_khali.MessegeEmptyInFormRight = true;
            this.txt_wazn_khali.MessegeEmptyShowInForm = false;
            this.txt_wazn_khali.Name = "txt_wazn_khali";
            this.txt_wazn_khali.Size = new System.Drawing.Size(100, 27);
            this.txt_wazn_khali.TabIndex = 3;
            this.txt_wazn_khali.TypeAllChar = false;
            this.txt_wazn_khali.TypeDateShamsi = false;
            this.txt_wazn_khali.TypeEnglishOnly = false;
            this.txt_wazn_khali.TypeFarsiOnly = false;
            this.txt_wazn_khali.TypeNumricOnly = true;
            this.txt_wazn_khali.TypeOtherChar = "";
            // 
            // txt_cod_kharidar
            // 
            this.txt_cod_kharidar.AutoSprator = false;
            this.txt_cod_kharidar.EnterToTab = true;
            this.txt_cod_kharidar.EscToClose = true;
            this.txt_cod_kharidar.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_kharidar.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_kharidar.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_kharidar.FocusTextSelect = true;
            this.txt_cod_kharidar.Location = new System.Drawing.Point(335, 96);
            this.txt_cod_kharidar.MessageEmptyShowDialog = false;
            this.txt_cod_kharidar.MessegeEmpty = "";
            this.txt_cod_kharidar.MessegeEmptyInFormRight = true;
            this.txt_cod_kharidar.MessegeEmptyShowInForm = false;
            this.txt_cod_kharidar.Name = "txt_cod_kharidar";
            this.txt_cod_kharidar.Size = new System.Drawing.Size(100, 27);
            this.txt_cod_kharidar.TabIndex = 2;
            this.txt_cod_kharidar.TypeAllChar = false;
            this.txt_cod_kharidar.TypeDateShamsi = false;
            this.txt_cod_kharidar.TypeEnglishOnly = false;
            this.txt_cod_kharidar.TypeFarsiOnly = false;
            this.txt_cod_kharidar.TypeNumricOnly = true;
            this.txt_cod_kharidar.TypeOtherChar = "";
            this.txt_cod_kharidar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_cod_kharidar_KeyDown);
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
            this.txt_name_ranandeh.Location = new System.Drawing.Point(335, 63);
            this.txt_name_ranandeh.MessageEmptyShowDialog = false;
            this.txt_name_ranandeh.MessegeEmpty = "";
            this.txt_name_ranandeh.MessegeEmptyInFormRight = true;
            this.txt_name_ranandeh.MessegeEmptyShowInForm = false;
            this.txt_name_ranandeh.Name = "txt_name_ranandeh";
            this.txt_name_ranandeh.Size = new System.Drawing.Size(100, 27);
            this.txt_name_ranandeh.TabIndex = 1;
            this.txt_name_ranandeh.TypeAllChar = true;
            this.txt_name_ranandeh.TypeDateShamsi = false;
            this.txt_name_ranandeh.TypeEnglishOnly = false;
            this.txt_name_ranandeh.TypeFarsiOnly = false;
            this.txt_name_ranandeh.TypeNumricOnly = false;
            this.txt_name_ranandeh.TypeOtherChar = "";
            // 
            // txt_sh_mashin
            // 
            this.txt_sh_mashin.AutoSprator = false;
            this.txt_sh_mashin.EnterToTab = true;
            this.txt_sh_mashin.EscToClose = true;
            this.txt_sh_mashin.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sh_mashin.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_mashin.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sh_mashin.FocusTextSelect = true;
            this.txt_sh_mashin.Location = new System.Drawing.Point(335, 26);
            this.txt_sh_mashin.MessageEmptyShowDialog = false;
            this.txt_sh_mashin.MessegeEmpty = "";
            this.txt_sh_mashin.MessegeEmptyInFormRight = true;
            this.txt_sh_mashin.MessegeEmptyShowInForm = false;
            this.txt_sh_mashin.Name = "txt_sh_mashin";
            this.txt_sh_mashin.Size = new System.Drawing.Size(100, 27);
            this.txt_sh_mashin.TabIndex = 0;
            this.txt_sh_mashin.TypeAllChar = false;
            this.txt_sh_mashin.TypeDateShamsi = false;
            this.txt_sh_mashin.TypeEnglishOnly = false;
            this.txt_sh_mashin.TypeFarsiOnly = false;
            this.txt_sh_mashin.TypeNumricOnly = true;
            this.txt_sh_mashin.TypeOtherChar = "";
            this.txt_sh_mashin.Leave += new System.EventHandler(this.Txt_sh_mashin_Leave);
            // 
            // txt_cod_meli
            // 
            this.txt_cod_meli.AutoSprator = false;
            this.txt_cod_meli.EnterToTab = true;
            this.txt_cod_meli.EscToClose = true;
            this.txt_cod_meli.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_cod_meli.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_cod_meli.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_cod_meli.FocusTextSelect = true;
            this.txt_cod_meli.Location = new System.Drawing.Point(233, 350);
            this.txt_cod_meli.MessageEmptyShowDialog = false;
            this.txt_cod_meli.MessegeEmpty = "";
            this.txt_cod_meli.MessegeEmptyInFormRight = true;
            this.txt_cod_meli.MessegeEmptyShowInForm = false;
            this.txt_cod_meli.Name = "txt_cod_meli";
            this.txt_cod_meli.Size = new System.Drawing.Size(157, 27);
            this.txt_cod_meli.TabIndex = 3;
            this.txt_cod_meli.TypeAllChar = false;
            this.txt_cod_meli.TypeDateShamsi = false;
            this.txt_cod_meli.TypeEnglishOnly = false;
            this.txt_cod_meli.TypeFarsiOnly = false;
            this.txt_cod_meli.TypeNumricOnly = true;
            this.txt_cod_meli.TypeOtherChar = "";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.White;
            this.labelX8.Location = new System.Drawing.Point(396, 354);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(132, 23);
            this.labelX8.TabIndex = 50;
            this.labelX8.Text = "کد ملی یا شماره اقتصادی :";
            // 
            // frm_add_ranandeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 454);
            this.Controls.Add(this.ribbonClientPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_add_ranandeh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف راننده";
            this.Load += new System.EventHandler(this.Frm_add_ranandeh_Load);
            this.ribbonClientPanel1.ResumeLayout(false);
            this.ribbonClientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.LabelX lbl_name_kharidar;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.ButtonX _btn_save;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_adress;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_mob;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_wazn_khali;
        private TextBoxtest.TxtProNet txt_cod_kharidar;
        private TextBoxtest.TxtProNet txt_name_ranandeh;
        private TextBoxtest.TxtProNet txt_sh_mashin;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb;
        private DevComponents.DotNetBar.ButtonX _btn_delete;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_cod_meli;
    }
}
