namespace Classic.form
{
    partial class frm_nerkh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_nerkh));
            this.lstnerkh = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstnerkh
            // 
            this.lstnerkh.FormattingEnabled = true;
            this.lstnerkh.ItemHeight = 18;
            this.lstnerkh.Location = new System.Drawing.Point(0, 2);
            this.lstnerkh.Name = "lstnerkh";
            this.lstnerkh.Size = new System.Drawing.Size(144, 94);
            this.lstnerkh.TabIndex = 0;
            this.lstnerkh.SelectedIndexChanged += new System.EventHandler(this.lstnerkh_SelectedIndexChanged);
            this.lstnerkh.SelectedValueChanged += new System.EventHandler(this.lstnerkh_SelectedValueChanged);
            this.lstnerkh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstnerkh_KeyDown);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new System.Drawing.Point(144, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(191, 94);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.SelectedValueChanged += new System.EventHandler(this.listBox1_SelectedValueChanged);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            // 
            // frm_nerkh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 98);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lstnerkh);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_nerkh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قیمت";
            this.Load += new System.EventHandler(this.frm_nerkh_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstnerkh;
        private System.Windows.Forms.ListBox listBox1;
    }
}
