/*
 * Lays out the stock balance report: filter boxes, buttons, menu and grid.
 */
namespace Classic.form
{
    partial class frm_rpt_mandeh_kala
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_rpt_mandeh_kalaCol7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.dg_rpt_mandeh_kala = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_baha = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_akharin_kharid = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.btn_chart = new DevComponents.DotNetBar.ButtonX();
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
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Alert_rpt = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_rpt_mandeh_kala
            // 
            dg_rpt_mandeh_kalaCol1.FieldName = "cod_kala";
            dg_rpt_mandeh_kalaCol1.HeaderText = "کد کالا";
            dg_rpt_mandeh_kalaCol1.Name = "cod_kala";
            dg_rpt_mandeh_kalaCol1.Width = 100;
            dg_rpt_mandeh_kalaCol2.FieldName = "name_kala";
            dg_rpt_mandeh_kalaCol2.HeaderText = "نام کالا";
            dg_rpt_mandeh_kalaCol2.Name = "name_kala";
            dg_rpt_mandeh_kalaCol2.Width = 220;
            dg_rpt_mandeh_kalaCol3.FieldName = "tedad";
            dg_rpt_mandeh_kalaCol3.HeaderText = "مانده";
            dg_rpt_mandeh_kalaCol3.Name = "tedad";
            dg_rpt_mandeh_kalaCol3.Width = 100;
            dg_rpt_mandeh_kalaCol4.FieldName = "price";
            dg_rpt_mandeh_kalaCol4.HeaderText = "نرخ میانگین";
            dg_rpt_mandeh_kalaCol4.Name = "price";
            dg_rpt_mandeh_kalaCol4.Width = 100;
            dg_rpt_mandeh_kalaCol4.FormatString = "{0:N0}";
            dg_rpt_mandeh_kalaCol5.FieldName = "mab_mot";
            dg_rpt_mandeh_kalaCol5.HeaderText = "مبلغ";
            dg_rpt_mandeh_kalaCol5.Name = "mab_mot";
            dg_rpt_mandeh_kalaCol5.Width = 120;
            dg_rpt_mandeh_kalaCol5.FormatString = "{0:N0}";
            dg_rpt_mandeh_kalaCol6.FieldName = "nerkh_akharin";
            dg_rpt_mandeh_kalaCol6.HeaderText = "نرخ آخرین خرید";
            dg_rpt_mandeh_kalaCol6.Name = "nerkh_akharin";
            dg_rpt_mandeh_kalaCol6.Width = 100;
            dg_rpt_mandeh_kalaCol6.FormatString = "{0:N0}";
            dg_rpt_mandeh_kalaCol7.FieldName = "mab_akhirn";
            dg_rpt_mandeh_kalaCol7.HeaderText = "مبلغ آخرین خرید";
            dg_rpt_mandeh_kalaCol7.Name = "mab_akhirn";
            dg_rpt_mandeh_kalaCol7.Width = 120;
            dg_rpt_mandeh_kalaCol7.FormatString = "{0:N0}";
            this.dg_rpt_mandeh_kala.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dg_rpt_mandeh_kalaCol1,
            dg_rpt_mandeh_kalaCol2,
            dg_rpt_mandeh_kalaCol3,
            dg_rpt_mandeh_kalaCol4,
            dg_rpt_mandeh_kalaCol5,
            dg_rpt_mandeh_kalaCol6,
            dg_rpt_mandeh_kalaCol7});
            this.dg_rpt_mandeh_kala.MasterTemplate.AutoGenerateColumns = false;
            this.dg_rpt_mandeh_kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_rpt_mandeh_kala.Name = "dg_rpt_mandeh_kala";
            this.dg_rpt_mandeh_kala.TabIndex = 0;
            this.dg_rpt_mandeh_kala.ReadOnly = true;
            this.dg_rpt_mandeh_kala.CellMouseMove += this.Dg_rpt_mandeh_kala_CellMouseMove;
            this.dg_rpt_mandeh_kala.CellFormatting += this.dg_rpt_mandeh_kala_CellFormatting;
            this.dg_rpt_mandeh_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_rpt_mandeh_kala_KeyDown);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.txt_sum_baha);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txt_akharin_kharid);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Size = new System.Drawing.Size(1000, 54);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 5;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(904, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(80, 24);
            this.labelX10.Text = "جمع تعداد :";
            // 
            // txt_sum_tedad
            // 
            this.txt_sum_tedad.Location = new System.Drawing.Point(778, 6);
            this.txt_sum_tedad.Name = "txt_sum_tedad";
            this.txt_sum_tedad.Size = new System.Drawing.Size(120, 24);
            this.txt_sum_tedad.TabIndex = 1;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(692, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(80, 24);
            this.labelX12.Text = "جمع مبلغ :";
            // 
            // txt_sum_baha
            // 
            this.txt_sum_baha.Location = new System.Drawing.Point(536, 6);
            this.txt_sum_baha.Name = "txt_sum_baha";
            this.txt_sum_baha.Size = new System.Drawing.Size(150, 24);
            this.txt_sum_baha.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(420, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(110, 24);
            this.labelX3.Text = "جمع آخرین خرید :";
            // 
            // txt_akharin_kharid
            // 
            this.txt_akharin_kharid.Location = new System.Drawing.Point(264, 6);
            this.txt_akharin_kharid.Name = "txt_akharin_kharid";
            this.txt_akharin_kharid.Size = new System.Drawing.Size(150, 24);
            this.txt_akharin_kharid.TabIndex = 3;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(38, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(70, 28);
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.btn_chart);
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(1000, 158);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 27;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(108, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 6;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(108, 38);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(90, 28);
            this._btn_print.TabIndex = 7;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // btn_chart
            // 
            this.btn_chart.Location = new System.Drawing.Point(108, 70);
            this.btn_chart.Name = "btn_chart";
            this.btn_chart.Size = new System.Drawing.Size(90, 28);
            this.btn_chart.TabIndex = 8;
            this.btn_chart.Text = "نمودار";
            this.btn_chart.Click += new System.EventHandler(this.btn_chart_Click);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(22, 6);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(80, 28);
            this.btn_help.TabIndex = 9;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(22, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 48);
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
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_code_visitor);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Location = new System.Drawing.Point(204, 6);
            this.groupBox1.Size = new System.Drawing.Size(780, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 26;
            this.groupBox1.Text = "شرط گزارش";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(688, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 24);
            this.labelX1.Text = "از کد کالا :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(582, 20);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 10;
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.txt_az_cod_kala_Leave);
            this.txt_az_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_cod_kala_KeyDown);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(546, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(460, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 24);
            this.labelX2.Text = "تا کد کالا :";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(354, 20);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 12;
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.txt_ta_cod_kala_Leave);
            this.txt_ta_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_cod_kala_KeyDown);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(318, 20);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 13;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(242, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 24);
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(166, 20);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(70, 24);
            this.txt_code_anbar.TabIndex = 14;
            this.txt_code_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_code_anbar_KeyDown);
            // 
            // btn_search_
            // 
            this.btn_search_.Location = new System.Drawing.Point(130, 20);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Size = new System.Drawing.Size(30, 28);
            this.btn_search_.TabIndex = 15;
            this.btn_search_.Text = "...";
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(688, 54);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 24);
            this.labelX17.Text = "از گروه :";
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(582, 54);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 16;
            this.txt_az_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_grouh_KeyDown);
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(546, 54);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_az_grouh.TabIndex = 17;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(390, 54);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(314, 54);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 24);
            this.labelX18.Text = "تا گروه :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(208, 54);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 18;
            this.txt_ta_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_grouh_KeyDown);
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(172, 54);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_grouh.TabIndex = 19;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(16, 54);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(688, 88);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 24);
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(582, 88);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 20;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_date_KeyDown);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(546, 88);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 28);
            this.buttonX3.TabIndex = 21;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(460, 88);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 24);
            this.labelX6.Text = "تا تاریخ :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(354, 88);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 22;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_date_KeyDown);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(318, 88);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(30, 28);
            this.buttonX7.TabIndex = 23;
            this.buttonX7.Text = "...";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(242, 88);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 24);
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(166, 88);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(70, 24);
            this.txt_code_visitor.TabIndex = 24;
            this.txt_code_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_code_visitor_KeyDown);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(130, 88);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 25;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem,
            this.گزارشاتToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 28;
            this.menuStrip1.ItemClicked += this.menuStrip1_ItemClicked;
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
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
            this.Alert_rpt.CaptionText = "راهنما";
            this.Alert_rpt.ContentText = "با این گزارش مانده تعدادی و ریالی کالاها تا تاریخ داده شده دیده و چاپ می‌شود";
            // 
            // frm_rpt_mandeh_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dg_rpt_mandeh_kala);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_rpt_mandeh_kala";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش مانده کالا";
            this.Load += new System.EventHandler(this.frm_rpt_mandeh_kala_Load);
            this.menuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
