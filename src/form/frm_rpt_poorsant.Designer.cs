namespace Classic.form
{
    partial class frm_rpt_poorsant
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_sood_kalaCol10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.dg_rpt_sood_kala = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad_nakhales = new TextBoxtest.TxtProNet();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad_bargasht = new TextBoxtest.TxtProNet();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad_khales = new TextBoxtest.TxtProNet();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_pursant = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_mab_forosh_nakhales = new TextBoxtest.TxtProNet();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_mab_bargashti = new TextBoxtest.TxtProNet();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_mab_forosh_khales = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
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
            this.cmb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.darsad_khordeh = new DevComponents.Editors.ComboItem();
            this.darsad_omdeh = new DevComponents.Editors.ComboItem();
            this.darsad_pakhsh = new DevComponents.Editors.ComboItem();
            this.rial_khordeh = new DevComponents.Editors.ComboItem();
            this.rial_omdeh = new DevComponents.Editors.ComboItem();
            this.rial_pakhsh = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_sood_kala.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_sood_kala)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_rpt_sood_kala
            // 
            dg_rpt_sood_kalaCol1.FieldName = "cod_kala";
            dg_rpt_sood_kalaCol1.HeaderText = "کد کالا";
            dg_rpt_sood_kalaCol1.Name = "cod_kala";
            dg_rpt_sood_kalaCol1.Width = 80;
            dg_rpt_sood_kalaCol2.FieldName = "name_kala";
            dg_rpt_sood_kalaCol2.HeaderText = "نام کالا";
            dg_rpt_sood_kalaCol2.Name = "name_kala";
            dg_rpt_sood_kalaCol2.Width = 200;
            dg_rpt_sood_kalaCol3.FieldName = "tedad_forosh";
            dg_rpt_sood_kalaCol3.HeaderText = "تعداد فروش";
            dg_rpt_sood_kalaCol3.Name = "tedad_forosh";
            dg_rpt_sood_kalaCol3.Width = 80;
            dg_rpt_sood_kalaCol4.FieldName = "tedad_barghashti";
            dg_rpt_sood_kalaCol4.HeaderText = "تعداد برگشتی";
            dg_rpt_sood_kalaCol4.Name = "tedad_barghashti";
            dg_rpt_sood_kalaCol4.Width = 80;
            dg_rpt_sood_kalaCol5.FieldName = "tedad_khales";
            dg_rpt_sood_kalaCol5.HeaderText = "تعداد خالص";
            dg_rpt_sood_kalaCol5.Name = "tedad_khales";
            dg_rpt_sood_kalaCol5.Width = 80;
            dg_rpt_sood_kalaCol6.FieldName = "nerkh_forosh";
            dg_rpt_sood_kalaCol6.HeaderText = "نرخ فروش";
            dg_rpt_sood_kalaCol6.Name = "nerkh_forosh";
            dg_rpt_sood_kalaCol6.Width = 90;
            dg_rpt_sood_kalaCol6.FormatString = "{0:N0}";
            dg_rpt_sood_kalaCol7.FieldName = "mab_forosh";
            dg_rpt_sood_kalaCol7.HeaderText = "مبلغ فروش";
            dg_rpt_sood_kalaCol7.Name = "mab_forosh";
            dg_rpt_sood_kalaCol7.Width = 110;
            dg_rpt_sood_kalaCol7.FormatString = "{0:N0}";
            dg_rpt_sood_kalaCol8.FieldName = "mab_bargashti";
            dg_rpt_sood_kalaCol8.HeaderText = "مبلغ برگشتی";
            dg_rpt_sood_kalaCol8.Name = "mab_bargashti";
            dg_rpt_sood_kalaCol8.Width = 110;
            dg_rpt_sood_kalaCol8.FormatString = "{0:N0}";
            dg_rpt_sood_kalaCol9.FieldName = "mab_khales";
            dg_rpt_sood_kalaCol9.HeaderText = "مبلغ خالص";
            dg_rpt_sood_kalaCol9.Name = "mab_khales";
            dg_rpt_sood_kalaCol9.Width = 110;
            dg_rpt_sood_kalaCol9.FormatString = "{0:N0}";
            dg_rpt_sood_kalaCol10.FieldName = "mab_poorsant";
            dg_rpt_sood_kalaCol10.HeaderText = "مبلغ پورسانت";
            dg_rpt_sood_kalaCol10.Name = "mab_poorsant";
            dg_rpt_sood_kalaCol10.Width = 110;
            dg_rpt_sood_kalaCol10.FormatString = "{0:N0}";
            this.dg_rpt_sood_kala.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dg_rpt_sood_kalaCol1,
            dg_rpt_sood_kalaCol2,
            dg_rpt_sood_kalaCol3,
            dg_rpt_sood_kalaCol4,
            dg_rpt_sood_kalaCol5,
            dg_rpt_sood_kalaCol6,
            dg_rpt_sood_kalaCol7,
            dg_rpt_sood_kalaCol8,
            dg_rpt_sood_kalaCol9,
            dg_rpt_sood_kalaCol10});
            this.dg_rpt_sood_kala.MasterTemplate.AutoGenerateColumns = false;
            this.dg_rpt_sood_kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_rpt_sood_kala.Name = "dg_rpt_sood_kala";
            this.dg_rpt_sood_kala.TabIndex = 0;
            this.dg_rpt_sood_kala.ReadOnly = true;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.dg_rpt_sood_kala);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.TabIndex = 1;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad_nakhales);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad_bargasht);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad_khales);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txt_sum_pursant);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.txt_sum_mab_forosh_nakhales);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.txt_sum_mab_bargashti);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.txt_sum_mab_forosh_khales);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Size = new System.Drawing.Size(1000, 84);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 10;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(894, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(90, 24);
            this.labelX10.Text = "تعداد فروش :";
            // 
            // txt_sum_tedad_nakhales
            // 
            this.txt_sum_tedad_nakhales.Location = new System.Drawing.Point(778, 6);
            this.txt_sum_tedad_nakhales.Name = "txt_sum_tedad_nakhales";
            this.txt_sum_tedad_nakhales.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_tedad_nakhales.TabIndex = 2;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(682, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(90, 24);
            this.labelX12.Text = "تعداد برگشتی :";
            // 
            // txt_sum_tedad_bargasht
            // 
            this.txt_sum_tedad_bargasht.Location = new System.Drawing.Point(566, 6);
            this.txt_sum_tedad_bargasht.Name = "txt_sum_tedad_bargasht";
            this.txt_sum_tedad_bargasht.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_tedad_bargasht.TabIndex = 3;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(470, 6);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(90, 24);
            this.labelX11.Text = "تعداد خالص :";
            // 
            // txt_sum_tedad_khales
            // 
            this.txt_sum_tedad_khales.Location = new System.Drawing.Point(354, 6);
            this.txt_sum_tedad_khales.Name = "txt_sum_tedad_khales";
            this.txt_sum_tedad_khales.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_tedad_khales.TabIndex = 4;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(258, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(90, 24);
            this.labelX13.Text = "جمع پورسانت :";
            // 
            // txt_sum_pursant
            // 
            this.txt_sum_pursant.Location = new System.Drawing.Point(122, 6);
            this.txt_sum_pursant.Name = "txt_sum_pursant";
            this.txt_sum_pursant.Size = new System.Drawing.Size(130, 24);
            this.txt_sum_pursant.TabIndex = 5;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(894, 36);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(90, 24);
            this.labelX9.Text = "مبلغ فروش :";
            // 
            // txt_sum_mab_forosh_nakhales
            // 
            this.txt_sum_mab_forosh_nakhales.Location = new System.Drawing.Point(778, 36);
            this.txt_sum_mab_forosh_nakhales.Name = "txt_sum_mab_forosh_nakhales";
            this.txt_sum_mab_forosh_nakhales.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_mab_forosh_nakhales.TabIndex = 6;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(682, 36);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(90, 24);
            this.labelX15.Text = "مبلغ برگشتی :";
            // 
            // txt_sum_mab_bargashti
            // 
            this.txt_sum_mab_bargashti.Location = new System.Drawing.Point(566, 36);
            this.txt_sum_mab_bargashti.Name = "txt_sum_mab_bargashti";
            this.txt_sum_mab_bargashti.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_mab_bargashti.TabIndex = 7;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(470, 36);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(90, 24);
            this.labelX14.Text = "مبلغ خالص :";
            // 
            // txt_sum_mab_forosh_khales
            // 
            this.txt_sum_mab_forosh_khales.Location = new System.Drawing.Point(354, 36);
            this.txt_sum_mab_forosh_khales.Name = "txt_sum_mab_forosh_khales";
            this.txt_sum_mab_forosh_khales.Size = new System.Drawing.Size(110, 24);
            this.txt_sum_mab_forosh_khales.TabIndex = 8;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(122, 36);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(130, 28);
            this.Btn_Exit_.TabIndex = 9;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(1000, 192);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 35;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(88, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 11;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(88, 38);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(90, 28);
            this.btn_help.TabIndex = 12;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(2, 6);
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
            this.groupBox1.Controls.Add(this.cmb);
            this.groupBox1.Location = new System.Drawing.Point(184, 6);
            this.groupBox1.Size = new System.Drawing.Size(800, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 34;
            this.groupBox1.Text = "شرط گزارش";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(708, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Text = "از کد کالا :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(602, 20);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 13;
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.Txt_az_cod_kala_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(566, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(480, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "تا کد کالا :";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(374, 20);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 15;
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.Txt_ta_cod_kala_Leave);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(338, 20);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 16;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(262, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 24);
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(186, 20);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(70, 24);
            this.txt_code_anbar.TabIndex = 17;
            // 
            // btn_search_
            // 
            this.btn_search_.Location = new System.Drawing.Point(150, 20);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Size = new System.Drawing.Size(30, 28);
            this.btn_search_.TabIndex = 18;
            this.btn_search_.Text = "...";
            this.btn_search_.Click += new System.EventHandler(this.Btn_search__Click);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(708, 54);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 24);
            this.labelX3.Text = "از کد طرف حساب :";
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(602, 54);
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_az_code_moshtari.TabIndex = 19;
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.Txt_az_code_moshtari_Leave);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(566, 54);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(30, 28);
            this.buttonX2.TabIndex = 20;
            this.buttonX2.Text = "...";
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(480, 54);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "تا کد طرف حساب :";
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(374, 54);
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_code_moshtari.TabIndex = 21;
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.Txt_ta_code_moshtari_Leave);
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(338, 54);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(30, 28);
            this.buttonX6.TabIndex = 22;
            this.buttonX6.Text = "...";
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(262, 54);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 24);
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(186, 54);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(70, 24);
            this.txt_code_visitor.TabIndex = 23;
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(150, 54);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 24;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(708, 88);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 24);
            this.labelX17.Text = "از گروه :";
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(602, 88);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 25;
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(566, 88);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_az_grouh.TabIndex = 26;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(410, 88);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(334, 88);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 24);
            this.labelX18.Text = "تا گروه :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(228, 88);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 27;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(192, 88);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_grouh.TabIndex = 28;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(36, 88);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(708, 122);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 24);
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(602, 122);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 29;
            this.txt_az_date.TypeDateShamsi = true;
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(566, 122);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 28);
            this.buttonX3.TabIndex = 30;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(480, 122);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 24);
            this.labelX6.Text = "تا تاریخ :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(374, 122);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 31;
            this.txt_ta_date.TypeDateShamsi = true;
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(338, 122);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(30, 28);
            this.buttonX7.TabIndex = 32;
            this.buttonX7.Text = "...";
            this.buttonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // cmb
            // 
            this.cmb.Location = new System.Drawing.Point(182, 122);
            this.cmb.Name = "cmb";
            this.cmb.Size = new System.Drawing.Size(150, 24);
            this.cmb.TabIndex = 33;
            this.cmb.Items.AddRange(new object[] {
            this.darsad_khordeh,
            this.darsad_omdeh,
            this.darsad_pakhsh,
            this.rial_khordeh,
            this.rial_omdeh,
            this.rial_pakhsh});
            this.darsad_khordeh.Text = "درصد خرده";
            this.darsad_omdeh.Text = "درصد عمده";
            this.darsad_pakhsh.Text = "درصد پخش";
            this.rial_khordeh.Text = "ریال خرده";
            this.rial_omdeh.Text = "ریال عمده";
            this.rial_pakhsh.Text = "ریال پخش";
            this.cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // frm_rpt_poorsant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_rpt_poorsant";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش پورسانت ویزیتور";
            this.Load += new System.EventHandler(this.Frm_rpt_poorsant_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_sood_kala.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_sood_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
