namespace Classic.form
{
    partial class frm_rpt_taraz_moghayesh
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dg_taraz = new System.Windows.Forms.DataGridView();
            this.id_tbl_tafsili_FK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bed_az_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bes_az_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bed_ta_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bes_ta_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bed_tafavot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_b_m_bed_tafavot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_bes_tafavot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_b_m_bes_tafavot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.btn_help = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbl_az_date = new DevComponents.DotNetBar.LabelX();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lbl_ta_date = new DevComponents.DotNetBar.LabelX();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_taraz)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_taraz
            // 
            this.id_tbl_tafsili_FK.DataPropertyName = "id_tbl_tafsili_FK";
            this.id_tbl_tafsili_FK.HeaderText = "کد";
            this.id_tbl_tafsili_FK.Name = "id_tbl_tafsili_FK";
            this.id_tbl_tafsili_FK.Width = 100;
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "شرح";
            this.name.Name = "name";
            this.name.Width = 200;
            this.m_bed_az_date.DataPropertyName = "m_bed_az_date";
            this.m_bed_az_date.HeaderText = "بدهکار تا ";
            this.m_bed_az_date.Name = "m_bed_az_date";
            this.m_bed_az_date.Width = 100;
            this.m_bes_az_date.DataPropertyName = "m_bes_az_date";
            this.m_bes_az_date.HeaderText = "بستانکار تا ";
            this.m_bes_az_date.Name = "m_bes_az_date";
            this.m_bes_az_date.Width = 100;
            this.m_bed_ta_date.DataPropertyName = "m_bed_ta_date";
            this.m_bed_ta_date.HeaderText = "بدهکار تا ";
            this.m_bed_ta_date.Name = "m_bed_ta_date";
            this.m_bed_ta_date.Width = 100;
            this.m_bes_ta_date.DataPropertyName = "m_bes_ta_date";
            this.m_bes_ta_date.HeaderText = "بستانکار تا ";
            this.m_bes_ta_date.Name = "m_bes_ta_date";
            this.m_bes_ta_date.Width = 100;
            this.m_bed_tafavot.DataPropertyName = "m_bed_tafavot";
            this.m_bed_tafavot.HeaderText = "تفاوت بدهکار";
            this.m_bed_tafavot.Name = "m_bed_tafavot";
            this.m_bed_tafavot.Width = 100;
            this.darsad_b_m_bed_tafavot.DataPropertyName = "darsad_b_m_bed_tafavot";
            this.darsad_b_m_bed_tafavot.HeaderText = "درصد بدهکار";
            this.darsad_b_m_bed_tafavot.Name = "darsad_b_m_bed_tafavot";
            this.darsad_b_m_bed_tafavot.Width = 80;
            this.darsad_b_m_bed_tafavot.DefaultCellStyle.Format = "N2";
            this.m_bes_tafavot.DataPropertyName = "m_bes_tafavot";
            this.m_bes_tafavot.HeaderText = "تفاوت بستانکار";
            this.m_bes_tafavot.Name = "m_bes_tafavot";
            this.m_bes_tafavot.Width = 100;
            this.darsad_b_m_bes_tafavot.DataPropertyName = "darsad_b_m_bes_tafavot";
            this.darsad_b_m_bes_tafavot.HeaderText = "درصد بستانکار";
            this.darsad_b_m_bes_tafavot.Name = "darsad_b_m_bes_tafavot";
            this.darsad_b_m_bes_tafavot.Width = 80;
            this.darsad_b_m_bes_tafavot.DefaultCellStyle.Format = "N2";
            this.dg_taraz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_tbl_tafsili_FK,
            this.name,
            this.m_bed_az_date,
            this.m_bes_az_date,
            this.m_bed_ta_date,
            this.m_bes_ta_date,
            this.m_bed_tafavot,
            this.darsad_b_m_bed_tafavot,
            this.m_bes_tafavot,
            this.darsad_b_m_bes_tafavot});
            this.dg_taraz.AllowUserToAddRows = false;
            this.dg_taraz.AllowUserToDeleteRows = false;
            this.dg_taraz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_taraz.Name = "dg_taraz";
            this.dg_taraz.TabIndex = 0;
            this.dg_taraz.ReadOnly = true;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.dg_taraz);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.TabIndex = 1;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.Btn_Exit_);
            this.groupPanel3.Controls.Add(this.btn_help);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel3.Size = new System.Drawing.Size(1000, 54);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.TabIndex = 4;
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(914, 6);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(70, 28);
            this.Btn_Exit_.TabIndex = 2;
            this.Btn_Exit_.Text = "خروج";
            // 
            // btn_help
            // 
            this.btn_help.Location = new System.Drawing.Point(838, 6);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(70, 28);
            this.btn_help.TabIndex = 3;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.Btn_help_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.lbl_az_date);
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lbl_ta_date);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this._btn_select);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Size = new System.Drawing.Size(1000, 54);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.TabIndex = 8;
            // 
            // lbl_az_date
            // 
            this.lbl_az_date.Location = new System.Drawing.Point(902, 6);
            this.lbl_az_date.Name = "lbl_az_date";
            this.lbl_az_date.Size = new System.Drawing.Size(82, 24);
            this.lbl_az_date.Text = "از تاریخ :";
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(796, 6);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(100, 24);
            this.txt_az_date.TabIndex = 5;
            this.txt_az_date.TypeDateShamsi = true;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(666, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(124, 24);
            this.labelX1.Text = "(پایان دوره اول)";
            // 
            // lbl_ta_date
            // 
            this.lbl_ta_date.Location = new System.Drawing.Point(538, 6);
            this.lbl_ta_date.Name = "lbl_ta_date";
            this.lbl_ta_date.Size = new System.Drawing.Size(82, 24);
            this.lbl_ta_date.Text = "تا تاریخ :";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(432, 6);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(100, 24);
            this.txt_ta_date.TabIndex = 6;
            this.txt_ta_date.TypeDateShamsi = true;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(302, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(124, 24);
            this.labelX2.Text = "(پایان دوره دوم)";
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(166, 6);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(90, 28);
            this._btn_select.TabIndex = 7;
            this._btn_select.Text = "مشاهده";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // frm_rpt_taraz_moghayesh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel1);
            this.Name = "frm_rpt_taraz_moghayesh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تراز مقایسه‌ای";
            this.Load += new System.EventHandler(this.Frm_rpt_taraz_moghayesh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_taraz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
