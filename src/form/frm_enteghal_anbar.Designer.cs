namespace Classic.form
{
    partial class frm_enteghal_anbar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_enteghal_anbar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.txt_date_factor = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_sh_factor = new TextBoxtest.TxtProNet();
            this.dg_ = new System.Windows.Forms.DataGridView();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_mabda = new TextBoxtest.TxtProNet();
            this.txt_maghsad = new TextBoxtest.TxtProNet();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_maghsad = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lbl_mabda = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_col = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_cod_maghsad = new DevComponents.DotNetBar.LabelX();
            this.lbl_cod_mabda = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابــــــــــزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفیکرکوردToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حذفکلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Gold;
            this.groupBox1.Controls.Add(this.lbl_name);
            this.groupBox1.Controls.Add(this.txt_date_factor);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_sh_factor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(597, 68);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فرم انتقال از یک انبار به انبار دیگر";
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_name.Font = new System.Drawing.Font("IranNastaliq", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_name.Location = new System.Drawing.Point(186, 16);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_name.Size = new System.Drawing.Size(208, 45);
            this.lbl_name.TabIndex = 4;
            this.lbl_name.Text = "شماره ثبت :";
            this.lbl_name.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_date_factor
            // 
            this.txt_date_factor.AutoSprator = false;
            this.txt_date_factor.EnterToTab = true;
            this.txt_date_factor.EscToClose = true;
            this.txt_date_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_date_factor.FocusFont = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_date_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_date_factor.FocusTextSelect = true;
            this.txt_date_factor.Location = new System.Drawing.Point(8, 24);
            this.txt_date_factor.MessageEmptyShowDialog = false;
            this.txt_date_factor.MessegeEmpty = "";
            this.txt_date_factor.MessegeEmptyInFormRight = true;
            this.txt_date_factor.MessegeEmptyShowInForm = false;
            this.txt_date_factor.Name = "txt_date_factor";
            this.txt_date_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_date_factor.Size = new System.Drawing.Size(112, 27);
            this.txt_date_factor.TabIndex = 3;
            this.txt_date_factor.Text = "13__/__/__";
            this.txt_date_factor.TypeAllChar = false;
            this.txt_date_factor.TypeDateShamsi = true;
            this.txt_date_factor.TypeEnglishOnly = false;
            this.txt_date_factor.TypeFarsiOnly = false;
            this.txt_date_factor.TypeNumricOnly = false;
            this.txt_date_factor.TypeOtherChar = "";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(120, 26);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "تاریخ ثبــت:";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(503, 26);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX1.Size = new System.Drawing.Size(61, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "شماره ثبت :";
            // 
            // txt_sh_factor
            // 
            this.txt_sh_factor.AutoSprator = false;
            this.txt_sh_factor.EnterToTab = true;
            this.txt_sh_factor.EscToClose = true;
            this.txt_sh_factor.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_sh_factor.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sh_factor.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_sh_factor.FocusTextSelect = true;
            this.txt_sh_factor.Location = new System.Drawing.Point(403, 24);
            this.txt_sh_factor.MessageEmptyShowDialog = false;
            this.txt_sh_factor.MessegeEmpty = "";
            this.txt_sh_factor.MessegeEmptyInFormRight = true;
            this.txt_sh_factor.MessegeEmptyShowInForm = false;
            this.txt_sh_factor.Name = "txt_sh_factor";
            this.txt_sh_factor.Size = new System.Drawing.Size(100, 27);
            this.txt_sh_factor.TabIndex = 1;
            this.txt_sh_factor.TypeAllChar = false;
            this.txt_sh_factor.TypeDateShamsi = false;
            this.txt_sh_factor.TypeEnglishOnly = false;
            this.txt_sh_factor.TypeFarsiOnly = false;
            this.txt_sh_factor.TypeNumricOnly = true;
            this.txt_sh_factor.TypeOtherChar = "";
            this.txt_sh_factor.Leave += new System.EventHandler(this.Txt_sh_factor_Leave);
            // 
            // dg_
            // 
            this.dg_.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_kala,
            this.name_kala,
            this.tedad});
            this.dg_.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dg_.Location = new System.Drawing.Point(0, 96);
            this.dg_.Name = "dg_";
            this.dg_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dg_.Size = new System.Drawing.Size(597, 230);
            this.dg_.TabIndex = 2;
            // 
            // cod_kala
            // 
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = "کـــــــــــــــــــد کالا";
            this.cod_kala.Name = "cod_kala";
            this.cod_kala.Width = 120;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نـــــــــــــــــــــــــــــام سرفصل";
            this.name_kala.Name = "name_kala";
            this.name_kala.Width = 280;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle2.Format = "#.##";
            this.tedad.DefaultCellStyle = dataGridViewCellStyle2;
            this.tedad.HeaderText = "تعـــــــــــــــــــــداد";
            this.tedad.Name = "tedad";
            this.tedad.Width = 150;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(532, 354);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX4.Size = new System.Drawing.Size(53, 23);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "انبار مبدا :";
            // 
            // txt_mabda
            // 
            this.txt_mabda.AutoSprator = false;
            this.txt_mabda.EnterToTab = true;
            this.txt_mabda.EscToClose = true;
            this.txt_mabda.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_mabda.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_mabda.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_mabda.FocusTextSelect = true;
            this.txt_mabda.Location = new System.Drawing.Point(368, 352);
            this.txt_mabda.MessageEmptyShowDialog = false;
            this.txt_mabda.MessegeEmpty = "";
            this.txt_mabda.MessegeEmptyInFormRight = true;
            this.txt_mabda.MessegeEmptyShowInForm = false;
            this.txt_mabda.Name = "txt_mabda";
            this.txt_mabda.ReadOnly = true;
            this.txt_mabda.Size = new System.Drawing.Size(131, 27);
            this.txt_mabda.TabIndex = 5;
            this.txt_mabda.TypeAllChar = false;
            this.txt_mabda.TypeDateShamsi = false;
            this.txt_mabda.TypeEnglishOnly = false;
            this.txt_mabda.TypeFarsiOnly = false;
            this.txt_mabda.TypeNumricOnly = true;
            this.txt_mabda.TypeOtherChar = "";
            this.txt_mabda.TextChanged += new System.EventHandler(this.Txt_mabda_TextChanged);
            // 
            // txt_maghsad
            // 
            this.txt_maghsad.AutoSprator = false;
            this.txt_maghsad.EnterToTab = true;
            this.txt_maghsad.EscToClose = true;
            this.txt_maghsad.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_maghsad.FocusFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_maghsad.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_maghsad.FocusTextSelect = true;
            this.txt_maghsad.Location = new System.Drawing.Point(39, 352);
            this.txt_maghsad.MessageEmptyShowDialog = false;
            this.txt_maghsad.MessegeEmpty = "";
            this.txt_maghsad.MessegeEmptyInFormRight = true;
            this.txt_maghsad.MessegeEmptyShowInForm = false;
            this.txt_maghsad.Name = "txt_maghsad";
            this.txt_maghsad.ReadOnly = true;
            this.txt_maghsad.Size = new System.Drawing.Size(131, 27);
            this.txt_maghsad.TabIndex = 9;
            this.txt_maghsad.TypeAllChar = false;
            this.txt_maghsad.TypeDateShamsi = false;
            this.txt_maghsad.TypeEnglishOnly = false;
            this.txt_maghsad.TypeFarsiOnly = false;
            this.txt_maghsad.TypeNumricOnly = true;
            this.txt_maghsad.TypeOtherChar = "";
            this.txt_maghsad.TextChanged += new System.EventHandler(this.Txt_maghsad_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(202, 354);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX5.Size = new System.Drawing.Size(61, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "انبار مقصد :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(7, 434);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Btn_Exit_.TabIndex = 13;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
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
            this.btn_ok.Location = new System.Drawing.Point(279, 434);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this.btn_ok.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btn_ok.Size = new System.Drawing.Size(100, 27);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 12;
            this.btn_ok.Text = "تـــا ییـــــــــد";
            this.btn_ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = global::Classic.Properties.Resources.search_b_icon;
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.Location = new System.Drawing.Point(171, 352);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.buttonX1.Size = new System.Drawing.Size(28, 27);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // btn_search_
            // 
            this.btn_search_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_search_.BackColor = System.Drawing.Color.Transparent;
            this.btn_search_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_search_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_search_.Image = global::Classic.Properties.Resources.search_b_icon;
            this.btn_search_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.btn_search_.Location = new System.Drawing.Point(500, 352);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this.btn_search_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_search_.Size = new System.Drawing.Size(28, 27);
            this.btn_search_.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_search_.TabIndex = 4;
            this.btn_search_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_maghsad);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.lbl_mabda);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.lbl_col);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Location = new System.Drawing.Point(385, 382);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(200, 108);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مانـــــــده کــــــــــــــــالا";
            // 
            // lbl_maghsad
            // 
            this.lbl_maghsad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maghsad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_maghsad.Location = new System.Drawing.Point(30, 72);
            this.lbl_maghsad.Name = "lbl_maghsad";
            this.lbl_maghsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_maghsad.Size = new System.Drawing.Size(61, 23);
            this.lbl_maghsad.TabIndex = 5;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(97, 72);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX9.Size = new System.Drawing.Size(97, 23);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "مانده انبار مقصد :";
            // 
            // lbl_mabda
            // 
            this.lbl_mabda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mabda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mabda.Location = new System.Drawing.Point(30, 48);
            this.lbl_mabda.Name = "lbl_mabda";
            this.lbl_mabda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_mabda.Size = new System.Drawing.Size(61, 23);
            this.lbl_mabda.TabIndex = 3;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(97, 48);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX7.Size = new System.Drawing.Size(97, 23);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "مانده انبار مبدا :";
            // 
            // lbl_col
            // 
            this.lbl_col.BackColor = System.Drawing.Color.Transparent;
            this.lbl_col.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_col.Location = new System.Drawing.Point(30, 21);
            this.lbl_col.Name = "lbl_col";
            this.lbl_col.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_col.Size = new System.Drawing.Size(61, 23);
            this.lbl_col.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(97, 21);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX3.Size = new System.Drawing.Size(97, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "مانده کلی :";
            // 
            // lbl_cod_maghsad
            // 
            this.lbl_cod_maghsad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cod_maghsad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_maghsad.Location = new System.Drawing.Point(12, 354);
            this.lbl_cod_maghsad.Name = "lbl_cod_maghsad";
            this.lbl_cod_maghsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_maghsad.Size = new System.Drawing.Size(23, 23);
            this.lbl_cod_maghsad.TabIndex = 10;
            // 
            // lbl_cod_mabda
            // 
            this.lbl_cod_mabda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cod_mabda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_cod_mabda.Location = new System.Drawing.Point(339, 354);
            this.lbl_cod_mabda.Name = "lbl_cod_mabda";
            this.lbl_cod_mabda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_cod_mabda.Size = new System.Drawing.Size(23, 23);
            this.lbl_cod_mabda.TabIndex = 6;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابــــــــــزارToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(597, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ابــــــــــزارToolStripMenuItem
            // 
            this.ابــــــــــزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.حذفیکرکوردToolStripMenuItem,
            this.حذفکلToolStripMenuItem,
            this.کاردکسکالاToolStripMenuItem});
            this.ابــــــــــزارToolStripMenuItem.Name = "ابــــــــــزارToolStripMenuItem";
            this.ابــــــــــزارToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            this.ابــــــــــزارToolStripMenuItem.Text = "ابــــــــــزار";
            // 
            // حذفیکرکوردToolStripMenuItem
            // 
            this.حذفیکرکوردToolStripMenuItem.Name = "حذفیکرکوردToolStripMenuItem";
            this.حذفیکرکوردToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.حذفیکرکوردToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.حذفیکرکوردToolStripMenuItem.Text = "حذف یک رکورد";
            this.حذفیکرکوردToolStripMenuItem.Click += new System.EventHandler(this.حذفیکرکوردToolStripMenuItem_Click);
            // 
            // حذفکلToolStripMenuItem
            // 
            this.حذفکلToolStripMenuItem.Name = "حذفکلToolStripMenuItem";
            this.حذفکلToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.حذفکلToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.حذفکلToolStripMenuItem.Text = "حذف کل";
            this.حذفکلToolStripMenuItem.Click += new System.EventHandler(this.حذفکلToolStripMenuItem_Click);
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.کاردکسکالاToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.کاردکسکالاToolStripMenuItem.Text = "کاردکس کالا";
            this.کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // frm_enteghal_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 496);
            this.Controls.Add(this.lbl_cod_mabda);
            this.Controls.Add(this.lbl_cod_maghsad);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btn_search_);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txt_maghsad);
            this.Controls.Add(this.txt_mabda);
            this.Controls.Add(this.dg_);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_enteghal_anbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم انتقال";
            this.Load += new System.EventHandler(this.Frm_enteghal_anbar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private TextBoxtest.TxtProNet txt_sh_factor;
        private DevComponents.DotNetBar.LabelX lbl_name;
        private TextBoxtest.TxtProNet txt_date_factor;
        private System.Windows.Forms.DataGridView dg_;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_mabda;
        private TextBoxtest.TxtProNet txt_maghsad;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btn_search_;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX lbl_maghsad;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX lbl_mabda;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lbl_col;
        private DevComponents.DotNetBar.LabelX lbl_cod_maghsad;
        private DevComponents.DotNetBar.LabelX lbl_cod_mabda;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ابــــــــــزارToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفیکرکوردToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حذفکلToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn cod_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.ToolStripMenuItem کاردکسکالاToolStripMenuItem;
    }
}
