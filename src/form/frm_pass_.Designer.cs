using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_pass_
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX lbl_numer;
        private LabelX labelX2;
        private TxtProNet txt_pass;
        private ButtonX _btn_ok;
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
            lbl_numer = new LabelX();
            labelX2 = new LabelX();
            txt_pass = new TxtProNet();
            _btn_ok = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(190, 12);
            labelX1.Size = new Size(80, 23);
            labelX1.Text = "شماره :";
            lbl_numer.Font = new Font("B Yekan", 12F, FontStyle.Bold);
            lbl_numer.Location = new Point(60, 10);
            lbl_numer.Name = "lbl_numer";
            lbl_numer.Size = new Size(120, 27);
            lbl_numer.TextAlignment = StringAlignment.Center;
            labelX2.Location = new Point(190, 48);
            labelX2.Size = new Size(80, 23);
            labelX2.Text = "رمز :";
            txt_pass.EscToClose = true;
            txt_pass.FocusBackColor = Color.Yellow;
            txt_pass.Location = new Point(20, 48);
            txt_pass.Name = "txt_pass";
            txt_pass.PasswordChar = '*';
            txt_pass.Size = new Size(160, 27);
            txt_pass.TabIndex = 0;
            txt_pass.TextAlign = HorizontalAlignment.Center;
            txt_pass.TypeAllChar = true;
            _btn_ok.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_ok.Location = new Point(105, 88);
            _btn_ok.Name = "_btn_ok";
            _btn_ok.Size = new Size(75, 27);
            _btn_ok.TabIndex = 1;
            _btn_ok.Text = "تایید";
            _btn_ok.Click += _btn_ok_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 88);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 2;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            AcceptButton = _btn_ok;
            ClientSize = new Size(280, 125);
            Controls.AddRange(new Control[] { labelX1, lbl_numer, labelX2, txt_pass, _btn_ok, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_pass_";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "رمز";
            Load += frm_pass__Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
