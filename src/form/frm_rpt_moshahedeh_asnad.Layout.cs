/*
 * Lays out the voucher viewer's filters, grid, totals and menus.
 */
namespace Classic.form
{
    partial class frm_rpt_moshahedeh_asnad
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_Col12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.components = new System.ComponentModel.Container();
            this.dg_ = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_asnad_bed = new TextBoxtest.TxtProNet();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_asnad_bes = new TextBoxtest.TxtProNet();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_col = new TextBoxtest.TxtProNet();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_cod_sarfasl = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_cod_sarfasl = new TextBoxtest.TxtProNet();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_sh_sanad = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_sh_sanad = new TextBoxtest.TxtProNet();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_code_taraf = new TextBoxtest.TxtProNet();
            this.btn_az_cod = new DevComponents.DotNetBar.ButtonX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_code_taraf = new TextBoxtest.TxtProNet();
            this.btn_ta_cod = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt_cod_karbar = new TextBoxtest.TxtProNet();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txt_shomareh_check = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date_sanad = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date_sanad = new TextBoxtest.TxtProNet();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.lbl_name_noe_factor = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date_rooz = new TextBoxtest.TxtProNet();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date_rooz = new TextBoxtest.TxtProNet();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date_check = new TextBoxtest.TxtProNet();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date_check = new TextBoxtest.TxtProNet();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.chk__mali = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.pic_arm = new System.Windows.Forms.PictureBox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rd_ghat = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_mov = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_ghat_mov = new Telerik.WinControls.UI.RadRadioButton();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rd_bed = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_bes = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_bed_bes = new Telerik.WinControls.UI.RadRadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفسرفصلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.خـــــــــروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهبصورتجیسونToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تبدیلبهفایلاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg_.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_
            // 
            dg_Col1.FieldName = "sh_sanad";
            dg_Col1.HeaderText = "شماره سند";
            dg_Col1.Name = "sh_sanad";
            dg_Col1.Width = 70;
            dg_Col2.FieldName = "date_sanad";
            dg_Col2.HeaderText = "تاریخ سند";
            dg_Col2.Name = "date_sanad";
            dg_Col2.Width = 80;
            dg_Col3.FieldName = "id_tbl_tafsili_FK";
            dg_Col3.HeaderText = "کد سرفصل";
            dg_Col3.Name = "id_tbl_tafsili_FK";
            dg_Col3.Width = 80;
            dg_Col4.FieldName = "name";
            dg_Col4.HeaderText = "نام سرفصل";
            dg_Col4.Name = "name";
            dg_Col4.Width = 160;
            dg_Col5.FieldName = "des";
            dg_Col5.HeaderText = "شرح";
            dg_Col5.Name = "des";
            dg_Col5.Width = 250;
            dg_Col6.FieldName = "mab_bed";
            dg_Col6.HeaderText = "بدهکار";
            dg_Col6.Name = "mab_bed";
            dg_Col6.Width = 110;
            dg_Col6.FormatString = "{0:N0}";
            dg_Col7.FieldName = "mab_bes";
            dg_Col7.HeaderText = "بستانکار";
            dg_Col7.Name = "mab_bes";
            dg_Col7.Width = 110;
            dg_Col7.FormatString = "{0:N0}";
            dg_Col8.FieldName = "cod_taraf";
            dg_Col8.HeaderText = "طرف حساب";
            dg_Col8.Name = "cod_taraf";
            dg_Col8.Width = 80;
            dg_Col9.FieldName = "shomare_check";
            dg_Col9.HeaderText = "شماره چک";
            dg_Col9.Name = "shomare_check";
            dg_Col9.Width = 80;
            dg_Col10.FieldName = "date_check";
            dg_Col10.HeaderText = "تاریخ چک";
            dg_Col10.Name = "date_check";
            dg_Col10.Width = 80;
            dg_Col11.FieldName = "cod_karbar";
            dg_Col11.HeaderText = "کاربر";
            dg_Col11.Name = "cod_karbar";
            dg_Col11.Width = 70;
            dg_Col12.FieldName = "date_rooz_jari";
            dg_Col12.HeaderText = "تاریخ ثبت";
            dg_Col12.Name = "date_rooz_jari";
            dg_Col12.Width = 80;
            this.dg_.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dg_Col1,
            dg_Col2,
            dg_Col3,
            dg_Col4,
            dg_Col5,
            dg_Col6,
            dg_Col7,
            dg_Col8,
            dg_Col9,
            dg_Col10,
            dg_Col11,
            dg_Col12});
            this.dg_.MasterTemplate.AutoGenerateColumns = false;
            this.dg_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_.Name = "dg_";
            this.dg_.TabIndex = 0;
            this.dg_.ReadOnly = true;
            this.dg_.ContextMenuStrip = this.contextMenuStrip1;
            this.dg_.FilterChanged += this.Dg__FilterChanged;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txt_sum_asnad_bed);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.txt_sum_asnad_bes);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.txt_sum_col);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Size = new System.Drawing.Size(1100, 54);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 5;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(1004, 6);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 24);
            this.labelX9.Text = "جمع بدهکار :";
            // 
            // txt_sum_asnad_bed
            // 
            this.txt_sum_asnad_bed.Location = new System.Drawing.Point(858, 6);
            this.txt_sum_asnad_bed.Name = "txt_sum_asnad_bed";
            this.txt_sum_asnad_bed.Size = new System.Drawing.Size(140, 24);
            this.txt_sum_asnad_bed.TabIndex = 1;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(772, 6);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(80, 24);
            this.labelX11.Text = "جمع بستانکار :";
            // 
            // txt_sum_asnad_bes
            // 
            this.txt_sum_asnad_bes.Location = new System.Drawing.Point(626, 6);
            this.txt_sum_asnad_bes.Name = "txt_sum_asnad_bes";
            this.txt_sum_asnad_bes.Size = new System.Drawing.Size(140, 24);
            this.txt_sum_asnad_bes.TabIndex = 2;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(560, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(60, 24);
            this.labelX12.Text = "مانده :";
            // 
            // txt_sum_col
            // 
            this.txt_sum_col.Location = new System.Drawing.Point(414, 6);
            this.txt_sum_col.Name = "txt_sum_col";
            this.txt_sum_col.Size = new System.Drawing.Size(140, 24);
            this.txt_sum_col.TabIndex = 3;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(268, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(80, 28);
            this.Btn_Exit_.TabIndex = 4;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX21);
            this.groupBox1.Controls.Add(this.txt_az_cod_sarfasl);
            this.groupBox1.Controls.Add(this.buttonX1);
            this.groupBox1.Controls.Add(this.labelX22);
            this.groupBox1.Controls.Add(this.txt_ta_cod_sarfasl);
            this.groupBox1.Controls.Add(this.buttonX2);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_az_sh_sanad);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.txt_ta_sh_sanad);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.txt_az_code_taraf);
            this.groupBox1.Controls.Add(this.btn_az_cod);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.txt_ta_code_taraf);
            this.groupBox1.Controls.Add(this.btn_ta_cod);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txt_cod_karbar);
            this.groupBox1.Controls.Add(this.labelX20);
            this.groupBox1.Controls.Add(this.txt_shomareh_check);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txt_az_date_sanad);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_ta_date_sanad);
            this.groupBox1.Controls.Add(this.buttonX8);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Controls.Add(this.txt_noe_factor);
            this.groupBox1.Controls.Add(this.btn_noe_factor);
            this.groupBox1.Controls.Add(this.lbl_name_noe_factor);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_az_date_rooz);
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.txt_ta_date_rooz);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txt_az_date_check);
            this.groupBox1.Controls.Add(this.buttonX6);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.txt_ta_date_check);
            this.groupBox1.Controls.Add(this.buttonX5);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.txt_az_grouh);
            this.groupBox1.Controls.Add(this.btn_az_grouh);
            this.groupBox1.Controls.Add(this.lbl_az_grouh);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.txt_ta_grouh);
            this.groupBox1.Controls.Add(this.btn_ta_grouh);
            this.groupBox1.Controls.Add(this.lbl_ta_grouh);
            this.groupBox1.Controls.Add(this.chk__mali);
            this.groupBox1.Controls.Add(this.groupPanel2);
            this.groupBox1.Controls.Add(this.groupPanel3);
            this.groupBox1.Controls.Add(this._btn_select);
            this.groupBox1.Controls.Add(this.pic_arm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(1100, 262);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 46;
            this.groupBox1.Text = "شرط گزارش";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(993, 20);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(95, 24);
            this.labelX21.Text = "از کد سرفصل :";
            // 
            // txt_az_cod_sarfasl
            // 
            this.txt_az_cod_sarfasl.Location = new System.Drawing.Point(887, 20);
            this.txt_az_cod_sarfasl.Name = "txt_az_cod_sarfasl";
            this.txt_az_cod_sarfasl.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_sarfasl.TabIndex = 6;
            this.txt_az_cod_sarfasl.Leave += new System.EventHandler(this.Txt_az_cod_sarfasl_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(851, 20);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(30, 28);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(750, 20);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(95, 24);
            this.labelX22.Text = "تا کد سرفصل :";
            // 
            // txt_ta_cod_sarfasl
            // 
            this.txt_ta_cod_sarfasl.Location = new System.Drawing.Point(644, 20);
            this.txt_ta_cod_sarfasl.Name = "txt_ta_cod_sarfasl";
            this.txt_ta_cod_sarfasl.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_sarfasl.TabIndex = 8;
            this.txt_ta_cod_sarfasl.Leave += new System.EventHandler(this.Txt_ta_cod_sarfasl_Leave);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(608, 20);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(30, 28);
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "...";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(512, 20);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 24);
            this.labelX3.Text = "از شماره سند :";
            // 
            // txt_az_sh_sanad
            // 
            this.txt_az_sh_sanad.Location = new System.Drawing.Point(426, 20);
            this.txt_az_sh_sanad.Name = "txt_az_sh_sanad";
            this.txt_az_sh_sanad.Size = new System.Drawing.Size(80, 24);
            this.txt_az_sh_sanad.TabIndex = 10;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(330, 20);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 24);
            this.labelX4.Text = "تا شماره سند :";
            // 
            // txt_ta_sh_sanad
            // 
            this.txt_ta_sh_sanad.Location = new System.Drawing.Point(244, 20);
            this.txt_ta_sh_sanad.Name = "txt_ta_sh_sanad";
            this.txt_ta_sh_sanad.Size = new System.Drawing.Size(80, 24);
            this.txt_ta_sh_sanad.TabIndex = 11;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(993, 54);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(95, 24);
            this.labelX14.Text = "از کد طرف حساب :";
            // 
            // txt_az_code_taraf
            // 
            this.txt_az_code_taraf.Location = new System.Drawing.Point(887, 54);
            this.txt_az_code_taraf.Name = "txt_az_code_taraf";
            this.txt_az_code_taraf.Size = new System.Drawing.Size(100, 24);
            this.txt_az_code_taraf.TabIndex = 12;
            this.txt_az_code_taraf.Leave += new System.EventHandler(this.Txt_az_code_taraf_Leave);
            // 
            // btn_az_cod
            // 
            this.btn_az_cod.Location = new System.Drawing.Point(851, 54);
            this.btn_az_cod.Name = "btn_az_cod";
            this.btn_az_cod.Size = new System.Drawing.Size(30, 28);
            this.btn_az_cod.TabIndex = 13;
            this.btn_az_cod.Text = "...";
            this.btn_az_cod.Click += new System.EventHandler(this.btn_az_cod_Click);
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(750, 54);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(95, 24);
            this.labelX13.Text = "تا کد طرف حساب :";
            // 
            // txt_ta_code_taraf
            // 
            this.txt_ta_code_taraf.Location = new System.Drawing.Point(644, 54);
            this.txt_ta_code_taraf.Name = "txt_ta_code_taraf";
            this.txt_ta_code_taraf.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_code_taraf.TabIndex = 14;
            this.txt_ta_code_taraf.Leave += new System.EventHandler(this.Txt_ta_code_taraf_Leave);
            // 
            // btn_ta_cod
            // 
            this.btn_ta_cod.Location = new System.Drawing.Point(608, 54);
            this.btn_ta_cod.Name = "btn_ta_cod";
            this.btn_ta_cod.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_cod.TabIndex = 15;
            this.btn_ta_cod.Text = "...";
            this.btn_ta_cod.Click += new System.EventHandler(this.btn_ta_cod_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(512, 54);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 24);
            this.labelX7.Text = "کد کاربر :";
            // 
            // txt_cod_karbar
            // 
            this.txt_cod_karbar.Location = new System.Drawing.Point(426, 54);
            this.txt_cod_karbar.Name = "txt_cod_karbar";
            this.txt_cod_karbar.Size = new System.Drawing.Size(80, 24);
            this.txt_cod_karbar.TabIndex = 16;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(330, 54);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(90, 24);
            this.labelX20.Text = "شماره چک :";
            // 
            // txt_shomareh_check
            // 
            this.txt_shomareh_check.Location = new System.Drawing.Point(244, 54);
            this.txt_shomareh_check.Name = "txt_shomareh_check";
            this.txt_shomareh_check.Size = new System.Drawing.Size(80, 24);
            this.txt_shomareh_check.TabIndex = 17;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(993, 88);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 24);
            this.labelX1.Text = "از تاریخ سند :";
            // 
            // txt_az_date_sanad
            // 
            this.txt_az_date_sanad.Location = new System.Drawing.Point(887, 88);
            this.txt_az_date_sanad.Name = "txt_az_date_sanad";
            this.txt_az_date_sanad.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date_sanad.TabIndex = 18;
            this.txt_az_date_sanad.TypeDateShamsi = true;
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(851, 88);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(30, 28);
            this.buttonX7.TabIndex = 19;
            this.buttonX7.Text = "...";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(750, 88);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 24);
            this.labelX2.Text = "تا تاریخ سند :";
            // 
            // txt_ta_date_sanad
            // 
            this.txt_ta_date_sanad.Location = new System.Drawing.Point(644, 88);
            this.txt_ta_date_sanad.Name = "txt_ta_date_sanad";
            this.txt_ta_date_sanad.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date_sanad.TabIndex = 20;
            this.txt_ta_date_sanad.TypeDateShamsi = true;
            // 
            // buttonX8
            // 
            this.buttonX8.Location = new System.Drawing.Point(608, 88);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(30, 28);
            this.buttonX8.TabIndex = 21;
            this.buttonX8.Text = "...";
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(512, 88);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(90, 24);
            this.labelX15.Text = "نوع فاکتور :";
            // 
            // txt_noe_factor
            // 
            this.txt_noe_factor.Location = new System.Drawing.Point(426, 88);
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(80, 24);
            this.txt_noe_factor.TabIndex = 22;
            this.txt_noe_factor.Leave += new System.EventHandler(this.txt_noe_factor_Leave);
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.Location = new System.Drawing.Point(390, 88);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Size = new System.Drawing.Size(30, 28);
            this.btn_noe_factor.TabIndex = 23;
            this.btn_noe_factor.Text = "...";
            this.btn_noe_factor.Click += new System.EventHandler(this.btn_noe_factor_Click);
            // 
            // lbl_name_noe_factor
            // 
            this.lbl_name_noe_factor.Location = new System.Drawing.Point(264, 88);
            this.lbl_name_noe_factor.Name = "lbl_name_noe_factor";
            this.lbl_name_noe_factor.Size = new System.Drawing.Size(120, 24);
            this.lbl_name_noe_factor.Text = "";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(993, 122);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(95, 24);
            this.labelX8.Text = "از تاریخ ثبت :";
            // 
            // txt_az_date_rooz
            // 
            this.txt_az_date_rooz.Location = new System.Drawing.Point(887, 122);
            this.txt_az_date_rooz.Name = "txt_az_date_rooz";
            this.txt_az_date_rooz.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date_rooz.TabIndex = 24;
            this.txt_az_date_rooz.TypeDateShamsi = true;
            this.txt_az_date_rooz.Text = "13__/__/__";
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(851, 122);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(30, 28);
            this.buttonX3.TabIndex = 25;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.ButtonX3_Click);
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(750, 122);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(95, 24);
            this.labelX10.Text = "تا تاریخ ثبت :";
            // 
            // txt_ta_date_rooz
            // 
            this.txt_ta_date_rooz.Location = new System.Drawing.Point(644, 122);
            this.txt_ta_date_rooz.Name = "txt_ta_date_rooz";
            this.txt_ta_date_rooz.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date_rooz.TabIndex = 26;
            this.txt_ta_date_rooz.TypeDateShamsi = true;
            this.txt_ta_date_rooz.Text = "13__/__/__";
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(608, 122);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(30, 28);
            this.buttonX4.TabIndex = 27;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.ButtonX4_Click);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(512, 122);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 24);
            this.labelX5.Text = "از تاریخ چک :";
            // 
            // txt_az_date_check
            // 
            this.txt_az_date_check.Location = new System.Drawing.Point(426, 122);
            this.txt_az_date_check.Name = "txt_az_date_check";
            this.txt_az_date_check.Size = new System.Drawing.Size(80, 24);
            this.txt_az_date_check.TabIndex = 28;
            this.txt_az_date_check.TypeDateShamsi = true;
            this.txt_az_date_check.Text = "13__/__/__";
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(390, 122);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(30, 28);
            this.buttonX6.TabIndex = 29;
            this.buttonX6.Text = "...";
            this.buttonX6.Click += new System.EventHandler(this.ButtonX6_Click);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(294, 122);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 24);
            this.labelX6.Text = "تا تاریخ چک :";
            // 
            // txt_ta_date_check
            // 
            this.txt_ta_date_check.Location = new System.Drawing.Point(208, 122);
            this.txt_ta_date_check.Name = "txt_ta_date_check";
            this.txt_ta_date_check.Size = new System.Drawing.Size(80, 24);
            this.txt_ta_date_check.TabIndex = 30;
            this.txt_ta_date_check.TypeDateShamsi = true;
            this.txt_ta_date_check.Text = "13__/__/__";
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(172, 122);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(30, 28);
            this.buttonX5.TabIndex = 31;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.ButtonX5_Click);
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(993, 156);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(95, 24);
            this.labelX17.Text = "از گروه :";
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(887, 156);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 32;
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(851, 156);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_az_grouh.TabIndex = 33;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.Btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(715, 156);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(130, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(639, 156);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 24);
            this.labelX18.Text = "تا گروه :";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(533, 156);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 34;
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(497, 156);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(30, 28);
            this.btn_ta_grouh.TabIndex = 35;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.Btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(361, 156);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(130, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // chk__mali
            // 
            this.chk__mali.Location = new System.Drawing.Point(225, 156);
            this.chk__mali.Name = "chk__mali";
            this.chk__mali.Size = new System.Drawing.Size(130, 24);
            this.chk__mali.TabIndex = 36;
            this.chk__mali.Text = "فاکتورهای مالیاتی";
            this.chk__mali.CheckedChanged += this.chk__mali_CheckValueChanged;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(146, 190);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 37;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // pic_arm
            // 
            this.pic_arm.Location = new System.Drawing.Point(80, 190);
            this.pic_arm.Name = "pic_arm";
            this.pic_arm.Size = new System.Drawing.Size(60, 40);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.rd_ghat);
            this.groupPanel2.Controls.Add(this.rd_mov);
            this.groupPanel2.Controls.Add(this.rd_ghat_mov);
            this.groupPanel2.Location = new System.Drawing.Point(668, 190);
            this.groupPanel2.Size = new System.Drawing.Size(420, 52);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 41;
            // 
            // rd_ghat
            // 
            this.rd_ghat.Location = new System.Drawing.Point(274, 6);
            this.rd_ghat.Name = "rd_ghat";
            this.rd_ghat.Size = new System.Drawing.Size(130, 24);
            this.rd_ghat.TabIndex = 38;
            this.rd_ghat.Text = "قطعی";
            // 
            // rd_mov
            // 
            this.rd_mov.Location = new System.Drawing.Point(138, 6);
            this.rd_mov.Name = "rd_mov";
            this.rd_mov.Size = new System.Drawing.Size(130, 24);
            this.rd_mov.TabIndex = 39;
            this.rd_mov.Text = "موقت";
            // 
            // rd_ghat_mov
            // 
            this.rd_ghat_mov.Location = new System.Drawing.Point(2, 6);
            this.rd_ghat_mov.Name = "rd_ghat_mov";
            this.rd_ghat_mov.Size = new System.Drawing.Size(130, 24);
            this.rd_ghat_mov.TabIndex = 40;
            this.rd_ghat_mov.Text = "قطعی و موقت";
            this.rd_ghat_mov.Checked = true;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.rd_bed);
            this.groupPanel3.Controls.Add(this.rd_bes);
            this.groupPanel3.Controls.Add(this.rd_bed_bes);
            this.groupPanel3.Location = new System.Drawing.Point(242, 190);
            this.groupPanel3.Size = new System.Drawing.Size(420, 52);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.TabIndex = 45;
            // 
            // rd_bed
            // 
            this.rd_bed.Location = new System.Drawing.Point(274, 6);
            this.rd_bed.Name = "rd_bed";
            this.rd_bed.Size = new System.Drawing.Size(130, 24);
            this.rd_bed.TabIndex = 42;
            this.rd_bed.Text = "بدهکار";
            // 
            // rd_bes
            // 
            this.rd_bes.Location = new System.Drawing.Point(138, 6);
            this.rd_bes.Name = "rd_bes";
            this.rd_bes.Size = new System.Drawing.Size(130, 24);
            this.rd_bes.TabIndex = 43;
            this.rd_bes.Text = "بستانکار";
            // 
            // rd_bed_bes
            // 
            this.rd_bed_bes.Location = new System.Drawing.Point(2, 6);
            this.rd_bed_bes.Name = "rd_bed_bes";
            this.rd_bed_bes.Size = new System.Drawing.Size(130, 24);
            this.rd_bed_bes.TabIndex = 44;
            this.rd_bed_bes.Text = "بدهکار و بستانکار";
            this.rd_bed_bes.Checked = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem,
            this.ذخیرهToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 47;
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهسندToolStripMenuItem,
            this.تعریفسرفصلToolStripMenuItem,
            this.toolStripMenuItem1,
            this.خـــــــــروجToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // ورودبهسندToolStripMenuItem
            // 
            this.ورودبهسندToolStripMenuItem.Name = "ورودبهسندToolStripMenuItem";
            this.ورودبهسندToolStripMenuItem.Text = "ورود به سند";
            this.ورودبهسندToolStripMenuItem.Click += new System.EventHandler(this.ورودبهسندToolStripMenuItem_Click);
            // 
            // تعریفسرفصلToolStripMenuItem
            // 
            this.تعریفسرفصلToolStripMenuItem.Name = "تعریفسرفصلToolStripMenuItem";
            this.تعریفسرفصلToolStripMenuItem.Text = "تعریف سرفصل";
            this.تعریفسرفصلToolStripMenuItem.Click += new System.EventHandler(this.تعریفسرفصلToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // خـــــــــروجToolStripMenuItem
            // 
            this.خـــــــــروجToolStripMenuItem.Name = "خـــــــــروجToolStripMenuItem";
            this.خـــــــــروجToolStripMenuItem.Text = "خروج";
            this.خـــــــــروجToolStripMenuItem.Click += new System.EventHandler(this.خـــــــــروجToolStripMenuItem_Click);
            // 
            // ذخیرهToolStripMenuItem
            // 
            this.ذخیرهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ذخیرهبصورتجیسونToolStripMenuItem,
            this.تبدیلبهفایلاکسلToolStripMenuItem});
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.Text = "ذخیره";
            // 
            // ذخیرهبصورتجیسونToolStripMenuItem
            // 
            this.ذخیرهبصورتجیسونToolStripMenuItem.Name = "ذخیرهبصورتجیسونToolStripMenuItem";
            this.ذخیرهبصورتجیسونToolStripMenuItem.Text = "ذخیره به صورت جیسون";
            this.ذخیرهبصورتجیسونToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهبصورتجیسونToolStripMenuItem_Click);
            // 
            // تبدیلبهفایلاکسلToolStripMenuItem
            // 
            this.تبدیلبهفایلاکسلToolStripMenuItem.Name = "تبدیلبهفایلاکسلToolStripMenuItem";
            this.تبدیلبهفایلاکسلToolStripMenuItem.Text = "تبدیل به فایل اکسل";
            this.تبدیلبهفایلاکسلToolStripMenuItem.Click += new System.EventHandler(this.تبدیلبهفایلاکسلToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "عملکرد حساب";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // frm_rpt_moshahedeh_asnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.Controls.Add(this.dg_);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_rpt_moshahedeh_asnad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده اسناد";
            this.Load += new System.EventHandler(this.Frm_rpt_moshahedeh_asnad_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
