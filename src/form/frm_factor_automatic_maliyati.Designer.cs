namespace Classic.form
{
    partial class frm_factor_automatic_maliyati
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_tedad_factor = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_max_mab_kol_factor = new TextBoxtest.TxtProNet();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_mab_factor = new TextBoxtest.TxtProNet();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_mab_factor = new TextBoxtest.TxtProNet();
            this._btn_save = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_az_sh = new TextBoxtest.TxtProNet();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_sh = new TextBoxtest.TxtProNet();
            this._btn_print = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txt1 = new TextBoxtest.TxtProNet();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt2 = new TextBoxtest.TxtProNet();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_date = new TextBoxtest.TxtProNet();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this._btn_delete = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this._btn_exit = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txt_tedad_factor);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txt_max_mab_kol_factor);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txt_az_mab_factor);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txt_ta_mab_factor);
            this.groupPanel1.Controls.Add(this._btn_save);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txt_az_sh);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txt_ta_sh);
            this.groupPanel1.Controls.Add(this._btn_print);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.checkBox1);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txt1);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txt2);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txt_date);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this._btn_delete);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.btn_ok);
            this.groupPanel1.Controls.Add(this._btn_exit);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 18;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(714, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(130, 24);
            this.labelX1.Text = "تعداد فاکتور :";
            // 
            // txt_tedad_factor
            // 
            this.txt_tedad_factor.Location = new System.Drawing.Point(608, 6);
            this.txt_tedad_factor.Name = "txt_tedad_factor";
            this.txt_tedad_factor.Size = new System.Drawing.Size(100, 24);
            this.txt_tedad_factor.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(472, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(130, 24);
            this.labelX2.Text = "سقف مبلغ کل فاکتور :";
            // 
            // txt_max_mab_kol_factor
            // 
            this.txt_max_mab_kol_factor.Location = new System.Drawing.Point(346, 6);
            this.txt_max_mab_kol_factor.Name = "txt_max_mab_kol_factor";
            this.txt_max_mab_kol_factor.Size = new System.Drawing.Size(120, 24);
            this.txt_max_mab_kol_factor.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(714, 36);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(130, 24);
            this.labelX4.Text = "از مبلغ :";
            // 
            // txt_az_mab_factor
            // 
            this.txt_az_mab_factor.Location = new System.Drawing.Point(608, 36);
            this.txt_az_mab_factor.Name = "txt_az_mab_factor";
            this.txt_az_mab_factor.Size = new System.Drawing.Size(100, 24);
            this.txt_az_mab_factor.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(472, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(130, 24);
            this.labelX3.Text = "تا مبلغ :";
            // 
            // txt_ta_mab_factor
            // 
            this.txt_ta_mab_factor.Location = new System.Drawing.Point(346, 36);
            this.txt_ta_mab_factor.Name = "txt_ta_mab_factor";
            this.txt_ta_mab_factor.Size = new System.Drawing.Size(120, 24);
            this.txt_ta_mab_factor.TabIndex = 3;
            // 
            // _btn_save
            // 
            this._btn_save.Location = new System.Drawing.Point(230, 36);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Size = new System.Drawing.Size(110, 28);
            this._btn_save.TabIndex = 4;
            this._btn_save.Text = "ایجاد فاکتورها";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(714, 70);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(130, 24);
            this.labelX5.Text = "از شماره فاکتور :";
            // 
            // txt_az_sh
            // 
            this.txt_az_sh.Location = new System.Drawing.Point(608, 70);
            this.txt_az_sh.Name = "txt_az_sh";
            this.txt_az_sh.Size = new System.Drawing.Size(100, 24);
            this.txt_az_sh.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(472, 70);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(130, 24);
            this.labelX6.Text = "تا شماره فاکتور :";
            // 
            // txt_ta_sh
            // 
            this.txt_ta_sh.Location = new System.Drawing.Point(346, 70);
            this.txt_ta_sh.Name = "txt_ta_sh";
            this.txt_ta_sh.Size = new System.Drawing.Size(120, 24);
            this.txt_ta_sh.TabIndex = 6;
            // 
            // _btn_print
            // 
            this._btn_print.Location = new System.Drawing.Point(230, 70);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(110, 28);
            this._btn_print.TabIndex = 7;
            this._btn_print.Text = "چاپ";
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(124, 70);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(100, 28);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "چاپ با اقلام";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(28, 70);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(90, 24);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "پیش نمایش";
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(714, 104);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(130, 24);
            this.labelX7.Text = "از شماره فاکتور :";
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(608, 104);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(100, 24);
            this.txt1.TabIndex = 10;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(472, 104);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(130, 24);
            this.labelX8.Text = "تا شماره فاکتور :";
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(346, 104);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(120, 24);
            this.txt2.TabIndex = 11;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(290, 104);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 24);
            this.labelX9.Text = "تاریخ :";
            // 
            // txt_date
            // 
            this.txt_date.Location = new System.Drawing.Point(194, 104);
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new System.Drawing.Size(90, 24);
            this.txt_date.TabIndex = 12;
            this.txt_date.TypeDateShamsi = true;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(98, 104);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(90, 28);
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "ثبت تاریخ";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // _btn_delete
            // 
            this._btn_delete.Location = new System.Drawing.Point(22, 104);
            this._btn_delete.Name = "_btn_delete";
            this._btn_delete.Size = new System.Drawing.Size(70, 28);
            this._btn_delete.TabIndex = 14;
            this._btn_delete.Text = "حذف";
            this._btn_delete.Click += new System.EventHandler(this._btn_delete_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(714, 138);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(130, 28);
            this.buttonX3.TabIndex = 15;
            this.buttonX3.Text = "شماره گذاری مجدد";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(578, 138);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(130, 28);
            this.btn_ok.TabIndex = 16;
            this.btn_ok.Text = "ثبت تاریخ از فایل";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // _btn_exit
            // 
            this._btn_exit.Location = new System.Drawing.Point(232, 138);
            this._btn_exit.Name = "_btn_exit";
            this._btn_exit.Size = new System.Drawing.Size(70, 28);
            this._btn_exit.TabIndex = 17;
            this._btn_exit.Text = "خروج";
            this._btn_exit.Click += new System.EventHandler(this._btn_exit_Click);
            // 
            // frm_factor_automatic_maliyati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 230);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_factor_automatic_maliyati";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور اتوماتیک مالیاتی";
            this.Load += new System.EventHandler(this.frm_factor_automatic_maliyati_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
