using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_show_pic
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
            Name = "frm_show_pic";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمایش عکس سرفصل";
            Load += frm_show_pic_Load;
            FormClosed += frm_show_pic_FormClosed;
            ((System.ComponentModel.ISupportInitialize)pic_).EndInit();
            ResumeLayout(false);
        }
    }
}
