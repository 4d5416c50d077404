/*
 * Builds the filter panel, a grid with a selection checkbox column and the menus, and wires
 * control events to handlers.
 */
namespace Classic.form
{
    partial class Kartable_Anbar
    {
        /// <summary>
        /// Layout stays suspended while controls are added and is resumed only at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn dgColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dgColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.dg = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_noe_factor = new TextBoxtest.TxtProNet();
            this.btn_noe_factor = new DevComponents.DotNetBar.ButtonX();
            this.lbl = new DevComponents.DotNetBar.LabelX();
            this.txt_code_anbar = new TextBoxtest.TxtProNet();
            this.btn_search_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_code_visitor = new TextBoxtest.TxtProNet();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_cod_kala = new TextBoxtest.TxtProNet();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_code_moshtari = new TextBoxtest.TxtProNet();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.txt_az_Time = new TextBoxtest.TxtProNet();
            this.txt_ta_Time = new TextBoxtest.TxtProNet();
            this.txt_az_sh_factor = new TextBoxtest.TxtProNet();
            this.txt_ta_sh_factor = new TextBoxtest.TxtProNet();
            this.txt_sharh = new TextBoxtest.TxtProNet();
            this.txt_az_grouh = new TextBoxtest.TxtProNet();
            this.btn_az_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_az_grouh = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_grouh = new TextBoxtest.TxtProNet();
            this.btn_ta_grouh = new DevComponents.DotNetBar.ButtonX();
            this.lbl_ta_grouh = new DevComponents.DotNetBar.LabelX();
            this.txt_Inty = new TextBoxtest.TxtProNet();
            this.txt_Inp = new TextBoxtest.TxtProNet();
            this.txt_Setm = new TextBoxtest.TxtProNet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_asli = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_eslahi = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_ebtali = new Telerik.WinControls.UI.RadRadioButton();
            this.rd_bargashti = new Telerik.WinControls.UI.RadRadioButton();
            this.chk_allItems = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.عملیاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتسامانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سریالجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهفاکتورهایانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپفاکتورفرمهایانتخابیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهبصورتاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg
            // 
            dgColumn1.FieldName = "selected_factor";
            dgColumn1.HeaderText = "انتخاب";
            dgColumn1.Name = "selected_factor";
            dgColumn1.Width = 50;
            dgColumn2.FieldName = "id_tbl_factor";
            dgColumn2.HeaderText = "شناسه";
            dgColumn2.Name = "id_tbl_factor";
            dgColumn2.ReadOnly = true;
            dgColumn2.Width = 70;
            dgColumn3.FieldName = "sh_factor";
            dgColumn3.HeaderText = "شماره فاکتور";
            dgColumn3.Name = "sh_factor";
            dgColumn3.ReadOnly = true;
            dgColumn3.Width = 100;
            dgColumn4.FieldName = "date_factor";
            dgColumn4.HeaderText = "تاریخ";
            dgColumn4.Name = "date_factor";
            dgColumn4.ReadOnly = true;
            dgColumn4.Width = 100;
            dgColumn5.FieldName = "Time";
            dgColumn5.HeaderText = "ساعت";
            dgColumn5.Name = "Time";
            dgColumn5.ReadOnly = true;
            dgColumn5.Width = 80;
            dgColumn6.FieldName = "cod_taraf";
            dgColumn6.HeaderText = "کد طرف حساب";
            dgColumn6.Name = "cod_taraf";
            dgColumn6.ReadOnly = true;
            dgColumn6.Width = 100;
            this.dg.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dgColumn1,
            dgColumn2,
            dgColumn3,
            dgColumn4,
            dgColumn5,
            dgColumn6});
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Name = "dg";
            this.dg.TabIndex = 2;
            this.dg.Click += new System.EventHandler(this.dg_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txt_noe_factor);
            this.groupPanel1.Controls.Add(this.btn_noe_factor);
            this.groupPanel1.Controls.Add(this.lbl);
            this.groupPanel1.Controls.Add(this.txt_code_anbar);
            this.groupPanel1.Controls.Add(this.btn_search_);
            this.groupPanel1.Controls.Add(this.txt_code_visitor);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.txt_az_cod_kala);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.txt_ta_cod_kala);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.txt_az_code_moshtari);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.txt_ta_code_moshtari);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.buttonX7);
            this.groupPanel1.Controls.Add(this.txt_az_Time);
            this.groupPanel1.Controls.Add(this.txt_ta_Time);
            this.groupPanel1.Controls.Add(this.txt_az_sh_factor);
            this.groupPanel1.Controls.Add(this.txt_ta_sh_factor);
            this.groupPanel1.Controls.Add(this.txt_sharh);
            this.groupPanel1.Controls.Add(this.txt_az_grouh);
            this.groupPanel1.Controls.Add(this.btn_az_grouh);
            this.groupPanel1.Controls.Add(this.lbl_az_grouh);
            this.groupPanel1.Controls.Add(this.txt_ta_grouh);
            this.groupPanel1.Controls.Add(this.btn_ta_grouh);
            this.groupPanel1.Controls.Add(this.lbl_ta_grouh);
            this.groupPanel1.Controls.Add(this.txt_Inty);
            this.groupPanel1.Controls.Add(this.txt_Inp);
            this.groupPanel1.Controls.Add(this.txt_Setm);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this.chk_allItems);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this.btn_help);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1000, 225);
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "جستجو";
            // 
            // txt_noe_factor
            // 
            this.txt_noe_factor.Location = new System.Drawing.Point(880, 8);
            this.txt_noe_factor.Name = "txt_noe_factor";
            this.txt_noe_factor.Size = new System.Drawing.Size(100, 24);
            this.txt_noe_factor.TabIndex = 3;
            this.txt_noe_factor.TypeNumricOnly = true;
            this.txt_noe_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_noe_factor_KeyDown);
            // 
            // btn_noe_factor
            // 
            this.btn_noe_factor.Location = new System.Drawing.Point(850, 8);
            this.btn_noe_factor.Name = "btn_noe_factor";
            this.btn_noe_factor.Size = new System.Drawing.Size(26, 24);
            this.btn_noe_factor.TabIndex = 4;
            this.btn_noe_factor.Text = "...";
            this.btn_noe_factor.Click += new System.EventHandler(this.btn_noe_factor_Click);
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(700, 8);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(145, 24);
            this.lbl.Text = "";
            // 
            // txt_code_anbar
            // 
            this.txt_code_anbar.Location = new System.Drawing.Point(580, 8);
            this.txt_code_anbar.Name = "txt_code_anbar";
            this.txt_code_anbar.Size = new System.Drawing.Size(100, 24);
            this.txt_code_anbar.TabIndex = 5;
            this.txt_code_anbar.TypeNumricOnly = true;
            // 
            // btn_search_
            // 
            this.btn_search_.Location = new System.Drawing.Point(550, 8);
            this.btn_search_.Name = "btn_search_";
            this.btn_search_.Size = new System.Drawing.Size(26, 24);
            this.btn_search_.TabIndex = 6;
            this.btn_search_.Text = "...";
            this.btn_search_.Click += new System.EventHandler(this.btn_search__Click);
            // 
            // txt_code_visitor
            // 
            this.txt_code_visitor.Location = new System.Drawing.Point(420, 8);
            this.txt_code_visitor.Name = "txt_code_visitor";
            this.txt_code_visitor.Size = new System.Drawing.Size(100, 24);
            this.txt_code_visitor.TabIndex = 7;
            this.txt_code_visitor.TypeNumricOnly = true;
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(390, 8);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(26, 24);
            this.buttonX4.TabIndex = 8;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // txt_az_cod_kala
            // 
            this.txt_az_cod_kala.Location = new System.Drawing.Point(880, 38);
            this.txt_az_cod_kala.Name = "txt_az_cod_kala";
            this.txt_az_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_az_cod_kala.TabIndex = 9;
            this.txt_az_cod_kala.TypeNumricOnly = true;
            this.txt_az_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_cod_kala_KeyDown);
            this.txt_az_cod_kala.Leave += new System.EventHandler(this.txt_az_cod_kala_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(850, 38);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(26, 24);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txt_ta_cod_kala
            // 
            this.txt_ta_cod_kala.Location = new System.Drawing.Point(740, 38);
            this.txt_ta_cod_kala.Name = "txt_ta_cod_kala";
            this.txt_ta_cod_kala.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_cod_kala.TabIndex = 11;
            this.txt_ta_cod_kala.TypeNumricOnly = true;
            this.txt_ta_cod_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_cod_kala_KeyDown);
            this.txt_ta_cod_kala.Leave += new System.EventHandler(this.txt_ta_cod_kala_Leave);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(710, 38);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(26, 24);
            this.buttonX5.TabIndex = 12;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // txt_az_code_moshtari
            // 
            this.txt_az_code_moshtari.Location = new System.Drawing.Point(580, 38);
            this.txt_az_code_moshtari.Name = "txt_az_code_moshtari";
            this.txt_az_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_az_code_moshtari.TabIndex = 13;
            this.txt_az_code_moshtari.TypeNumricOnly = true;
            this.txt_az_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_code_moshtari_KeyDown);
            this.txt_az_code_moshtari.Leave += new System.EventHandler(this.txt_az_code_moshtari_Leave);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(550, 38);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(26, 24);
            this.buttonX2.TabIndex = 14;
            this.buttonX2.Text = "...";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // txt_ta_code_moshtari
            // 
            this.txt_ta_code_moshtari.Location = new System.Drawing.Point(420, 38);
            this.txt_ta_code_moshtari.Name = "txt_ta_code_moshtari";
            this.txt_ta_code_moshtari.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_code_moshtari.TabIndex = 15;
            this.txt_ta_code_moshtari.TypeNumricOnly = true;
            this.txt_ta_code_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_code_moshtari_KeyDown);
            this.txt_ta_code_moshtari.Leave += new System.EventHandler(this.txt_ta_code_moshtari_Leave);
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(390, 38);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(26, 24);
            this.buttonX6.TabIndex = 16;
            this.buttonX6.Text = "...";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(880, 68);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 17;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_date_KeyDown);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(850, 68);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(26, 24);
            this.buttonX3.TabIndex = 18;
            this.buttonX3.Text = "...";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(740, 68);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 19;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_date_KeyDown);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(710, 68);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(26, 24);
            this.buttonX7.TabIndex = 20;
            this.buttonX7.Text = "...";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // txt_az_Time
            // 
            this.txt_az_Time.Location = new System.Drawing.Point(580, 68);
            this.txt_az_Time.Name = "txt_az_Time";
            this.txt_az_Time.Size = new System.Drawing.Size(100, 24);
            this.txt_az_Time.TabIndex = 21;
            // 
            // txt_ta_Time
            // 
            this.txt_ta_Time.Location = new System.Drawing.Point(420, 68);
            this.txt_ta_Time.Name = "txt_ta_Time";
            this.txt_ta_Time.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_Time.TabIndex = 22;
            this.txt_ta_Time.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_Time_KeyDown);
            // 
            // txt_az_sh_factor
            // 
            this.txt_az_sh_factor.Location = new System.Drawing.Point(880, 98);
            this.txt_az_sh_factor.Name = "txt_az_sh_factor";
            this.txt_az_sh_factor.Size = new System.Drawing.Size(100, 24);
            this.txt_az_sh_factor.TabIndex = 23;
            this.txt_az_sh_factor.TypeNumricOnly = true;
            this.txt_az_sh_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_sh_factor_KeyDown);
            // 
            // txt_ta_sh_factor
            // 
            this.txt_ta_sh_factor.Location = new System.Drawing.Point(740, 98);
            this.txt_ta_sh_factor.Name = "txt_ta_sh_factor";
            this.txt_ta_sh_factor.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_sh_factor.TabIndex = 24;
            this.txt_ta_sh_factor.TypeNumricOnly = true;
            this.txt_ta_sh_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_sh_factor_KeyDown);
            // 
            // txt_sharh
            // 
            this.txt_sharh.Location = new System.Drawing.Point(390, 98);
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(290, 24);
            this.txt_sharh.TabIndex = 25;
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sharh_KeyDown);
            // 
            // txt_az_grouh
            // 
            this.txt_az_grouh.Location = new System.Drawing.Point(880, 128);
            this.txt_az_grouh.Name = "txt_az_grouh";
            this.txt_az_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_grouh.TabIndex = 26;
            this.txt_az_grouh.TypeNumricOnly = true;
            this.txt_az_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_az_grouh_KeyDown);
            // 
            // btn_az_grouh
            // 
            this.btn_az_grouh.Location = new System.Drawing.Point(850, 128);
            this.btn_az_grouh.Name = "btn_az_grouh";
            this.btn_az_grouh.Size = new System.Drawing.Size(26, 24);
            this.btn_az_grouh.TabIndex = 27;
            this.btn_az_grouh.Text = "...";
            this.btn_az_grouh.Click += new System.EventHandler(this.btn_az_grouh_Click);
            // 
            // lbl_az_grouh
            // 
            this.lbl_az_grouh.Location = new System.Drawing.Point(700, 128);
            this.lbl_az_grouh.Name = "lbl_az_grouh";
            this.lbl_az_grouh.Size = new System.Drawing.Size(145, 24);
            this.lbl_az_grouh.Text = "";
            // 
            // txt_ta_grouh
            // 
            this.txt_ta_grouh.Location = new System.Drawing.Point(580, 128);
            this.txt_ta_grouh.Name = "txt_ta_grouh";
            this.txt_ta_grouh.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_grouh.TabIndex = 28;
            this.txt_ta_grouh.TypeNumricOnly = true;
            this.txt_ta_grouh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ta_grouh_KeyDown);
            // 
            // btn_ta_grouh
            // 
            this.btn_ta_grouh.Location = new System.Drawing.Point(550, 128);
            this.btn_ta_grouh.Name = "btn_ta_grouh";
            this.btn_ta_grouh.Size = new System.Drawing.Size(26, 24);
            this.btn_ta_grouh.TabIndex = 29;
            this.btn_ta_grouh.Text = "...";
            this.btn_ta_grouh.Click += new System.EventHandler(this.btn_ta_grouh_Click);
            // 
            // lbl_ta_grouh
            // 
            this.lbl_ta_grouh.Location = new System.Drawing.Point(390, 128);
            this.lbl_ta_grouh.Name = "lbl_ta_grouh";
            this.lbl_ta_grouh.Size = new System.Drawing.Size(155, 24);
            this.lbl_ta_grouh.Text = "";
            // 
            // txt_Inty
            // 
            this.txt_Inty.Location = new System.Drawing.Point(920, 158);
            this.txt_Inty.Name = "txt_Inty";
            this.txt_Inty.Size = new System.Drawing.Size(60, 24);
            this.txt_Inty.TabIndex = 30;
            this.txt_Inty.TypeNumricOnly = true;
            // 
            // txt_Inp
            // 
            this.txt_Inp.Location = new System.Drawing.Point(850, 158);
            this.txt_Inp.Name = "txt_Inp";
            this.txt_Inp.Size = new System.Drawing.Size(60, 24);
            this.txt_Inp.TabIndex = 31;
            this.txt_Inp.TypeNumricOnly = true;
            // 
            // txt_Setm
            // 
            this.txt_Setm.Location = new System.Drawing.Point(780, 158);
            this.txt_Setm.Name = "txt_Setm";
            this.txt_Setm.Size = new System.Drawing.Size(60, 24);
            this.txt_Setm.TabIndex = 32;
            this.txt_Setm.TypeNumricOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd_asli);
            this.groupBox2.Controls.Add(this.rd_eslahi);
            this.groupBox2.Controls.Add(this.rd_ebtali);
            this.groupBox2.Controls.Add(this.rd_bargashti);
            this.groupBox2.Location = new System.Drawing.Point(390, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 44);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.Text = "موضوع صورتحساب";
            // 
            // rd_asli
            // 
            this.rd_asli.Location = new System.Drawing.Point(285, 17);
            this.rd_asli.Name = "rd_asli";
            this.rd_asli.Size = new System.Drawing.Size(90, 20);
            this.rd_asli.TabIndex = 0;
            this.rd_asli.Text = "اصلی";
            this.rd_asli.Checked = true;
            // 
            // rd_eslahi
            // 
            this.rd_eslahi.Location = new System.Drawing.Point(193, 17);
            this.rd_eslahi.Name = "rd_eslahi";
            this.rd_eslahi.Size = new System.Drawing.Size(90, 20);
            this.rd_eslahi.TabIndex = 1;
            this.rd_eslahi.Text = "اصلاحی";
            // 
            // rd_ebtali
            // 
            this.rd_ebtali.Location = new System.Drawing.Point(101, 17);
            this.rd_ebtali.Name = "rd_ebtali";
            this.rd_ebtali.Size = new System.Drawing.Size(90, 20);
            this.rd_ebtali.TabIndex = 2;
            this.rd_ebtali.Text = "ابطالی";
            // 
            // rd_bargashti
            // 
            this.rd_bargashti.Location = new System.Drawing.Point(9, 17);
            this.rd_bargashti.Name = "rd_bargashti";
            this.rd_bargashti.Size = new System.Drawing.Size(90, 20);
            this.rd_bargashti.TabIndex = 3;
            this.rd_bargashti.Text = "برگشت از فروش";
            // 
            // chk_allItems
            // 
            this.chk_allItems.Location = new System.Drawing.Point(250, 158);
            this.chk_allItems.Name = "chk_allItems";
            this.chk_allItems.Size = new System.Drawing.Size(130, 24);
            this.chk_allItems.TabIndex = 34;
            this.chk_allItems.Text = "انتخاب همه";
            this.chk_allItems.CheckedChanged += new System.EventHandler(this.chk_allItems_CheckedChanged);
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(10, 8);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(120, 30);
            this._btn_select.TabIndex = 35;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(10, 44);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(120, 30);
            this.btn_ok.TabIndex = 36;
            this.btn_ok.Text = "ارسال به سامانه";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(10, 80);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(120, 30);
            this.btn_help.TabIndex = 37;
            this.btn_help.Text = "کنترل شناسه ها";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(10, 152);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(120, 30);
            this.Btn_Exit_.TabIndex = 38;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملیاتToolStripMenuItem,
            this.ذخیرهToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // عملیاتToolStripMenuItem
            // 
            this.عملیاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تنظیماتسامانهToolStripMenuItem,
            this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem,
            this.سریالجدیدToolStripMenuItem});
            this.عملیاتToolStripMenuItem.Name = "عملیاتToolStripMenuItem";
            this.عملیاتToolStripMenuItem.Text = "عملیات";
            // 
            // تنظیماتسامانهToolStripMenuItem
            // 
            this.تنظیماتسامانهToolStripMenuItem.Name = "تنظیماتسامانهToolStripMenuItem";
            this.تنظیماتسامانهToolStripMenuItem.Text = "تنظیمات سامانه";
            this.تنظیماتسامانهToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتسامانهToolStripMenuItem_Click);
            // 
            // استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem
            // 
            this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem.Name = "استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem";
            this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem.Text = "استعلام وضعیت فاکتورهای ارسال شده به سامانه";
            this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem.Click += new System.EventHandler(this.استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem_Click);
            // 
            // سریالجدیدToolStripMenuItem
            // 
            this.سریالجدیدToolStripMenuItem.Name = "سریالجدیدToolStripMenuItem";
            this.سریالجدیدToolStripMenuItem.Text = "سریال جدید";
            this.سریالجدیدToolStripMenuItem.Click += new System.EventHandler(this.سریالجدیدToolStripMenuItem_Click);
            // 
            // ذخیرهToolStripMenuItem
            // 
            this.ذخیرهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ذخیرهفاکتورهایانتخابیToolStripMenuItem,
            this.چاپفاکتورفرمهایانتخابیToolStripMenuItem,
            this.ذخیرهبصورتاکسلToolStripMenuItem});
            this.ذخیرهToolStripMenuItem.Name = "ذخیرهToolStripMenuItem";
            this.ذخیرهToolStripMenuItem.Text = "ذخیره";
            // 
            // ذخیرهفاکتورهایانتخابیToolStripMenuItem
            // 
            this.ذخیرهفاکتورهایانتخابیToolStripMenuItem.Name = "ذخیرهفاکتورهایانتخابیToolStripMenuItem";
            this.ذخیرهفاکتورهایانتخابیToolStripMenuItem.Text = "ذخیره فاکتورهای انتخابی";
            this.ذخیرهفاکتورهایانتخابیToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهفاکتورهایانتخابیToolStripMenuItem_Click);
            // 
            // چاپفاکتورفرمهایانتخابیToolStripMenuItem
            // 
            this.چاپفاکتورفرمهایانتخابیToolStripMenuItem.Name = "چاپفاکتورفرمهایانتخابیToolStripMenuItem";
            this.چاپفاکتورفرمهایانتخابیToolStripMenuItem.Text = "چاپ فاکتور فرم های انتخابی";
            this.چاپفاکتورفرمهایانتخابیToolStripMenuItem.Click += new System.EventHandler(this.چاپفاکتورفرمهایانتخابیToolStripMenuItem_Click);
            // 
            // ذخیرهبصورتاکسلToolStripMenuItem
            // 
            this.ذخیرهبصورتاکسلToolStripMenuItem.Name = "ذخیرهبصورتاکسلToolStripMenuItem";
            this.ذخیرهبصورتاکسلToolStripMenuItem.Text = "ذخیره بصورت اکسل";
            this.ذخیرهبصورتاکسلToolStripMenuItem.Click += new System.EventHandler(this.ذخیرهبصورتاکسلToolStripMenuItem_Click);
            // 
            // Kartable_Anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Kartable_Anbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال فاکتور به سامانه مودیان";
            this.Load += new System.EventHandler(this.Kartable_Anbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
