namespace Classic.form
{
    partial class frm_amalkard
    {
        private DevComponents.DotNetBar.ButtonX btn_paste;
        private System.Windows.Forms.ToolStripMenuItem براساسمبلغماندهToolStripMenuItem;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dg_amalkard = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dg_date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sh_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_sh_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mab_bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_mab_bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_m = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_date_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_shomare_check = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tbl_factor_Fk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_yekta_tbl_hesab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gp1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_cod = new TextBoxtest.TxtProNet();
            this.btn_paste = new DevComponents.DotNetBar.ButtonX();
            this.lbl_name = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.chk_bedun_manghul_az_ghabl = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lbl_kol = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lbl_moien = new DevComponents.DotNetBar.LabelX();
            this.lbl_mob = new DevComponents.DotNetBar.LabelX();
            this.lbl_tel = new DevComponents.DotNetBar.LabelX();
            this.lbl_adress = new DevComponents.DotNetBar.LabelX();
            this.lbl_SearchName = new DevComponents.DotNetBar.LabelX();
            this.txt_search = new TextBoxtest.TxtProNet();
            this.chk_sum_sanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_entekhabi = new DevComponents.DotNetBar.ButtonX();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.txt_sum_bed = new TextBoxtest.TxtProNet();
            this.txt_sum_bes = new TextBoxtest.TxtProNet();
            this.txt_mandeh = new TextBoxtest.TxtProNet();
            this.lbl_bed_or_bes = new DevComponents.DotNetBar.LabelX();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهسندToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ورودبهفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماشینحسابToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشچاپسفارشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نامپیشفرضگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ماندهحسابتوسطپیامکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ذخیرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تبیدلبهفایلاکسلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسشرحگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسمبلغبدهکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسمبلغبستانکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسمبلغماندهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساسشمارهچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاریخچکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جستجویسرفصلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.خروحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازاینفرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجازبرنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg_amalkard)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.gp1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_amalkard
            // 
            this.dg_amalkard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik,
            this.dg_date_sanad,
            this.dg_sh_sanad,
            this.dg_sh_factor,
            this.dg_des,
            this.dg_mab_bed,
            this.dg_mab_bes,
            this.dg_m,
            this.dg_date_check,
            this.dg_shomare_check,
            this.id_tbl_factor_Fk,
            this.id_yekta_tbl_hesab});
            this.dg_amalkard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_amalkard.Name = "dg_amalkard";
            this.dg_amalkard.TabIndex = 2;
            this.dg_amalkard.AllowUserToAddRows = false;
            this.dg_amalkard.AllowUserToDeleteRows = false;
            this.dg_amalkard.ContextMenuStrip = this.contextMenuStrip1;
            this.dg_amalkard.RowHeadersVisible = false;
            this.dg_amalkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_amalkard_KeyDown);
            // 
            // tik
            // 
            this.tik.Name = "tik";
            this.tik.HeaderText = "";
            this.tik.DataPropertyName = "tik_rpt";
            this.tik.Width = 30;
            // 
            // dg_date_sanad
            // 
            this.dg_date_sanad.Name = "dg_date_sanad";
            this.dg_date_sanad.HeaderText = "تاریخ سند";
            this.dg_date_sanad.DataPropertyName = "date_sanad";
            this.dg_date_sanad.ReadOnly = true;
            this.dg_date_sanad.Width = 80;
            // 
            // dg_sh_sanad
            // 
            this.dg_sh_sanad.Name = "dg_sh_sanad";
            this.dg_sh_sanad.HeaderText = "شماره سند";
            this.dg_sh_sanad.DataPropertyName = "sh_sanad";
            this.dg_sh_sanad.ReadOnly = true;
            this.dg_sh_sanad.Width = 70;
            // 
            // dg_sh_factor
            // 
            this.dg_sh_factor.Name = "dg_sh_factor";
            this.dg_sh_factor.HeaderText = "شماره فاکتور";
            this.dg_sh_factor.DataPropertyName = "sh_factor";
            this.dg_sh_factor.ReadOnly = true;
            this.dg_sh_factor.Width = 70;
            // 
            // dg_des
            // 
            this.dg_des.Name = "dg_des";
            this.dg_des.HeaderText = "شرح";
            this.dg_des.DataPropertyName = "des";
            this.dg_des.ReadOnly = true;
            this.dg_des.Width = 300;
            // 
            // dg_mab_bed
            // 
            this.dg_mab_bed.Name = "dg_mab_bed";
            this.dg_mab_bed.HeaderText = "بدهکار";
            this.dg_mab_bed.DataPropertyName = "mab_bed";
            this.dg_mab_bed.ReadOnly = true;
            this.dg_mab_bed.Width = 100;
            // 
            // dg_mab_bes
            // 
            this.dg_mab_bes.Name = "dg_mab_bes";
            this.dg_mab_bes.HeaderText = "بستانکار";
            this.dg_mab_bes.DataPropertyName = "mab_bes";
            this.dg_mab_bes.ReadOnly = true;
            this.dg_mab_bes.Width = 100;
            // 
            // dg_m
            // 
            this.dg_m.Name = "dg_m";
            this.dg_m.HeaderText = "مانده";
            this.dg_m.DataPropertyName = "m";
            this.dg_m.ReadOnly = true;
            this.dg_m.Width = 100;
            // 
            // dg_date_check
            // 
            this.dg_date_check.Name = "dg_date_check";
            this.dg_date_check.HeaderText = "تاریخ چک";
            this.dg_date_check.DataPropertyName = "date_check";
            this.dg_date_check.ReadOnly = true;
            this.dg_date_check.Width = 80;
            // 
            // dg_shomare_check
            // 
            this.dg_shomare_check.Name = "dg_shomare_check";
            this.dg_shomare_check.HeaderText = "شماره چک";
            this.dg_shomare_check.DataPropertyName = "shomare_check";
            this.dg_shomare_check.ReadOnly = true;
            this.dg_shomare_check.Width = 80;
            // 
            // id_tbl_factor_Fk
            // 
            this.id_tbl_factor_Fk.Name = "id_tbl_factor_Fk";
            this.id_tbl_factor_Fk.HeaderText = "id_tbl_factor_Fk";
            this.id_tbl_factor_Fk.DataPropertyName = "id_tbl_factor_Fk";
            this.id_tbl_factor_Fk.ReadOnly = true;
            this.id_tbl_factor_Fk.Width = 60;
            this.id_tbl_factor_Fk.Visible = false;
            // 
            // id_yekta_tbl_hesab
            // 
            this.id_yekta_tbl_hesab.Name = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.HeaderText = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.DataPropertyName = "id_yekta_tbl_hesab";
            this.id_yekta_tbl_hesab.ReadOnly = true;
            this.id_yekta_tbl_hesab.Width = 60;
            this.id_yekta_tbl_hesab.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txt_sum_bed);
            this.groupPanel1.Controls.Add(this.txt_sum_bes);
            this.groupPanel1.Controls.Add(this.txt_mandeh);
            this.groupPanel1.Controls.Add(this.lbl_bed_or_bes);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1000, 46);
            this.groupPanel1.TabIndex = 3;
            // 
            // gp1
            // 
            this.gp1.Controls.Add(this.txt_cod);
            this.gp1.Controls.Add(this.btn_paste);
            this.gp1.Controls.Add(this.lbl_name);
            this.gp1.Controls.Add(this.txt_az_date);
            this.gp1.Controls.Add(this.txt_ta_date);
            this.gp1.Controls.Add(this.chk_bedun_manghul_az_ghabl);
            this.gp1.Controls.Add(this.labelX2);
            this.gp1.Controls.Add(this.lbl_kol);
            this.gp1.Controls.Add(this.labelX3);
            this.gp1.Controls.Add(this.lbl_moien);
            this.gp1.Controls.Add(this.lbl_mob);
            this.gp1.Controls.Add(this.lbl_tel);
            this.gp1.Controls.Add(this.lbl_adress);
            this.gp1.Controls.Add(this.lbl_SearchName);
            this.gp1.Controls.Add(this.txt_search);
            this.gp1.Controls.Add(this.chk_sum_sanad);
            this.gp1.Controls.Add(this._btn_select);
            this.gp1.Controls.Add(this._btn_entekhabi);
            this.gp1.Controls.Add(this._btn_print);
            this.gp1.Controls.Add(this.Btn_Exit_);
            this.gp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gp1.Name = "gp1";
            this.gp1.Size = new System.Drawing.Size(1000, 118);
            this.gp1.TabIndex = 1;
            // 
            // txt_cod
            // 
            this.txt_cod.Location = new System.Drawing.Point(880, 8);
            this.txt_cod.Name = "txt_cod";
            this.txt_cod.Size = new System.Drawing.Size(100, 24);
            this.txt_cod.TabIndex = 0;
            this.txt_cod.TypeNumricOnly = true;
            this.txt_cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cod_KeyDown);
            this.txt_cod.Leave += new System.EventHandler(this.txt_cod_Leave);
            // 
            // btn_paste
            // 
            this.btn_paste.Location = new System.Drawing.Point(820, 8);
            this.btn_paste.Name = "btn_paste";
            this.btn_paste.Size = new System.Drawing.Size(55, 24);
            this.btn_paste.TabIndex = 1;
            this.btn_paste.Text = "چسباندن";
            this.btn_paste.Click += new System.EventHandler(this.btn_paste_Click);
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(600, 8);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(215, 24);
            this.lbl_name.Text = "";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(480, 8);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 3;
            this.txt_az_date.TypeDateShamsi = true;
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(370, 8);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 4;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.TextChanged += new System.EventHandler(this.txt_ta_date_TextChanged);
            // 
            // chk_bedun_manghul_az_ghabl
            // 
            this.chk_bedun_manghul_az_ghabl.Location = new System.Drawing.Point(180, 8);
            this.chk_bedun_manghul_az_ghabl.Name = "chk_bedun_manghul_az_ghabl";
            this.chk_bedun_manghul_az_ghabl.Size = new System.Drawing.Size(180, 24);
            this.chk_bedun_manghul_az_ghabl.TabIndex = 5;
            this.chk_bedun_manghul_az_ghabl.Text = "بدون منقول از قبل";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(940, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(40, 24);
            this.labelX2.Text = "کل :";
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // lbl_kol
            // 
            this.lbl_kol.Location = new System.Drawing.Point(700, 40);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(235, 24);
            this.lbl_kol.Text = "";
            this.lbl_kol.Click += new System.EventHandler(this.lbl_kol_Click);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(640, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 24);
            this.labelX3.Text = "معین :";
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            // 
            // lbl_moien
            // 
            this.lbl_moien.Location = new System.Drawing.Point(370, 40);
            this.lbl_moien.Name = "lbl_moien";
            this.lbl_moien.Size = new System.Drawing.Size(265, 24);
            this.lbl_moien.Text = "";
            this.lbl_moien.Click += new System.EventHandler(this.lbl_moien_Click);
            // 
            // lbl_mob
            // 
            this.lbl_mob.Location = new System.Drawing.Point(180, 40);
            this.lbl_mob.Name = "lbl_mob";
            this.lbl_mob.Size = new System.Drawing.Size(180, 24);
            this.lbl_mob.Text = "";
            // 
            // lbl_SearchName
            // 
            this.lbl_SearchName.Location = new System.Drawing.Point(760, 72);
            this.lbl_SearchName.Name = "lbl_SearchName";
            this.lbl_SearchName.Size = new System.Drawing.Size(220, 24);
            this.lbl_SearchName.Text = "";
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(520, 72);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(230, 24);
            this.txt_search.TabIndex = 12;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // chk_sum_sanad
            // 
            this.chk_sum_sanad.Location = new System.Drawing.Point(330, 72);
            this.chk_sum_sanad.Name = "chk_sum_sanad";
            this.chk_sum_sanad.Size = new System.Drawing.Size(180, 24);
            this.chk_sum_sanad.TabIndex = 13;
            this.chk_sum_sanad.Text = "جمع بر اساس سند";
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(10, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(110, 28);
            this._btn_select.TabIndex = 14;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // _btn_entekhabi
            // 
            this._btn_entekhabi.Location = new System.Drawing.Point(10, 38);
            this._btn_entekhabi.Name = "_btn_entekhabi";
            this._btn_entekhabi.Size = new System.Drawing.Size(110, 28);
            this._btn_entekhabi.TabIndex = 15;
            this._btn_entekhabi.Text = "ذخیره انتخابی";
            this._btn_entekhabi.Click += new System.EventHandler(this._btn_entekhabi_Click);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(10, 70);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(110, 28);
            this._btn_print.TabIndex = 16;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(125, 70);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(50, 28);
            this.Btn_Exit_.TabIndex = 17;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // txt_sum_bed
            // 
            this.txt_sum_bed.Location = new System.Drawing.Point(820, 8);
            this.txt_sum_bed.Name = "txt_sum_bed";
            this.txt_sum_bed.Size = new System.Drawing.Size(160, 24);
            this.txt_sum_bed.TabIndex = 18;
            this.txt_sum_bed.ReadOnly = true;
            // 
            // txt_sum_bes
            // 
            this.txt_sum_bes.Location = new System.Drawing.Point(650, 8);
            this.txt_sum_bes.Name = "txt_sum_bes";
            this.txt_sum_bes.Size = new System.Drawing.Size(160, 24);
            this.txt_sum_bes.TabIndex = 19;
            this.txt_sum_bes.ReadOnly = true;
            // 
            // txt_mandeh
            // 
            this.txt_mandeh.Location = new System.Drawing.Point(480, 8);
            this.txt_mandeh.Name = "txt_mandeh";
            this.txt_mandeh.Size = new System.Drawing.Size(160, 24);
            this.txt_mandeh.TabIndex = 20;
            this.txt_mandeh.ReadOnly = true;
            // 
            // lbl_bed_or_bes
            // 
            this.lbl_bed_or_bes.Location = new System.Drawing.Point(380, 8);
            this.lbl_bed_or_bes.Name = "lbl_bed_or_bes";
            this.lbl_bed_or_bes.Size = new System.Drawing.Size(90, 24);
            this.lbl_bed_or_bes.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem,
            this.ذخیرهToolStripMenuItem,
            this.جستجوToolStripMenuItem,
            this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودبهسندToolStripMenuItem,
            this.ورودبهفاکتورToolStripMenuItem,
            this.ماشینحسابToolStripMenuItem1,
            this.تعریفچاپسفارشیToolStripMenuItem,
            this.نمایشچاپسفارشیToolStripMenuItem,
            this.نامپیشفرضگزارشToolStripMenuItem,
            this.ماندهحسابتوسطپیامکToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // ورودبهسندToolStripMenuItem
            // 
            this.ورودبهسندToolStripMenuItem.Name = "ورودبهسندToolStripMenuItem";
            this.ورودبهسندToolStripMenuItem.Text = "ورود به سند";
            this.ورودبهسندToolStripMenuItem.Click += new System.EventHandler(this.ورودبهسندToolStripMenuItem_Click);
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
            this.نامپیشفرضگزارشToolStripMenuItem.Text = "نام پیشفرض گزارش";
            this.نامپیشفرضگزارشToolStripMenuItem.Click += new System.EventHandler(this.نامپیشفرضگزارشToolStripMenuItem_Click);
            // 
            // ماندهحسابتوسطپیامکToolStripMenuItem
            // 
            this.ماندهحسابتوسطپیامکToolStripMenuItem.Name = "ماندهحسابتوسطپیامکToolStripMenuItem";
            this.ماندهحسابتوسطپیامکToolStripMenuItem.Text = "ارسال مانده حساب توسط پیامک";
            this.ماندهحسابتوسطپیامکToolStripMenuItem.Click += new System.EventHandler(this.ماندهحسابتوسطپیامکToolStripMenuItem_Click);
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
            // جستجوToolStripMenuItem
            // 
            this.جستجوToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.براساسشرحگزارشToolStripMenuItem,
            this.براساسمبلغبدهکارToolStripMenuItem,
            this.براساسمبلغبستانکارToolStripMenuItem,
            this.براساسمبلغماندهToolStripMenuItem,
            this.براساسشمارهچکToolStripMenuItem,
            this.تاریخچکToolStripMenuItem,
            this.جستجویسرفصلToolStripMenuItem});
            this.جستجوToolStripMenuItem.Name = "جستجوToolStripMenuItem";
            this.جستجوToolStripMenuItem.Text = "جستجو";
            // 
            // براساسشرحگزارشToolStripMenuItem
            // 
            this.براساسشرحگزارشToolStripMenuItem.Name = "براساسشرحگزارشToolStripMenuItem";
            this.براساسشرحگزارشToolStripMenuItem.Text = "بر اساس شرح گزارش";
            this.براساسشرحگزارشToolStripMenuItem.Click += new System.EventHandler(this.براساسشرحگزارشToolStripMenuItem_Click);
            // 
            // براساسمبلغبدهکارToolStripMenuItem
            // 
            this.براساسمبلغبدهکارToolStripMenuItem.Name = "براساسمبلغبدهکارToolStripMenuItem";
            this.براساسمبلغبدهکارToolStripMenuItem.Text = "بر اساس مبلغ بدهکار";
            this.براساسمبلغبدهکارToolStripMenuItem.Click += new System.EventHandler(this.براساسمبلغبدهکارToolStripMenuItem_Click);
            // 
            // براساسمبلغبستانکارToolStripMenuItem
            // 
            this.براساسمبلغبستانکارToolStripMenuItem.Name = "براساسمبلغبستانکارToolStripMenuItem";
            this.براساسمبلغبستانکارToolStripMenuItem.Text = "بر اساس مبلغ بستانکار";
            this.براساسمبلغبستانکارToolStripMenuItem.Click += new System.EventHandler(this.براساسمبلغبستانکارToolStripMenuItem_Click);
            // 
            // براساسمبلغماندهToolStripMenuItem
            // 
            this.براساسمبلغماندهToolStripMenuItem.Name = "براساسمبلغماندهToolStripMenuItem";
            this.براساسمبلغماندهToolStripMenuItem.Text = "بر اساس مبلغ مانده";
            this.براساسمبلغماندهToolStripMenuItem.Click += new System.EventHandler(this.براساسمبلغماندهToolStripMenuItem_Click);
            // 
            // براساسشمارهچکToolStripMenuItem
            // 
            this.براساسشمارهچکToolStripMenuItem.Name = "براساسشمارهچکToolStripMenuItem";
            this.براساسشمارهچکToolStripMenuItem.Text = "بر اساس شماره چک";
            this.براساسشمارهچکToolStripMenuItem.Click += new System.EventHandler(this.براساسشمارهچکToolStripMenuItem_Click);
            // 
            // تاریخچکToolStripMenuItem
            // 
            this.تاریخچکToolStripMenuItem.Name = "تاریخچکToolStripMenuItem";
            this.تاریخچکToolStripMenuItem.Text = "بر اساس تاریخ چک";
            this.تاریخچکToolStripMenuItem.Click += new System.EventHandler(this.تاریخچکToolStripMenuItem_Click);
            // 
            // جستجویسرفصلToolStripMenuItem
            // 
            this.جستجویسرفصلToolStripMenuItem.Name = "جستجویسرفصلToolStripMenuItem";
            this.جستجویسرفصلToolStripMenuItem.Text = "جستجوی سرفصل";
            this.جستجویسرفصلToolStripMenuItem.Click += new System.EventHandler(this.جستجویسرفصلToolStripMenuItem_Click);
            // 
            // تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem
            // 
            this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Name = "تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem";
            this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Text = "تحلیل رفتار سرفصل بوسیله هوش مصنوعی";
            this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Click += new System.EventHandler(this.تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ماشینحسابToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.خروحToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ماشینحسابToolStripMenuItem
            // 
            this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
            this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
            this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "جستجوی سرفصل";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "ورود به سند";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "ورود به فاکتور";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // خروحToolStripMenuItem
            // 
            this.خروحToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.خروجازاینفرمToolStripMenuItem,
            this.خروجازبرنامهToolStripMenuItem});
            this.خروحToolStripMenuItem.Name = "خروحToolStripMenuItem";
            this.خروحToolStripMenuItem.Text = "خروج";
            this.خروحToolStripMenuItem.Click += new System.EventHandler(this.خروحToolStripMenuItem_Click);
            // 
            // خروجازاینفرمToolStripMenuItem
            // 
            this.خروجازاینفرمToolStripMenuItem.Name = "خروجازاینفرمToolStripMenuItem";
            this.خروجازاینفرمToolStripMenuItem.Text = "خروج از این فرم";
            this.خروجازاینفرمToolStripMenuItem.Click += new System.EventHandler(this.خروجازاینفرمToolStripMenuItem_Click);
            // 
            // خروجازبرنامهToolStripMenuItem
            // 
            this.خروجازبرنامهToolStripMenuItem.Name = "خروجازبرنامهToolStripMenuItem";
            this.خروجازبرنامهToolStripMenuItem.Text = "خروج از برنامه";
            this.خروجازبرنامهToolStripMenuItem.Click += new System.EventHandler(this.خروجازبرنامهToolStripMenuItem_Click);
            // 
            // frm_amalkard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.dg_amalkard);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.gp1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_amalkard";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عملکرد حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_amalkard_FormClosing);
            this.Load += new System.EventHandler(this.frm_amalkard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_amalkard)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.gp1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
