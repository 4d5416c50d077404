namespace Classic.form
{
    partial class frm_show_asnad_movaghat
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_show_asnad_movaghat));
            this.lst_show_asnad_movaghat = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lst_show_asnad_movaghat
            // 
            this.lst_show_asnad_movaghat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_show_asnad_movaghat.FormattingEnabled = true;
            this.lst_show_asnad_movaghat.ItemHeight = 17;
            this.lst_show_asnad_movaghat.Location = new System.Drawing.Point(0, 0);
            this.lst_show_asnad_movaghat.Name = "lst_show_asnad_movaghat";
            this.lst_show_asnad_movaghat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lst_show_asnad_movaghat.Size = new System.Drawing.Size(136, 192);
            this.lst_show_asnad_movaghat.TabIndex = 0;
            this.lst_show_asnad_movaghat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lst_show_asnad_movaghat_KeyDown);
            // 
            // frm_show_asnad_movaghat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(136, 192);
            this.Controls.Add(this.lst_show_asnad_movaghat);
            this.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(640, 130);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_show_asnad_movaghat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست اسناد موقت";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_show_asnad_movaghat_FormClosed);
            this.Load += new System.EventHandler(this.frm_show_asnad_movaghat_Load);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ListBox lst_show_asnad_movaghat;
    }
}
