using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_rpt_show_Image
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pic_;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pic_ = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pic_).BeginInit();
            SuspendLayout();
            pic_.BackColor = Color.White;
            pic_.Dock = DockStyle.Fill;
            pic_.Name = "pic_";
            pic_.SizeMode = PictureBoxSizeMode.Zoom;
            ClientSize = new Size(640, 480);
            Controls.Add(pic_);
            KeyPreview = true;
            Name = "frm_rpt_show_Image";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمایش عکس";
            Load += frm_rpt_show_Image_Load;
            ((System.ComponentModel.ISupportInitialize)pic_).EndInit();
            ResumeLayout(false);
        }
    }
}
