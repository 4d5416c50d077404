using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_Barc
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pic_;
        private LinkLabel lnk_adress;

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
            lnk_adress = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)pic_).BeginInit();
            SuspendLayout();
            pic_.BackColor = Color.White;
            pic_.Dock = DockStyle.Fill;
            pic_.Name = "pic_";
            pic_.SizeMode = PictureBoxSizeMode.Zoom;
            lnk_adress.Dock = DockStyle.Bottom;
            lnk_adress.Name = "lnk_adress";
            lnk_adress.RightToLeft = RightToLeft.No;
            lnk_adress.Size = new Size(360, 40);
            lnk_adress.TextAlign = ContentAlignment.MiddleCenter;
            lnk_adress.LinkClicked += lnk_adress_LinkClicked;
            ClientSize = new Size(360, 400);
            Controls.Add(pic_);
            Controls.Add(lnk_adress);
            KeyPreview = true;
            Name = "frm_Barc";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "بارکد";
            Load += frm_Barc_Load;
            FormClosed += frm_Barc_FormClosed;
            ((System.ComponentModel.ISupportInitialize)pic_).EndInit();
            ResumeLayout(false);
        }
    }
}
