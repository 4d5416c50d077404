namespace Classic.form
{
    partial class frm_rpt_mandeh_forosh
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dg_rpt_mandeh_kala = new System.Windows.Forms.DataGridView();
            this.cod_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zirvahed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Akharin_kharid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_khordeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_omdeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nerkh_pakhsh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_tedad = new TextBoxtest.TxtProNet();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_baha = new TextBoxtest.TxtProNet();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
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
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_t_1 = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_t_2 = new TextBoxtest.TxtProNet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtProNet1 = new TextBoxtest.TxtProNet();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_rpt_mandeh_kala
            // 
            this.cod_kala.DataPropertyName = "cod_kala";
            this.cod_kala.HeaderText = "کد کالا";
            this.cod_kala.Name = "cod_kala";
            this.cod_kala.Width = 100;
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.Name = "name_kala";
            this.name_kala.Width = 220;
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "مانده";
            this.tedad.Name = "tedad";
            this.tedad.Width = 100;
            this.zirvahed.DataPropertyName = "zirvahed";
            this.zirvahed.HeaderText = "زیر واحد";
            this.zirvahed.Name = "zirvahed";
            this.zirvahed.Width = 70;
            this.Akharin_kharid.DataPropertyName = "Akharin_kharid";
            this.Akharin_kharid.HeaderText = "آخرین خرید";
            this.Akharin_kharid.Name = "Akharin_kharid";
            this.Akharin_kharid.Width = 100;
            this.nerkh_khordeh.DataPropertyName = "nerkh_khordeh";
            this.nerkh_khordeh.HeaderText = "نرخ";
            this.nerkh_khordeh.Name = "nerkh_khordeh";
            this.nerkh_khordeh.Width = 100;
            this.nerkh_omdeh.DataPropertyName = "nerkh_omdeh";
            this.nerkh_omdeh.HeaderText = "نرخ";
            this.nerkh_omdeh.Name = "nerkh_omdeh";
            this.nerkh_omdeh.Width = 100;
            this.nerkh_pakhsh.DataPropertyName = "nerkh_pakhsh";
            this.nerkh_pakhsh.HeaderText = "نرخ";
            this.nerkh_pakhsh.Name = "nerkh_pakhsh";
            this.nerkh_pakhsh.Width = 100;
            this.dg_rpt_mandeh_kala.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_kala,
            this.name_kala,
            this.tedad,
            this.zirvahed,
            this.Akharin_kharid,
            this.nerkh_khordeh,
            this.nerkh_omdeh,
            this.nerkh_pakhsh});
            this.dg_rpt_mandeh_kala.AllowUserToAddRows = false;
            this.dg_rpt_mandeh_kala.AllowUserToDeleteRows = false;
            this.dg_rpt_mandeh_kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_rpt_mandeh_kala.Name = "dg_rpt_mandeh_kala";
            this.dg_rpt_mandeh_kala.TabIndex = 0;
            this.dg_rpt_mandeh_kala.ReadOnly = true;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.txt_sum_tedad);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.txt_sum_baha);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Size = new System.Drawing.Size(1000, 50);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 3;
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
            this.labelX12.Text = "جمع بها :";
            // 
            // txt_sum_baha
            // 
            this.txt_sum_baha.Location = new System.Drawing.Point(536, 6);
            this.txt_sum_baha.Name = "txt_sum_baha";
            this.txt_sum_baha.Size = new System.Drawing.Size(150, 24);
            this.txt_sum_baha.TabIndex = 2;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this._btn_select);
            this.groupPanel3.Controls.Add(this._btn_print);
            this.groupPanel3.Controls.Add(this.btn_help);
            this.groupPanel3.Controls.Add(this.buttonX2);
            this.groupPanel3.Controls.Add(this.Btn_Exit_);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel3.Size = new System.Drawing.Size(1000, 54);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.TabIndex = 9;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(894, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 4;
            this._btn_select.Text = "مشاهده";
            this._btn_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this._btn_select_KeyDown);
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(798, 6);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(90, 28);
            this._btn_print.TabIndex = 5;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(722, 6);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(70, 28);
            this.btn_help.TabIndex = 6;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(646, 6);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(70, 28);
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.ButtonX2_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(570, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(70, 28);
            this.Btn_Exit_.TabIndex = 8;
            this.Btn_Exit_.Text = "خروج";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_az_cod_kala);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txt_ta_cod_kala);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txt_code_anbar);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txt_code_visitor);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.txt_az_grouh);
            this.groupPanel1.Controls.Add(this.btn_az_grouh);
            this.groupPanel1.Controls.Add(this.lbl_az_grouh);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.txt_ta_grouh);
            this.groupPanel1.Controls.Add(this.btn_ta_grouh);
            this.groupPanel1.Controls.Add(this.lbl_ta_grouh);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.pictureBox1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(1000, 154);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 27;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(894, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 24);
            this.labelX1.Text = "از کد کالا :";
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(788, 6);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 10;
            this.txt_az_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_cod_kala_KeyDown);
            this.txt_az_cod_kala.Leave += this.TxtProNet6_Leave;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(752, 6);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.ButtonX1_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(656, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 24);
            this.labelX2.Text = "تا کد کالا :";
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(550, 6);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 12;
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.Txt_ta_cod_kala_Leave);
            this.txt_ta_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_cod_kala_KeyDown);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(514, 6);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 13;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(438, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 24);
            this.labelX7.Text = "کد انبار :";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(362, 6);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(70, 24);
            this.txt_code_anbar.TabIndex = 14;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(276, 6);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 24);
            this.labelX8.Text = "کد ویزیتور :";
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(200, 6);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(70, 24);
            this.txt_code_visitor.TabIndex = 15;
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(164, 6);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 16;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(894, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(90, 24);
            this.labelX17.Text = "از گروه :";
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(788, 40);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 17;
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(752, 40);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_az_grouh.TabIndex = 18;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(596, 40);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(520, 40);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 24);
            this.labelX18.Text = "تا گروه :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(414, 40);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 19;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(378, 40);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_grouh.TabIndex = 20;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(222, 40);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(150, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(894, 74);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 24);
            this.labelX5.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(788, 74);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 21;
            this.txt_az_date.TypeDateShamsi = true;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(60, 74);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(150, 24);
            this.labelX14.Text = "مانده کالا با نرخ فروش";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 74);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_t_1);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_t_2);
            this.groupBox1.Location = new System.Drawing.Point(452, 74);
            this.groupBox1.Size = new System.Drawing.Size(330, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 24;
            this.groupBox1.Text = "تعداد";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(258, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 24);
            this.labelX3.Text = "تعداد :";
            // 
            // txt_t_1
            // 
            this.txt_t_1.Location = new System.Drawing.Point(172, 20);
            this.txt_t_1.Name = "txt_t_1";
            this.txt_t_1.Size = new System.Drawing.Size(80, 24);
            this.txt_t_1.TabIndex = 22;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(86, 20);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 24);
            this.labelX4.Text = "تعداد جزء :";
            // 
            // txt_t_2
            // 
            this.txt_t_2.Location = new System.Drawing.Point(0, 20);
            this.txt_t_2.Name = "txt_t_2";
            this.txt_t_2.Size = new System.Drawing.Size(80, 24);
            this.txt_t_2.TabIndex = 23;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.txtProNet1);
            this.groupBox2.Location = new System.Drawing.Point(216, 74);
            this.groupBox2.Size = new System.Drawing.Size(230, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 26;
            this.groupBox2.Text = "شرح";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(178, 20);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(40, 24);
            this.labelX6.Text = "شرح :";
            // 
            // txtProNet1
            // 
            this.txtProNet1.Location = new System.Drawing.Point(12, 20);
            this.txtProNet1.Name = "txtProNet1";
            this.txtProNet1.Size = new System.Drawing.Size(160, 24);
            this.txtProNet1.TabIndex = 25;
            // 
            // frm_rpt_mandeh_forosh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dg_rpt_mandeh_kala);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_rpt_mandeh_forosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مانده کالا با نرخ فروش";
            this.Load += new System.EventHandler(this.Frm_rpt_mandeh_forosh_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_rpt_mandeh_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
