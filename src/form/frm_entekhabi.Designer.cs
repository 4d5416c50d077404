namespace Classic.form
{
    partial class frm_entekhabi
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
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgCol18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_tedad = new TextBoxtest.TxtProNet();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txt_tedad_joz = new TextBoxtest.TxtProNet();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txt_mablagh = new TextBoxtest.TxtProNet();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txt_takhfifat = new TextBoxtest.TxtProNet();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txt_maliyat = new TextBoxtest.TxtProNet();
            this.chk_sum = new System.Windows.Forms.CheckBox();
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
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_Time = new TextBoxtest.TxtProNet();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_Time = new TextBoxtest.TxtProNet();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txt_karbar = new TextBoxtest.TxtProNet();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_sharh = new TextBoxtest.TxtProNet();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txt_sharh_record = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_ghati_movaghat = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_ghati = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_movaghat = new Telerik.WinControls.UI.RadRadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.تعریفچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نامپیشفرضگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تبیدلبهفایلاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            dgCol1.FieldName = "sh_factor";
            dgCol1.HeaderText = "شماره فاکتور";
            dgCol1.Name = "sh_factor";
            dgCol1.Width = 80;
            dgCol2.FieldName = "date_factor";
            dgCol2.HeaderText = "تاریخ";
            dgCol2.Name = "date_factor";
            dgCol2.Width = 80;
            dgCol3.FieldName = "noe_faktor_FK";
            dgCol3.HeaderText = "نوع فاکتور";
            dgCol3.Name = "noe_faktor_FK";
            dgCol3.Width = 60;
            dgCol4.FieldName = "id_tbl_tafsili_Fk";
            dgCol4.HeaderText = "کد طرف حساب";
            dgCol4.Name = "id_tbl_tafsili_Fk";
            dgCol4.Width = 80;
            dgCol5.FieldName = "name_taraf";
            dgCol5.HeaderText = "طرف حساب";
            dgCol5.Name = "name_taraf";
            dgCol5.Width = 150;
            dgCol6.FieldName = "cod_kala";
            dgCol6.HeaderText = "کد کالا";
            dgCol6.Name = "cod_kala";
            dgCol6.Width = 80;
            dgCol7.FieldName = "name";
            dgCol7.HeaderText = "نام کالا";
            dgCol7.Name = "name";
            dgCol7.Width = 180;
            dgCol8.FieldName = "tedad";
            dgCol8.HeaderText = "تعداد";
            dgCol8.Name = "tedad";
            dgCol8.Width = 70;
            dgCol9.FieldName = "tedad_joz";
            dgCol9.HeaderText = "تعداد جزء";
            dgCol9.Name = "tedad_joz";
            dgCol9.Width = 70;
            dgCol10.FieldName = "nerkh";
            dgCol10.HeaderText = "نرخ";
            dgCol10.Name = "nerkh";
            dgCol10.Width = 90;
            dgCol10.FormatString = "{0:N0}";
            dgCol11.FieldName = "mablagh";
            dgCol11.HeaderText = "مبلغ";
            dgCol11.Name = "mablagh";
            dgCol11.Width = 110;
            dgCol11.FormatString = "{0:N0}";
            dgCol12.FieldName = "mab_takh";
            dgCol12.HeaderText = "تخفیف";
            dgCol12.Name = "mab_takh";
            dgCol12.Width = 90;
            dgCol12.FormatString = "{0:N0}";
            dgCol13.FieldName = "maliyat";
            dgCol13.HeaderText = "مالیات";
            dgCol13.Name = "maliyat";
            dgCol13.Width = 90;
            dgCol13.FormatString = "{0:N0}";
            dgCol14.FieldName = "avarez_behdasht";
            dgCol14.HeaderText = "عوارض بهداشت";
            dgCol14.Name = "avarez_behdasht";
            dgCol14.Width = 90;
            dgCol14.FormatString = "{0:N0}";
            dgCol15.FieldName = "avarez_tolid";
            dgCol15.HeaderText = "عوارض تولید";
            dgCol15.Name = "avarez_tolid";
            dgCol15.Width = 90;
            dgCol15.FormatString = "{0:N0}";
            dgCol16.FieldName = "sharh";
            dgCol16.HeaderText = "شرح فاکتور";
            dgCol16.Name = "sharh";
            dgCol16.Width = 150;
            dgCol17.FieldName = "des_record";
            dgCol17.HeaderText = "شرح ردیف";
            dgCol17.Name = "des_record";
            dgCol17.Width = 150;
            dgCol18.FieldName = "karbar";
            dgCol18.HeaderText = "کاربر";
            dgCol18.Name = "karbar";
            dgCol18.Width = 80;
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
            dgCol10,
            dgCol11,
            dgCol12,
            dgCol13,
            dgCol14,
            dgCol15,
            dgCol16,
            dgCol17,
            dgCol18});
            this.dg.MasterTemplate.AutoGenerateColumns = false;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Name = "dg";
            this.dg.TabIndex = 0;
            this.dg.ReadOnly = true;
            this.dg.CellFormatting += this.dg_CellFormatting;
            this.dg.Click += this.MasterTemplate_Click;
            this.dg.KeyDown += this.MasterTemplate_KeyDown;
            this.dg.FilterChanged += this.MasterTemplate_FilterChanged;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.txt_tedad);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.txt_tedad_joz);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.txt_mablagh);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.txt_takhfifat);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.txt_maliyat);
            this.groupPanel1.Controls.Add(this.chk_sum);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Size = new System.Drawing.Size(1100, 50);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 7;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(1034, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 24);
            this.labelX12.Text = "تعداد :";
            // 
            // txt_tedad
            // 
            this.txt_tedad.Location = new System.Drawing.Point(928, 6);
            this.txt_tedad.Name = "txt_tedad";
            this.txt_tedad.Size = new System.Drawing.Size(100, 24);
            this.txt_tedad.TabIndex = 1;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(852, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(70, 24);
            this.labelX13.Text = "تعداد جزء :";
            // 
            // txt_tedad_joz
            // 
            this.txt_tedad_joz.Location = new System.Drawing.Point(746, 6);
            this.txt_tedad_joz.Name = "txt_tedad_joz";
            this.txt_tedad_joz.Size = new System.Drawing.Size(100, 24);
            this.txt_tedad_joz.TabIndex = 2;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(690, 6);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(50, 24);
            this.labelX14.Text = "مبلغ :";
            // 
            // txt_mablagh
            // 
            this.txt_mablagh.Location = new System.Drawing.Point(554, 6);
            this.txt_mablagh.Name = "txt_mablagh";
            this.txt_mablagh.Size = new System.Drawing.Size(130, 24);
            this.txt_mablagh.TabIndex = 3;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(488, 6);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(60, 24);
            this.labelX15.Text = "تخفیفات :";
            // 
            // txt_takhfifat
            // 
            this.txt_takhfifat.Location = new System.Drawing.Point(362, 6);
            this.txt_takhfifat.Name = "txt_takhfifat";
            this.txt_takhfifat.Size = new System.Drawing.Size(120, 24);
            this.txt_takhfifat.TabIndex = 4;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(306, 6);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(50, 24);
            this.labelX16.Text = "مالیات :";
            // 
            // txt_maliyat
            // 
            this.txt_maliyat.Location = new System.Drawing.Point(180, 6);
            this.txt_maliyat.Name = "txt_maliyat";
            this.txt_maliyat.Size = new System.Drawing.Size(120, 24);
            this.txt_maliyat.TabIndex = 5;
            // 
            // chk_sum
            // 
            this.chk_sum.Location = new System.Drawing.Point(44, 6);
            this.chk_sum.Name = "chk_sum";
            this.chk_sum.Size = new System.Drawing.Size(130, 24);
            this.chk_sum.TabIndex = 6;
            this.chk_sum.Text = "جمع بر اساس کالا";
            this.chk_sum.CheckedChanged += new System.EventHandler(this.Chk_sum_CheckedChanged);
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
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_az_code_moshtari);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.txt_noe_factor);
            this.groupBox1.Controls.Add(this.btn_noe_factor);
            this.groupBox1.Controls.Add(this.lbl);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_date);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txt_ta_date);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.labelX20);
            this.groupBox1.Controls.Add(this.txt_az_Time);
            this.groupBox1.Controls.Add(this.labelX21);
            this.groupBox1.Controls.Add(this.txt_ta_Time);
            this.groupBox1.Controls.Add(this.labelX19);
            this.groupBox1.Controls.Add(this.txt_karbar);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.txt_sharh);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.txt_sharh_record);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this._btn_print);
            this.groupBox1.Controls.Add(this.btn_help);
            this.groupBox1.Controls.Add(this.Btn_Exit_);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(1100, 254);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 43;
            this.groupBox1.Text = "شرط گزارش";
            this.groupBox1.Leave += new System.EventHandler(this.groupBox1_Leave);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(998, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 24);
            this.labelX1.Text = "از کد کالا :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(892, 20);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 8;
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.txt_az_cod_kala_Leave);
            this.txt_az_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_cod_kala_KeyDown);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(856, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(770, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "تا کد کالا :";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(664, 20);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 10;
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.txt_ta_cod_kala_Leave);
            this.txt_ta_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_cod_kala_KeyDown);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(628, 20);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 11;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(552, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 24);
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(476, 20);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(70, 24);
            this.txt_code_anbar.TabIndex = 12;
            this.txt_code_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_code_anbar_KeyDown);
            // 
            // btn_search_
            // 
            this.btn_search_.Location = new System.Drawing.Point(440, 20);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Size = new System.Drawing.Size(30, 28);
            this.btn_search_.TabIndex = 13;
            this.btn_search_.Text = "...";
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(364, 20);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 24);
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(288, 20);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(70, 24);
            this.txt_code_visitor.TabIndex = 14;
            this.txt_code_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_code_visitor_KeyDown);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(252, 20);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 15;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(998, 54);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 24);
            this.labelX3.Text = "از طرف حساب :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(892, 54);
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_az_code_moshtari.TabIndex = 16;
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.txt_az_code_moshtari_Leave);
            this.txt_az_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_code_moshtari_KeyDown);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(856, 54);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(30, 28);
            this.buttonX2.TabIndex = 17;
            this.buttonX2.Text = "...";
            this.buttonX2.Click += this.ButtonX2_Click_1;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(770, 54);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "تا طرف حساب :";
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(664, 54);
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_code_moshtari.TabIndex = 18;
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.txt_ta_code_moshtari_Leave);
            this.txt_ta_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_code_moshtari_KeyDown);
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(628, 54);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(30, 28);
            this.buttonX6.TabIndex = 19;
            this.buttonX6.Text = "...";
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(552, 54);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 24);
            this.labelX9.Text = "نوع فاکتور :";
            // 
            // txt_noe_factor
            // 
            this.txt_noe_factor.Location = new System.Drawing.Point(476, 54);
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(70, 24);
            this.txt_noe_factor.TabIndex = 20;
            this.txt_noe_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_noe_factor_KeyDown);
            this.txt_noe_factor.Leave += new System.EventHandler(this.Txt_noe_factor_Leave);
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.Location = new System.Drawing.Point(440, 54);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Size = new System.Drawing.Size(30, 28);
            this.btn_noe_factor.TabIndex = 21;
            this.btn_noe_factor.Text = "...";
            this.btn_noe_factor.Click += new System.EventHandler(this.btn_noe_factor_Click);
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(284, 54);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(150, 24);
            this.lbl.Text = "";
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(998, 88);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(90, 24);
            this.labelX17.Text = "از گروه :";
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(892, 88);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 22;
            this.txt_az_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_grouh_KeyDown);
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(856, 88);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_az_grouh.TabIndex = 23;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(700, 88);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(624, 88);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 24);
            this.labelX18.Text = "تا گروه :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(518, 88);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 24;
            this.txt_ta_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_grouh_KeyDown);
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(482, 88);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_grouh.TabIndex = 25;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(326, 88);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(998, 122);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 24);
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(892, 122);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 26;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_date_KeyDown);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(856, 122);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 28);
            this.buttonX3.TabIndex = 27;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(770, 122);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 24);
            this.labelX6.Text = "تا تاریخ :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(664, 122);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 28;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_date_KeyDown);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(628, 122);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(30, 28);
            this.buttonX7.TabIndex = 29;
            this.buttonX7.Text = "...";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(552, 122);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 24);
            this.labelX20.Text = "از ساعت :";
            // 
            // txt_az_Time
            // 
            this.txt_az_Time.Location = new System.Drawing.Point(476, 122);
            this.txt_az_Time.Name = "txt_az_Time";
            this.txt_az_Time.Size = new System.Drawing.Size(70, 24);
            this.txt_az_Time.TabIndex = 30;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(410, 122);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(60, 24);
            this.labelX21.Text = "تا ساعت :";
            // 
            // txt_ta_Time
            // 
            this.txt_ta_Time.Location = new System.Drawing.Point(334, 122);
            this.txt_ta_Time.Name = "txt_ta_Time";
            this.txt_ta_Time.Size = new System.Drawing.Size(70, 24);
            this.txt_ta_Time.TabIndex = 31;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(278, 122);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(50, 24);
            this.labelX19.Text = "کاربر :";
            // 
            // txt_karbar
            // 
            this.txt_karbar.Location = new System.Drawing.Point(182, 122);
            this.txt_karbar.Name = "txt_karbar";
            this.txt_karbar.Size = new System.Drawing.Size(90, 24);
            this.txt_karbar.TabIndex = 32;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(998, 156);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(90, 24);
            this.labelX10.Text = "شرح فاکتور :";
            // 
            // txt_sharh
            // 
            this.txt_sharh.Location = new System.Drawing.Point(742, 156);
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(250, 24);
            this.txt_sharh.TabIndex = 33;
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_sharh_KeyDown);
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(656, 156);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(80, 24);
            this.labelX11.Text = "شرح ردیف :";
            // 
            // txt_sharh_record
            // 
            this.txt_sharh_record.Location = new System.Drawing.Point(400, 156);
            this.txt_sharh_record.Name = "txt_sharh_record";
            this.txt_sharh_record.Size = new System.Drawing.Size(250, 24);
            this.txt_sharh_record.TabIndex = 34;
            this.txt_sharh_record.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_sharh_record_KeyDown);
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(998, 206);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 35;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            this._btn_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this._btn_select_KeyDown);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(902, 206);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(90, 28);
            this._btn_print.TabIndex = 36;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(806, 206);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(90, 28);
            this.btn_help.TabIndex = 37;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(710, 206);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(90, 28);
            this.Btn_Exit_.TabIndex = 38;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd_ghati_movaghat);
            this.groupBox2.Controls.Add(this.rd_ghati);
            this.groupBox2.Controls.Add(this.rd_movaghat);
            this.groupBox2.Location = new System.Drawing.Point(114, 156);
            this.groupBox2.Size = new System.Drawing.Size(280, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 42;
            this.groupBox2.Text = "نوع سند";
            // 
            // rd_ghati_movaghat
            // 
            this.rd_ghati_movaghat.Location = new System.Drawing.Point(178, 20);
            this.rd_ghati_movaghat.Name = "rd_ghati_movaghat";
            this.rd_ghati_movaghat.Size = new System.Drawing.Size(90, 24);
            this.rd_ghati_movaghat.TabIndex = 39;
            this.rd_ghati_movaghat.Text = "قطعی و موقت";
            // 
            // rd_ghati
            // 
            this.rd_ghati.Location = new System.Drawing.Point(102, 20);
            this.rd_ghati.Name = "rd_ghati";
            this.rd_ghati.Size = new System.Drawing.Size(70, 24);
            this.rd_ghati.TabIndex = 40;
            this.rd_ghati.Text = "قطعی";
            // 
            // rd_movaghat
            // 
            this.rd_movaghat.Location = new System.Drawing.Point(26, 20);
            this.rd_movaghat.Name = "rd_movaghat";
            this.rd_movaghat.Size = new System.Drawing.Size(70, 24);
            this.rd_movaghat.TabIndex = 41;
            this.rd_movaghat.Text = "موقت";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem,
            this.ذخیرهToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 44;
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهفاکتورToolStripMenuItem,
            this.ماشینحسابToolStripMenuItem1,
            this.toolStripMenuItem5,
            this.تعریفچاپسفارشیToolStripMenuItem,
            this.نمایشچاپسفارشیToolStripMenuItem,
            this.نامپیشفرضگزارشToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ورودبهفاکتورToolStripMenuItem
            // 
            this.ورودبهفاکتورToolStripMenuItem.Name = "ورودبهفاکتورToolStripMenuItem";
            this.ورودبهفاکتورToolStripMenuItem.Text = "ورود به فاکتور";
            this.ورودبهفاکتورToolStripMenuItem.Click += new System.EventHandler(this.ورودبهفاکتورToolStripMenuItem_Click);
            // 
            // ماشینحسابToolStripMenuItem1
            // 
            this.ماشینحسابToolStripMenuItem1.Name = "ماشینحسابToolStripMenuItem1";
            this.ماشینحسابToolStripMenuItem1.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem1.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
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
            // ذخیرهToolStripMenuItem
            // 
            this.ذخیرهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تبیدلبهفایلاکسلToolStripMenuItem});
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.Text = "ذخیره";
            // 
            // تبیدلبهفایلاکسلToolStripMenuItem
            // 
            this.تبیدلبهفایلاکسلToolStripMenuItem.Name = "تبیدلبهفایلاکسلToolStripMenuItem";
            this.تبیدلبهفایلاکسلToolStripMenuItem.Text = "تبدیل به فایل اکسل";
            this.تبیدلبهفایلاکسلToolStripMenuItem.Click += new System.EventHandler(this.تبیدلبهفایلاکسلToolStripMenuItem_Click);
            // 
            // frm_entekhabi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_entekhabi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش انتخابی فاکتورها";
            this.Load += new System.EventHandler(this.frm_entekhabi_Load);
            this.FormClosing += this.Frm_entekhabi_FormClosing;
            this.menuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
