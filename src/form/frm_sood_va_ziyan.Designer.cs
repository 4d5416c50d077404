namespace Classic.form
{
    partial class frm_sood_va_ziyan
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_az_date = new TextBoxtest.TxtProNet();
            this.txt_ta_date = new TextBoxtest.TxtProNet();
            this.txt_mojodi_Ebteda = new TextBoxtest.TxtProNet();
            this.txt_mojodi_Enteha = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txt_az_date);
            this.groupPanel1.Controls.Add(this.txt_ta_date);
            this.groupPanel1.Controls.Add(this.txt_mojodi_Ebteda);
            this.groupPanel1.Controls.Add(this.txt_mojodi_Enteha);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(420, 140);
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "تاریخ و موجودی ابتدا و پایان دوره";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this._btn_select);
            this.groupPanel2.Controls.Add(this.Btn_Exit_);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(420, 50);
            this.groupPanel2.TabIndex = 1;
            // 
            // txt_az_date
            // 
            this.txt_az_date.Location = new System.Drawing.Point(290, 10);
            this.txt_az_date.Name = "txt_az_date";
            this.txt_az_date.Size = new System.Drawing.Size(110, 24);
            this.txt_az_date.TabIndex = 0;
            this.txt_az_date.TypeDateShamsi = true;
            this.txt_az_date.Text = "13__/__/__";
            // 
            // txt_ta_date
            // 
            this.txt_ta_date.Location = new System.Drawing.Point(170, 10);
            this.txt_ta_date.Name = "txt_ta_date";
            this.txt_ta_date.Size = new System.Drawing.Size(110, 24);
            this.txt_ta_date.TabIndex = 1;
            this.txt_ta_date.TypeDateShamsi = true;
            this.txt_ta_date.Text = "13__/__/__";
            // 
            // txt_mojodi_Ebteda
            // 
            this.txt_mojodi_Ebteda.Location = new System.Drawing.Point(250, 50);
            this.txt_mojodi_Ebteda.Name = "txt_mojodi_Ebteda";
            this.txt_mojodi_Ebteda.Size = new System.Drawing.Size(150, 24);
            this.txt_mojodi_Ebteda.TabIndex = 2;
            this.txt_mojodi_Ebteda.TypeNumricOnly = true;
            // 
            // txt_mojodi_Enteha
            // 
            this.txt_mojodi_Enteha.Location = new System.Drawing.Point(90, 50);
            this.txt_mojodi_Enteha.Name = "txt_mojodi_Enteha";
            this.txt_mojodi_Enteha.Size = new System.Drawing.Size(150, 24);
            this.txt_mojodi_Enteha.TabIndex = 3;
            this.txt_mojodi_Enteha.TypeNumricOnly = true;
            // 
            // _btn_select
            // 
            this._btn_select.Location = new System.Drawing.Point(280, 10);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Size = new System.Drawing.Size(120, 30);
            this._btn_select.TabIndex = 0;
            this._btn_select.Text = "تولید گزارش";
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.Location = new System.Drawing.Point(20, 10);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Size = new System.Drawing.Size(120, 30);
            this.Btn_Exit_.TabIndex = 1;
            this.Btn_Exit_.Text = "خروج";
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // frm_sood_va_ziyan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Name = "frm_sood_va_ziyan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سود و زیان";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
