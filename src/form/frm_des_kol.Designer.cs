using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_des_kol
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_matn;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;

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
            txt_matn = new TxtProNet();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(300, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شرح کلی :";
            txt_matn.Location = new Point(10, 10);
            txt_matn.Name = "txt_matn";
            txt_matn.Size = new Size(270, 90);
            txt_matn.TabIndex = 0;
            txt_matn.TypeAllChar = true;
            txt_matn.EnterToTab = false;
            txt_matn.Multiline = true;
            txt_matn.ScrollBars = ScrollBars.Vertical;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 110);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 110);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            ClientSize = new Size(420, 147);
            Controls.AddRange(new Control[] { labelX1, txt_matn, Btn_Exit_, _btn_save });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_des_kol";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شرح کلی فاکتور";
            Load += frm_des_kol_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
