namespace Classic.form
{
    partial class frm_rpt_contorl_kala
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نامپیشفرضگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            dgCol1.FieldName = "cod_kala";
            dgCol1.HeaderText = "کد کالا";
            dgCol1.Name = "cod_kala";
            dgCol1.Width = 100;
            dgCol2.FieldName = "name_kala";
            dgCol2.HeaderText = "نام کالا";
            dgCol2.Name = "name_kala";
            dgCol2.Width = 200;
            dgCol3.FieldName = "tedad_ebtedaye_doreh";
            dgCol3.HeaderText = "تعداد ابتدای دوره";
            dgCol3.Name = "tedad_ebtedaye_doreh";
            dgCol3.Width = 100;
            dgCol4.FieldName = "tedad_varedeh_tey_doreh";
            dgCol4.HeaderText = "تعداد وارده";
            dgCol4.Name = "tedad_varedeh_tey_doreh";
            dgCol4.Width = 100;
            dgCol5.FieldName = "tedad_sadereh_tey_doreh";
            dgCol5.HeaderText = "تعداد صادره";
            dgCol5.Name = "tedad_sadereh_tey_doreh";
            dgCol5.Width = 100;
            dgCol6.FieldName = "mandeh";
            dgCol6.HeaderText = "مانده";
            dgCol6.Name = "mandeh";
            dgCol6.Width = 100;
            dgCol7.FieldName = "mablagh_ebtedaye_doreh";
            dgCol7.HeaderText = "مبلغ ابتدای دوره";
            dgCol7.Name = "mablagh_ebtedaye_doreh";
            dgCol7.Width = 110;
            dgCol7.FormatString = "{0:N0}";
            dgCol8.FieldName = "mablagh_varedeh_tey_doreh";
            dgCol8.HeaderText = "مبلغ وارده";
            dgCol8.Name = "mablagh_varedeh_tey_doreh";
            dgCol8.Width = 110;
            dgCol8.FormatString = "{0:N0}";
            dgCol9.FieldName = "mablagh_sadereh_tey_doreh";
            dgCol9.HeaderText = "مبلغ صادره";
            dgCol9.Name = "mablagh_sadereh_tey_doreh";
            dgCol9.Width = 110;
            dgCol9.FormatString = "{0:N0}";
            dgCol10.FieldName = "mablagh";
            dgCol10.HeaderText = "مبلغ مانده";
            dgCol10.Name = "mablagh";
            dgCol10.Width = 110;
            dgCol10.FormatString = "{0:N0}";
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dgCol1,
            dgCol2,
            dgCol3,
            dgCol4,
            dgCol5,
            dgCol6,
            dgCol7,
            dgCol8,
            dgCol9,
            dgCol10});
            this.dg.MasterTemplate.AutoGenerateColumns = false;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Name = "dg";
            this.dg.TabIndex = 0;
            this.dg.ReadOnly = true;
            this.dg.CellFormatting += this.dg_CellFormatting;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.dg);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 1;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(1000, 158);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 22;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(148, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 2;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(148, 38);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(90, 28);
            this._btn_print.TabIndex = 3;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(148, 70);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(90, 28);
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(62, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_az_cod_kala);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_ta_cod_kala);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_code_anbar);
            this.groupBox1.Controls.Add(this.btn_search_);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_az_code_moshtari);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Location = new System.Drawing.Point(244, 6);
            this.groupBox1.Size = new System.Drawing.Size(740, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 21;
            this.groupBox1.Text = "شرط گزارش";
            this.groupBox1.Enter += new System.EventHandler(this.GroupBox1_Enter);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(648, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Text = "از کد کالا :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(542, 20);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 5;
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.Txt_az_cod_kala_Leave);
            this.txt_az_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_cod_kala_KeyDown);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(506, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(420, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "تا کد کالا :";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(314, 20);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 7;
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.Txt_ta_cod_kala_Leave);
            this.txt_ta_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_cod_kala_KeyDown);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(278, 20);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 8;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(202, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 24);
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(126, 20);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(70, 24);
            this.txt_code_anbar.TabIndex = 9;
            // 
            // btn_search_
            // 
            this.btn_search_.Location = new System.Drawing.Point(90, 20);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Size = new System.Drawing.Size(30, 28);
            this.btn_search_.TabIndex = 10;
            this.btn_search_.Text = "...";
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(648, 54);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 24);
            this.labelX3.Text = "از کد طرف حساب :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(542, 54);
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_az_code_moshtari.TabIndex = 11;
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.Txt_az_code_moshtari_Leave);
            this.txt_az_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_code_moshtari_KeyDown);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(506, 54);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(30, 28);
            this.buttonX2.TabIndex = 12;
            this.buttonX2.Text = "...";
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(420, 54);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "تا کد طرف حساب :";
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(314, 54);
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_code_moshtari.TabIndex = 13;
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.Txt_ta_code_moshtari_Leave);
            this.txt_ta_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_code_moshtari_KeyDown);
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(278, 54);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(30, 28);
            this.buttonX6.TabIndex = 14;
            this.buttonX6.Text = "...";
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(202, 54);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 24);
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(126, 54);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(70, 24);
            this.txt_code_visitor.TabIndex = 15;
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(90, 54);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 16;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(648, 88);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 24);
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(542, 88);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 17;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_date_KeyDown);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(506, 88);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 28);
            this.buttonX3.TabIndex = 18;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(420, 88);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 24);
            this.labelX6.Text = "تا تاریخ :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(314, 88);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 19;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_date_KeyDown);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(278, 88);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(30, 28);
            this.buttonX7.TabIndex = 20;
            this.buttonX7.Text = "...";
            this.buttonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem,
            this.گزارشاتToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 23;
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.تعریفچاپسفارشیToolStripMenuItem,
            this.نمایشچاپسفارشیToolStripMenuItem,
            this.نامپیشفرضگزارشToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خروجToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // تعریفچاپسفارشیToolStripMenuItem
            // 
            this.تعریفچاپسفارشیToolStripMenuItem.Name = "تعریفچاپسفارشیToolStripMenuItem";
            this.تعریفچاپسفارشیToolStripMenuItem.Text = "تعریف چاپ سفارشی";
            this.تعریفچاپسفارشیToolStripMenuItem.Click += new System.EventHandler(this.تعریفچاپسفارشیToolStripMenuItem_Click);
            // 
            // نمایشچاپسفارشیToolStripMenuItem
            // 
            this.نمایشچاپسفارشیToolStripMenuItem.Name = "نمایشچاپسفارشیToolStripMenuItem";
            this.نمایشچاپسفارشیToolStripMenuItem.Text = "نمایش چاپ سفارشی";
            this.نمایشچاپسفارشیToolStripMenuItem.Click += new System.EventHandler(this.نمایشچاپسفارشیToolStripMenuItem_Click);
            // 
            // نامپیشفرضگزارشToolStripMenuItem
            // 
            this.نامپیشفرضگزارشToolStripMenuItem.Name = "نامپیشفرضگزارشToolStripMenuItem";
            this.نامپیشفرضگزارشToolStripMenuItem.Text = "نام پیش‌فرض گزارش";
            this.نامپیشفرضگزارشToolStripMenuItem.Click += new System.EventHandler(this.نامپیشفرضگزارشToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاردکسکالاToolStripMenuItem});
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Text = "گزارشات";
            // 
            // کاردکسکالاToolStripMenuItem
            // 
            this.کاردکسکالاToolStripMenuItem.Name = "کاردکسکالاToolStripMenuItem";
            this.کاردکسکالاToolStripMenuItem.Text = "کاردکس کالا";
            this.کاردکسکالاToolStripMenuItem.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // frm_rpt_contorl_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_rpt_contorl_kala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کنترل کالا";
            this.Load += new System.EventHandler(this.frm_rpt_contorl_kala_Load);
            this.menuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
