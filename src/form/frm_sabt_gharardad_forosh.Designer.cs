namespace Classic.form
{
    partial class frm_sabt_gharardad_forosh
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet2 = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet1 = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.lbl_name_sarfasl = new DevComponents.DotNetBar.LabelX();
            this.lbl_cod_sarfasl = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.تعـــاریفاولـــــــیهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفپمپاژToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.پرینتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet6 = new TextBoxtest.TxtProNet();
            this.txt_noe_pomp_rizi = new TextBoxtest.TxtProNet();
            this.txtProNet4 = new TextBoxtest.TxtProNet();
            this.txtProNet3 = new TextBoxtest.TxtProNet();
            this.txt_darsad = new TextBoxtest.TxtProNet();
            this.txt_mazad = new TextBoxtest.TxtProNet();
            this.txtProNet17 = new TextBoxtest.TxtProNet();
            this.dgv_sanad1 = new System.Windows.Forms.DataGridView();
            this.cod_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mab_kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_tarikh = new TextBoxtest.TxtProNet();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sanad1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txtProNet2);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txtProNet1);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.lbl_name_sarfasl);
            this.groupBox1.Controls.Add(this.lbl_cod_sarfasl);
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(739, 67);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(271, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 65;
            this.labelX2.Text = "شماره قرار داد";
            // 
            // txtProNet2
            // 
            this.txtProNet2.AutoSprator = false;
            this.txtProNet2.EnterToTab = true;
            this.txtProNet2.EscToClose = true;
            this.txtProNet2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet2.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet2.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet2.FocusTextSelect = true;
            this.txtProNet2.Location = new System.Drawing.Point(271, 40);
            this.txtProNet2.MessageEmptyShowDialog = false;
            this.txtProNet2.MessegeEmpty = "";
            this.txtProNet2.MessegeEmptyInFormRight = true;
            this.txtProNet2.MessegeEmptyShowInForm = false;
            this.txtProNet2.Name = "txtProNet2";
            this.txtProNet2.Size = new System.Drawing.Size(75, 27);
            this.txtProNet2.TabIndex = 64;
            this.txtProNet2.TypeAllChar = false;
            this.txtProNet2.TypeDateShamsi = false;
            this.txtProNet2.TypeEnglishOnly = false;
            this.txtProNet2.TypeFarsiOnly = false;
            this.txtProNet2.TypeNumricOnly = true;
            this.txtProNet2.TypeOtherChar = "";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(189, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(76, 23);
            this.labelX1.TabIndex = 65;
            this.labelX1.Text = "شماره پیوست";
            // 
            // txtProNet1
            // 
            this.txtProNet1.AutoSprator = false;
            this.txtProNet1.EnterToTab = true;
            this.txtProNet1.EscToClose = true;
            this.txtProNet1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet1.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet1.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet1.FocusTextSelect = true;
            this.txtProNet1.Location = new System.Drawing.Point(199, 40);
            this.txtProNet1.MessageEmptyShowDialog = false;
            this.txtProNet1.MessegeEmpty = "";
            this.txtProNet1.MessegeEmptyInFormRight = true;
            this.txtProNet1.MessegeEmptyShowInForm = false;
            this.txtProNet1.Name = "txtProNet1";
            this.txtProNet1.Size = new System.Drawing.Size(66, 27);
            this.txtProNet1.TabIndex = 64;
            this.txtProNet1.TypeAllChar = false;
            this.txtProNet1.TypeDateShamsi = false;
            this.txtProNet1.TypeEnglishOnly = false;
            this.txtProNet1.TypeFarsiOnly = false;
            this.txtProNet1.TypeNumricOnly = true;
            this.txtProNet1.TypeOtherChar = "";
            this.txtProNet1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProNet1_KeyDown);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            // 
            // 
            // 
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(692, 28);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            this.buttonX1.Enter += new System.EventHandler(this.Btn_cod_1_Enter);
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(473, 6);
            this.labelX15.Name = "labelX15";
            this.labelX15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX15.Size = new System.Drawing.Size(77, 23);
            this.labelX15.TabIndex = 63;
            this.labelX15.Text = "نام مشتری :";
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(573, 6);
            this.labelX14.Name = "labelX14";
            this.labelX14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX14.Size = new System.Drawing.Size(77, 23);
            this.labelX14.TabIndex = 63;
            this.labelX14.Text = "کد مشتری :";
            // 
            // lbl_name_sarfasl
            // 
            // 
            // 
            // 
            this.lbl_name_sarfasl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name_sarfasl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name_sarfasl.Location = new System.Drawing.Point(367, 28);
            this.lbl_name_sarfasl.Name = "lbl_name_sarfasl";
            this.lbl_name_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name_sarfasl.Size = new System.Drawing.Size(183, 23);
            this.lbl_name_sarfasl.TabIndex = 63;
            // 
            // lbl_cod_sarfasl
            // 
            // 
            // 
            // 
            this.lbl_cod_sarfasl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_sarfasl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cod_sarfasl.Location = new System.Drawing.Point(573, 28);
            this.lbl_cod_sarfasl.Name = "lbl_cod_sarfasl";
            this.lbl_cod_sarfasl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_sarfasl.Size = new System.Drawing.Size(77, 23);
            this.lbl_cod_sarfasl.TabIndex = 63;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعـــاریفاولـــــــیهToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(739, 28);
            this.menuStrip1.TabIndex = 37;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // تعـــاریفاولـــــــیهToolStripMenuItem
            // 
            this.تعـــاریفاولـــــــیهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفپمپاژToolStripMenuItem,
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem,
            this.toolStripMenuItem1,
            this.پرینتToolStripMenuItem});
            this.تعـــاریفاولـــــــیهToolStripMenuItem.Name = "تعـــاریفاولـــــــیهToolStripMenuItem";
            this.تعـــاریفاولـــــــیهToolStripMenuItem.Size = new System.Drawing.Size(111, 24);
            this.تعـــاریفاولـــــــیهToolStripMenuItem.Text = "تعـــاریف اولـــــــیه";
            // 
            // تعریفپمپاژToolStripMenuItem
            // 
            this.تعریفپمپاژToolStripMenuItem.Name = "تعریفپمپاژToolStripMenuItem";
            this.تعریفپمپاژToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.تعریفپمپاژToolStripMenuItem.Text = "تعریف پمپاژ";
            this.تعریفپمپاژToolStripMenuItem.Click += new System.EventHandler(this.تعریفپمپاژToolStripMenuItem_Click);
            // 
            // تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem
            // 
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem.Name = "تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem";
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem.Text = "تعیین حداکثر متراژ و ریال پمپاژ ";
            this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem.Click += new System.EventHandler(this.تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(233, 6);
            // 
            // پرینتToolStripMenuItem
            // 
            this.پرینتToolStripMenuItem.Name = "پرینتToolStripMenuItem";
            this.پرینتToolStripMenuItem.Size = new System.Drawing.Size(236, 24);
            this.پرینتToolStripMenuItem.Text = "پرینت ";
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(132, 305);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX17.Size = new System.Drawing.Size(119, 23);
            this.labelX17.TabIndex = 55;
            this.labelX17.Text = "درصد جمع بتن و پمپاژ :";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelX20.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX20.Location = new System.Drawing.Point(133, 405);
            this.labelX20.Name = "labelX20";
            this.labelX20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX20.Size = new System.Drawing.Size(75, 23);
            this.labelX20.TabIndex = 47;
            this.labelX20.Text = "جمع کل :";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(480, 277);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 48;
            this.labelX7.Text = "نوع بتن ریـزی :";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(132, 371);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 49;
            this.labelX5.Text = "سایر خدمات :";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(132, 338);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 50;
            this.labelX4.Text = "هزینه حمل :";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(580, 305);
            this.labelX19.Name = "labelX19";
            this.labelX19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX19.Size = new System.Drawing.Size(38, 23);
            this.labelX19.TabIndex = 51;
            this.labelX19.Text = "درصد";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(662, 305);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 52;
            this.labelX6.Text = "ارزش افزوده :";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(662, 273);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 53;
            this.labelX3.Text = "مازاد پمپاژ :";
            // 
            // txtProNet6
            // 
            this.txtProNet6.AutoSprator = false;
            this.txtProNet6.BackColor = System.Drawing.Color.Yellow;
            this.txtProNet6.EnterToTab = true;
            this.txtProNet6.EscToClose = true;
            this.txtProNet6.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet6.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet6.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet6.FocusTextSelect = true;
            this.txtProNet6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet6.ForeColor = System.Drawing.Color.Blue;
            this.txtProNet6.Location = new System.Drawing.Point(14, 405);
            this.txtProNet6.MessageEmptyShowDialog = false;
            this.txtProNet6.MessegeEmpty = "";
            this.txtProNet6.MessegeEmptyInFormRight = true;
            this.txtProNet6.MessegeEmptyShowInForm = false;
            this.txtProNet6.Multiline = true;
            this.txtProNet6.Name = "txtProNet6";
            this.txtProNet6.ReadOnly = true;
            this.txtProNet6.Size = new System.Drawing.Size(100, 23);
            this.txtProNet6.TabIndex = 46;
            this.txtProNet6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProNet6.TypeAllChar = true;
            this.txtProNet6.TypeDateShamsi = false;
            this.txtProNet6.TypeEnglishOnly = false;
            this.txtProNet6.TypeFarsiOnly = false;
            this.txtProNet6.TypeNumricOnly = false;
            this.txtProNet6.TypeOtherChar = "";
            // 
            // txt_noe_pomp_rizi
            // 
            this.txt_noe_pomp_rizi.AutoSprator = false;
            this.txt_noe_pomp_rizi.EnterToTab = true;
            this.txt_noe_pomp_rizi.EscToClose = true;
            this.txt_noe_pomp_rizi.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_noe_pomp_rizi.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_noe_pomp_rizi.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_noe_pomp_rizi.FocusTextSelect = true;
            this.txt_noe_pomp_rizi.Location = new System.Drawing.Point(220, 273);
            this.txt_noe_pomp_rizi.MessageEmptyShowDialog = false;
            this.txt_noe_pomp_rizi.MessegeEmpty = "";
            this.txt_noe_pomp_rizi.MessegeEmptyInFormRight = true;
            this.txt_noe_pomp_rizi.MessegeEmptyShowInForm = false;
            this.txt_noe_pomp_rizi.Name = "txt_noe_pomp_rizi";
            this.txt_noe_pomp_rizi.Size = new System.Drawing.Size(254, 27);
            this.txt_noe_pomp_rizi.TabIndex = 41;
            this.txt_noe_pomp_rizi.TypeAllChar = true;
            this.txt_noe_pomp_rizi.TypeDateShamsi = false;
            this.txt_noe_pomp_rizi.TypeEnglishOnly = false;
            this.txt_noe_pomp_rizi.TypeFarsiOnly = false;
            this.txt_noe_pomp_rizi.TypeNumricOnly = false;
            this.txt_noe_pomp_rizi.TypeOtherChar = "";
            // 
            // txtProNet4
            // 
            this.txtProNet4.AutoSprator = false;
            this.txtProNet4.EnterToTab = true;
            this.txtProNet4.EscToClose = true;
            this.txtProNet4.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet4.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet4.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet4.FocusTextSelect = true;
            this.txtProNet4.Location = new System.Drawing.Point(14, 371);
            this.txtProNet4.MessageEmptyShowDialog = false;
            this.txtProNet4.MessegeEmpty = "";
            this.txtProNet4.MessegeEmptyInFormRight = true;
            this.txtProNet4.MessegeEmptyShowInForm = false;
            this.txtProNet4.Name = "txtProNet4";
            this.txtProNet4.ReadOnly = true;
            this.txtProNet4.Size = new System.Drawing.Size(100, 27);
            this.txtProNet4.TabIndex = 45;
            this.txtProNet4.TypeAllChar = false;
            this.txtProNet4.TypeDateShamsi = false;
            this.txtProNet4.TypeEnglishOnly = false;
            this.txtProNet4.TypeFarsiOnly = false;
            this.txtProNet4.TypeNumricOnly = true;
            this.txtProNet4.TypeOtherChar = "";
            // 
            // txtProNet3
            // 
            this.txtProNet3.AutoSprator = false;
            this.txtProNet3.EnterToTab = true;
            this.txtProNet3.EscToClose = true;
            this.txtProNet3.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet3.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet3.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet3.FocusTextSelect = true;
            this.txtProNet3.Location = new System.Drawing.Point(14, 338);
            this.txtProNet3.MessageEmptyShowDialog = false;
            this.txtProNet3.MessegeEmpty = "";
            this.txtProNet3.MessegeEmptyInFormRight = true;
            this.txtProNet3.MessegeEmptyShowInForm = false;
            this.txtProNet3.Name = "txtProNet3";
            this.txtProNet3.ReadOnly = true;
            this.txtProNet3.Size = new System.Drawing.Size(100, 27);
            this.txtProNet3.TabIndex = 44;
            this.txtProNet3.TypeAllChar = false;
            this.txtProNet3.TypeDateShamsi = false;
            this.txtProNet3.TypeEnglishOnly = false;
            this.txtProNet3.TypeFarsiOnly = false;
            this.txtProNet3.TypeNumricOnly = true;
            this.txtProNet3.TypeOtherChar = "";
            // 
            // txt_darsad
            // 
            this.txt_darsad.AutoSprator = false;
            this.txt_darsad.EnterToTab = true;
            this.txt_darsad.EscToClose = true;
            this.txt_darsad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_darsad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_darsad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_darsad.FocusTextSelect = true;
            this.txt_darsad.Location = new System.Drawing.Point(620, 305);
            this.txt_darsad.MessageEmptyShowDialog = false;
            this.txt_darsad.MessegeEmpty = "";
            this.txt_darsad.MessegeEmptyInFormRight = true;
            this.txt_darsad.MessegeEmptyShowInForm = false;
            this.txt_darsad.Name = "txt_darsad";
            this.txt_darsad.Size = new System.Drawing.Size(36, 27);
            this.txt_darsad.TabIndex = 42;
            this.txt_darsad.TypeAllChar = false;
            this.txt_darsad.TypeDateShamsi = false;
            this.txt_darsad.TypeEnglishOnly = false;
            this.txt_darsad.TypeFarsiOnly = false;
            this.txt_darsad.TypeNumricOnly = true;
            this.txt_darsad.TypeOtherChar = "";
            // 
            // txt_mazad
            // 
            this.txt_mazad.AutoSprator = false;
            this.txt_mazad.EnterToTab = true;
            this.txt_mazad.EscToClose = true;
            this.txt_mazad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mazad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mazad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mazad.FocusTextSelect = true;
            this.txt_mazad.Location = new System.Drawing.Point(556, 273);
            this.txt_mazad.MessageEmptyShowDialog = false;
            this.txt_mazad.MessegeEmpty = "";
            this.txt_mazad.MessegeEmptyInFormRight = true;
            this.txt_mazad.MessegeEmptyShowInForm = false;
            this.txt_mazad.Name = "txt_mazad";
            this.txt_mazad.Size = new System.Drawing.Size(100, 27);
            this.txt_mazad.TabIndex = 40;
            this.txt_mazad.TypeAllChar = false;
            this.txt_mazad.TypeDateShamsi = false;
            this.txt_mazad.TypeEnglishOnly = false;
            this.txt_mazad.TypeFarsiOnly = false;
            this.txt_mazad.TypeNumricOnly = true;
            this.txt_mazad.TypeOtherChar = "";
            // 
            // txtProNet17
            // 
            this.txtProNet17.AutoSprator = false;
            this.txtProNet17.EnterToTab = true;
            this.txtProNet17.EscToClose = true;
            this.txtProNet17.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtProNet17.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtProNet17.FocusForeColor = System.Drawing.Color.Blue;
            this.txtProNet17.FocusTextSelect = true;
            this.txtProNet17.Location = new System.Drawing.Point(14, 305);
            this.txtProNet17.MessageEmptyShowDialog = false;
            this.txtProNet17.MessegeEmpty = "";
            this.txtProNet17.MessegeEmptyInFormRight = true;
            this.txtProNet17.MessegeEmptyShowInForm = false;
            this.txtProNet17.Name = "txtProNet17";
            this.txtProNet17.ReadOnly = true;
            this.txtProNet17.Size = new System.Drawing.Size(100, 27);
            this.txtProNet17.TabIndex = 43;
            this.txtProNet17.TypeAllChar = false;
            this.txtProNet17.TypeDateShamsi = false;
            this.txtProNet17.TypeEnglishOnly = false;
            this.txtProNet17.TypeFarsiOnly = false;
            this.txtProNet17.TypeNumricOnly = true;
            this.txtProNet17.TypeOtherChar = "";
            // 
            // dgv_sanad1
            // 
            this.dgv_sanad1.AllowUserToAddRows = false;
            this.dgv_sanad1.AllowUserToResizeColumns = false;
            this.dgv_sanad1.AllowUserToResizeRows = false;
            this.dgv_sanad1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_sanad1.CausesValidation = false;
            this.dgv_sanad1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv_sanad1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sanad1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_sarfasl,
            this.name_sarfasl,
            this.tedad,
            this.nerkh,
            this.mab_kol});
            this.dgv_sanad1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_sanad1.Location = new System.Drawing.Point(7, 98);
            this.dgv_sanad1.MultiSelect = false;
            this.dgv_sanad1.Name = "dgv_sanad1";
            this.dgv_sanad1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv_sanad1.RowHeadersVisible = false;
            this.dgv_sanad1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_sanad1.Size = new System.Drawing.Size(737, 157);
            this.dgv_sanad1.TabIndex = 56;
            // 
            // cod_sarfasl
            // 
            this.cod_sarfasl.DataPropertyName = "cod_sarfasl_dt";
            this.cod_sarfasl.HeaderText = "کد سرفصل";
            this.cod_sarfasl.Name = "cod_sarfasl";
            // 
            // name_sarfasl
            // 
            this.name_sarfasl.DataPropertyName = "name_sarfasl_dt";
            this.name_sarfasl.HeaderText = "نـــــــام سرفصل ";
            this.name_sarfasl.Name = "name_sarfasl";
            this.name_sarfasl.Width = 250;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad_dt";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            // 
            // nerkh
            // 
            this.nerkh.DataPropertyName = "nerkh_dt";
            this.nerkh.HeaderText = "نـــــــــــــــرخ";
            this.nerkh.Name = "nerkh";
            // 
            // mab_kol
            // 
            this.mab_kol.DataPropertyName = "mab_kol_dt";
            this.mab_kol.HeaderText = "مبـــــلـغ کل";
            this.mab_kol.Name = "mab_kol";
            this.mab_kol.Width = 183;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.txt_tarikh);
            this.panel1.Location = new System.Drawing.Point(16, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(83, 50);
            this.panel1.TabIndex = 68;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(30, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX8.Size = new System.Drawing.Size(46, 20);
            this.labelX8.TabIndex = 69;
            this.labelX8.Text = "تاریخ";
            // 
            // txt_tarikh
            // 
            this.txt_tarikh.AutoSprator = false;
            this.txt_tarikh.EnterToTab = true;
            this.txt_tarikh.EscToClose = true;
            this.txt_tarikh.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_tarikh.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_tarikh.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_tarikh.FocusTextSelect = true;
            this.txt_tarikh.Location = new System.Drawing.Point(3, 20);
            this.txt_tarikh.MaxLength = 11;
            this.txt_tarikh.MessageEmptyShowDialog = false;
            this.txt_tarikh.MessegeEmpty = "";
            this.txt_tarikh.MessegeEmptyInFormRight = true;
            this.txt_tarikh.MessegeEmptyShowInForm = false;
            this.txt_tarikh.Name = "txt_tarikh";
            this.txt_tarikh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_tarikh.Size = new System.Drawing.Size(73, 27);
            this.txt_tarikh.TabIndex = 68;
            this.txt_tarikh.Text = "13__/__/__";
            this.txt_tarikh.TypeAllChar = false;
            this.txt_tarikh.TypeDateShamsi = true;
            this.txt_tarikh.TypeEnglishOnly = false;
            this.txt_tarikh.TypeFarsiOnly = false;
            this.txt_tarikh.TypeNumricOnly = false;
            this.txt_tarikh.TypeOtherChar = "";
            this.txt_tarikh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_tarikh_KeyDown);
            this.txt_tarikh.Leave += new System.EventHandler(this.Txt_tarikh_Leave);
            // 
            // frm_sabt_gharardad_forosh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(739, 446);
            this.Controls.Add(this.dgv_sanad1);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtProNet6);
            this.Controls.Add(this.txt_noe_pomp_rizi);
            this.Controls.Add(this.txtProNet4);
            this.Controls.Add(this.txtProNet3);
            this.Controls.Add(this.txt_darsad);
            this.Controls.Add(this.txt_mazad);
            this.Controls.Add(this.txtProNet17);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sabt_gharardad_forosh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_sabt_gharardad_forosh";
            this.Load += new System.EventHandler(this.Frm_sabt_gharardad_forosh_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sanad1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تعـــاریفاولـــــــیهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تعریفپمپاژToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX lbl_name_sarfasl;
        private DevComponents.DotNetBar.LabelX lbl_cod_sarfasl;
        private System.Windows.Forms.ToolStripMenuItem تعیینحداکثرمتراژوریالپمپاژToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txtProNet6;
        private TextBoxtest.TxtProNet txt_noe_pomp_rizi;
        private TextBoxtest.TxtProNet txtProNet4;
        private TextBoxtest.TxtProNet txtProNet3;
        private TextBoxtest.TxtProNet txt_darsad;
        private TextBoxtest.TxtProNet txt_mazad;
        private TextBoxtest.TxtProNet txtProNet17;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBoxtest.TxtProNet txtProNet2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txtProNet1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem پرینتToolStripMenuItem;
        private System.Windows.Forms.DataGridView dgv_sanad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_sarfasl;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_sarfasl;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn nerkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn mab_kol;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_tarikh;
    }
}
