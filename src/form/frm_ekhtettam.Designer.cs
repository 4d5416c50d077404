namespace Classic.form
{
    partial class frm_ekhtettam
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.dg_sarfasl = new System.Windows.Forms.DataGridView();
            this.cod_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mandeh_sarfasl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.dg_mandeh_movaghat = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.btn_enteghal_anbar = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_movaghat)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.Btn_Exit_);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(900, 48);
            this.groupPanel1.TabIndex = 1;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(10, 8);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(120, 30);
            this.Btn_Exit_.TabIndex = 0;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.linkLabel1);
            this.tabControlPanel1.Controls.Add(this.buttonX4);
            this.tabControlPanel1.Controls.Add(this.buttonX2);
            this.tabControlPanel1.Controls.Add(this._btn_select);
            this.tabControlPanel1.Controls.Add(this.dg_sarfasl);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Size = new System.Drawing.Size(900, 527);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "مرحله اول: کنترل اسناد";
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(760, 18);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(110, 20);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.Text = "تهیه نسخه پشتیبان";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(550, 10);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(200, 32);
            this.buttonX4.TabIndex = 1;
            this.buttonX4.Text = "تعریف سال مالی جدید";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(340, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(200, 32);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "قطعی کردن اسناد موقت";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(130, 10);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(200, 32);
            this._btn_select.TabIndex = 3;
            this._btn_select.Text = "سرفصل های دارای مانده مغایر";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // dg_sarfasl
            // 
            this.dg_sarfasl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cod_sarfasl,
            this.name_sarfasl,
            this.mandeh_sarfasl});
            this.dg_sarfasl.Location = new System.Drawing.Point(10, 52);
            this.dg_sarfasl.Name = "dg_sarfasl";
            this.dg_sarfasl.Size = new System.Drawing.Size(860, 430);
            this.dg_sarfasl.TabIndex = 4;
            this.dg_sarfasl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl.RowHeadersVisible = false;
            // 
            // cod_sarfasl
            // 
            this.cod_sarfasl.Name = "cod_sarfasl";
            this.cod_sarfasl.HeaderText = "کد سرفصل";
            this.cod_sarfasl.ReadOnly = true;
            this.cod_sarfasl.Width = 140;
            // 
            // name_sarfasl
            // 
            this.name_sarfasl.Name = "name_sarfasl";
            this.name_sarfasl.HeaderText = "نام سرفصل";
            this.name_sarfasl.ReadOnly = true;
            this.name_sarfasl.Width = 400;
            // 
            // mandeh_sarfasl
            // 
            this.mandeh_sarfasl.Name = "mandeh_sarfasl";
            this.mandeh_sarfasl.HeaderText = "مانده";
            this.mandeh_sarfasl.ReadOnly = true;
            this.mandeh_sarfasl.Width = 140;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.buttonX1);
            this.tabControlPanel2.Controls.Add(this.buttonX3);
            this.tabControlPanel2.Controls.Add(this.buttonX6);
            this.tabControlPanel2.Controls.Add(this.dg_mandeh_movaghat);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Size = new System.Drawing.Size(900, 527);
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "مرحله دوم: بستن حساب ها";
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(670, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(200, 32);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "مانده حساب های موقت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(460, 10);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(200, 32);
            this.buttonX3.TabIndex = 1;
            this.buttonX3.Text = "بستن حساب های موقت";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.Location = new System.Drawing.Point(250, 10);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(200, 32);
            this.buttonX6.TabIndex = 2;
            this.buttonX6.Text = "ثبت موجودی پایان دوره";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // dg_mandeh_movaghat
            // 
            this.dg_mandeh_movaghat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dg_mandeh_movaghat.Location = new System.Drawing.Point(10, 52);
            this.dg_mandeh_movaghat.Name = "dg_mandeh_movaghat";
            this.dg_mandeh_movaghat.Size = new System.Drawing.Size(860, 430);
            this.dg_mandeh_movaghat.TabIndex = 3;
            this.dg_mandeh_movaghat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_mandeh_movaghat.RowHeadersVisible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 140;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.HeaderText = "نام سرفصل";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.HeaderText = "مانده";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 140;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.buttonX5);
            this.tabControlPanel3.Controls.Add(this.btn_enteghal_anbar);
            this.tabControlPanel3.Controls.Add(this.buttonX7);
            this.tabControlPanel3.Controls.Add(this.buttonX8);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Size = new System.Drawing.Size(900, 527);
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "مرحله سوم: انتقال به سال جدید";
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(670, 10);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(200, 32);
            this.buttonX5.TabIndex = 0;
            this.buttonX5.Text = "انتقال مانده ها به سال جدید";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // btn_enteghal_anbar
            // 
            this.btn_enteghal_anbar.Location = new System.Drawing.Point(460, 10);
            this.btn_enteghal_anbar.Name = "btn_enteghal_anbar";
            this.btn_enteghal_anbar.Size = new System.Drawing.Size(200, 32);
            this.btn_enteghal_anbar.TabIndex = 1;
            this.btn_enteghal_anbar.Text = "انتقال موجودی انبار";
            this.btn_enteghal_anbar.Click += new System.EventHandler(this.btn_enteghal_anbar_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(250, 10);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(200, 32);
            this.buttonX7.TabIndex = 2;
            this.buttonX7.Text = "کد مجوز";
            this.buttonX7.Click += new System.EventHandler(this.ButtonX7_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.Location = new System.Drawing.Point(40, 10);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(200, 32);
            this.buttonX8.TabIndex = 3;
            this.buttonX8.Text = "ردیابی";
            this.buttonX8.Click += new System.EventHandler(this.ButtonX8_Click);
            // 
            // frm_ekhtettam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_ekhtettam";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عملیات اختتامیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ekhtettam_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ekhtettam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mandeh_movaghat)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
