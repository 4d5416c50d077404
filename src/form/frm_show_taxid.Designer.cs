using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_show_taxid
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_taxid;
        private ButtonX _btn_save;
        private ButtonX _btn_copy;
        private ButtonX Btn_Exit_;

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
            labelX1 = new LabelX();
            txt_taxid = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_copy = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(330, 12);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شماره مالیاتی مرجع :";
            txt_taxid.Location = new Point(12, 12);
            txt_taxid.Name = "txt_taxid";
            txt_taxid.Size = new Size(310, 27);
            txt_taxid.MaxLength = 400;
            txt_taxid.TabIndex = 0;
            txt_taxid.TypeAllChar = true;
            txt_taxid.RightToLeft = RightToLeft.No;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(182, 50);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 1;
            _btn_save.Text = "تائید";
            _btn_save.Click += _btn_save_Click;
            _btn_copy.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_copy.Location = new Point(97, 50);
            _btn_copy.Name = "_btn_copy";
            _btn_copy.Size = new Size(75, 27);
            _btn_copy.TabIndex = 2;
            _btn_copy.Text = "کپی";
            _btn_copy.Click += _btn_copy_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 50);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(450, 88);
            Controls.AddRange(new Control[] { labelX1, txt_taxid, _btn_save, _btn_copy, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_show_taxid";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شماره مالیاتی";
            Load += frm_show_taxid_Load;
            ResumeLayout(false);
        }
    }
}
