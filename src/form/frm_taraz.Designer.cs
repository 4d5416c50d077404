namespace Classic.form
{
    partial class frm_taraz
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dg_taraz_azColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.dg_taraz_az = new Telerik.WinControls.UI.RadGridView();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rad_group = new Telerik.WinControls.UI.RadRadioButton();
            this.rad_col = new Telerik.WinControls.UI.RadRadioButton();
            this.rad_moien = new Telerik.WinControls.UI.RadRadioButton();
            this.rad_tafsil = new Telerik.WinControls.UI.RadRadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rad_4 = new Telerik.WinControls.UI.RadRadioButton();
            this.rad_2 = new Telerik.WinControls.UI.RadRadioButton();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.lbl_sum_bed = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_bed = new TextBoxtest.TxtProNet();
            this.lbl_sum_bes = new DevComponents.DotNetBar.LabelX();
            this.txt_sum_bes = new TextBoxtest.TxtProNet();
            this.txt_sum_m_bed = new TextBoxtest.TxtProNet();
            this.txt_sum_m_bes = new TextBoxtest.TxtProNet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ابزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عملکردحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.آموزشتصویریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dg_taraz_az)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_taraz_az
            // 
            dg_taraz_azColumn1.FieldName = "cod";
            dg_taraz_azColumn1.HeaderText = "کد";
            dg_taraz_azColumn1.Name = "cod";
            dg_taraz_azColumn1.ReadOnly = true;
            dg_taraz_azColumn1.Width = 90;
            dg_taraz_azColumn2.FieldName = "name_sarfasl";
            dg_taraz_azColumn2.HeaderText = "نام سرفصل";
            dg_taraz_azColumn2.Name = "name_sarfasl";
            dg_taraz_azColumn2.ReadOnly = true;
            dg_taraz_azColumn2.Width = 300;
            dg_taraz_azColumn3.FieldName = "bed";
            dg_taraz_azColumn3.HeaderText = "گردش بدهکار";
            dg_taraz_azColumn3.Name = "bed";
            dg_taraz_azColumn3.ReadOnly = true;
            dg_taraz_azColumn3.Width = 130;
            dg_taraz_azColumn4.FieldName = "bes";
            dg_taraz_azColumn4.HeaderText = "گردش بستانکار";
            dg_taraz_azColumn4.Name = "bes";
            dg_taraz_azColumn4.ReadOnly = true;
            dg_taraz_azColumn4.Width = 130;
            dg_taraz_azColumn5.FieldName = "m_bed";
            dg_taraz_azColumn5.HeaderText = "مانده بدهکار";
            dg_taraz_azColumn5.Name = "m_bed";
            dg_taraz_azColumn5.ReadOnly = true;
            dg_taraz_azColumn5.Width = 130;
            dg_taraz_azColumn6.FieldName = "m_bes";
            dg_taraz_azColumn6.HeaderText = "مانده بستانکار";
            dg_taraz_azColumn6.Name = "m_bes";
            dg_taraz_azColumn6.ReadOnly = true;
            dg_taraz_azColumn6.Width = 130;
            this.dg_taraz_az.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            dg_taraz_azColumn1,
            dg_taraz_azColumn2,
            dg_taraz_azColumn3,
            dg_taraz_azColumn4,
            dg_taraz_azColumn5,
            dg_taraz_azColumn6});
            this.dg_taraz_az.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_taraz_az.Name = "dg_taraz_az";
            this.dg_taraz_az.TabIndex = 2;
            this.dg_taraz_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_taraz_az_KeyDown);
            this.dg_taraz_az.DoubleClick += new System.EventHandler(this.dg_taraz_az_DoubleClick);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.lbl_sum_bed);
            this.groupPanel2.Controls.Add(this.txt_sum_bed);
            this.groupPanel2.Controls.Add(this.lbl_sum_bes);
            this.groupPanel2.Controls.Add(this.txt_sum_bes);
            this.groupPanel2.Controls.Add(this.txt_sum_m_bed);
            this.groupPanel2.Controls.Add(this.txt_sum_m_bes);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1000, 46);
            this.groupPanel2.TabIndex = 3;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1000, 90);
            this.groupPanel1.TabIndex = 1;
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(880, 10);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 0;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_az_date_KeyDown);
            this.txt_az_date.Leave += new System.EventHandler(this.Txt_az_date_Leave);
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(770, 10);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 1;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_ta_date_KeyDown);
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(770, 44);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(210, 28);
            this._btn_select.TabIndex = 2;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            this._btn_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this._btn_select_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rad_group);
            this.groupBox1.Controls.Add(this.rad_col);
            this.groupBox1.Controls.Add(this.rad_moien);
            this.groupBox1.Controls.Add(this.rad_tafsil);
            this.groupBox1.Location = new System.Drawing.Point(360, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 50);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.Text = "سطح حساب";
            // 
            // rad_group
            // 
            this.rad_group.Location = new System.Drawing.Point(300, 20);
            this.rad_group.Name = "rad_group";
            this.rad_group.Size = new System.Drawing.Size(85, 20);
            this.rad_group.TabIndex = 0;
            this.rad_group.Text = "گروه";
            // 
            // rad_col
            // 
            this.rad_col.Location = new System.Drawing.Point(205, 20);
            this.rad_col.Name = "rad_col";
            this.rad_col.Size = new System.Drawing.Size(85, 20);
            this.rad_col.TabIndex = 1;
            this.rad_col.Text = "کل";
            this.rad_col.Checked = true;
            // 
            // rad_moien
            // 
            this.rad_moien.Location = new System.Drawing.Point(110, 20);
            this.rad_moien.Name = "rad_moien";
            this.rad_moien.Size = new System.Drawing.Size(85, 20);
            this.rad_moien.TabIndex = 2;
            this.rad_moien.Text = "معین";
            // 
            // rad_tafsil
            // 
            this.rad_tafsil.Location = new System.Drawing.Point(15, 20);
            this.rad_tafsil.Name = "rad_tafsil";
            this.rad_tafsil.Size = new System.Drawing.Size(85, 20);
            this.rad_tafsil.TabIndex = 3;
            this.rad_tafsil.Text = "تفصیلی";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rad_4);
            this.groupBox2.Controls.Add(this.rad_2);
            this.groupBox2.Location = new System.Drawing.Point(150, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 50);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "نوع تراز";
            // 
            // rad_4
            // 
            this.rad_4.Location = new System.Drawing.Point(105, 20);
            this.rad_4.Name = "rad_4";
            this.rad_4.Size = new System.Drawing.Size(85, 20);
            this.rad_4.TabIndex = 0;
            this.rad_4.Text = "چهار ستونی";
            this.rad_4.Checked = true;
            this.rad_4.CheckStateChanged += new System.EventHandler(this.rad_4_CheckStateChanged);
            // 
            // rad_2
            // 
            this.rad_2.Location = new System.Drawing.Point(10, 20);
            this.rad_2.Name = "rad_2";
            this.rad_2.Size = new System.Drawing.Size(85, 20);
            this.rad_2.TabIndex = 1;
            this.rad_2.Text = "دو ستونی";
            this.rad_2.CheckStateChanged += new System.EventHandler(this.rad_2_CheckStateChanged);
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(10, 6);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(120, 28);
            this._btn_print.TabIndex = 5;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(10, 44);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(120, 28);
            this.Btn_Exit_.TabIndex = 6;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // lbl_sum_bed
            // 
            this.lbl_sum_bed.Location = new System.Drawing.Point(860, 10);
            this.lbl_sum_bed.Name = "lbl_sum_bed";
            this.lbl_sum_bed.Size = new System.Drawing.Size(120, 24);
            this.lbl_sum_bed.Text = "جمع گردش بدهکار";
            // 
            // txt_sum_bed
            // 
            this.txt_sum_bed.Location = new System.Drawing.Point(730, 10);
            this.txt_sum_bed.Name = "txt_sum_bed";
            this.txt_sum_bed.Size = new System.Drawing.Size(125, 24);
            this.txt_sum_bed.TabIndex = 8;
            this.txt_sum_bed.ReadOnly = true;
            this.txt_sum_bed.TextChanged += new System.EventHandler(this.txt_sum_bed_TextChanged);
            // 
            // lbl_sum_bes
            // 
            this.lbl_sum_bes.Location = new System.Drawing.Point(605, 10);
            this.lbl_sum_bes.Name = "lbl_sum_bes";
            this.lbl_sum_bes.Size = new System.Drawing.Size(120, 24);
            this.lbl_sum_bes.Text = "جمع گردش بستانکار";
            // 
            // txt_sum_bes
            // 
            this.txt_sum_bes.Location = new System.Drawing.Point(475, 10);
            this.txt_sum_bes.Name = "txt_sum_bes";
            this.txt_sum_bes.Size = new System.Drawing.Size(125, 24);
            this.txt_sum_bes.TabIndex = 10;
            this.txt_sum_bes.ReadOnly = true;
            // 
            // txt_sum_m_bed
            // 
            this.txt_sum_m_bed.Location = new System.Drawing.Point(270, 10);
            this.txt_sum_m_bed.Name = "txt_sum_m_bed";
            this.txt_sum_m_bed.Size = new System.Drawing.Size(125, 24);
            this.txt_sum_m_bed.TabIndex = 11;
            this.txt_sum_m_bed.ReadOnly = true;
            // 
            // txt_sum_m_bes
            // 
            this.txt_sum_m_bes.Location = new System.Drawing.Point(140, 10);
            this.txt_sum_m_bes.Name = "txt_sum_m_bes";
            this.txt_sum_m_bes.Size = new System.Drawing.Size(125, 24);
            this.txt_sum_m_bes.TabIndex = 12;
            this.txt_sum_m_bes.ReadOnly = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ابزارToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // ابزارToolStripMenuItem
            // 
            this.ابزارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.عملکردحسابToolStripMenuItem,
            this.آموزشتصویریToolStripMenuItem});
            this.ابزارToolStripMenuItem.Name = "ابزارToolStripMenuItem";
            this.ابزارToolStripMenuItem.Text = "ابزار";
            // 
            // عملکردحسابToolStripMenuItem
            // 
            this.عملکردحسابToolStripMenuItem.Name = "عملکردحسابToolStripMenuItem";
            this.عملکردحسابToolStripMenuItem.Text = "عملکرد حساب";
            this.عملکردحسابToolStripMenuItem.Click += new System.EventHandler(this.عملکردحسابToolStripMenuItem_Click);
            // 
            // آموزشتصویریToolStripMenuItem
            // 
            this.آموزشتصویریToolStripMenuItem.Name = "آموزشتصویریToolStripMenuItem";
            this.آموزشتصویریToolStripMenuItem.Text = "آموزش تصویری";
            this.آموزشتصویریToolStripMenuItem.Click += new System.EventHandler(this.آموزشتصویریToolStripMenuItem_Click);
            // 
            // frm_taraz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.dg_taraz_az);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_taraz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تراز آزمایشی";
            this.Load += new System.EventHandler(this.frm_taraz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_taraz_az)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
