using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_faal_sazii
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX lbl_file;
        private TextBox txt_cod_system;
        private TxtProNet txt_cod_faal_sazi;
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
            labelX2 = new LabelX();
            lbl_file = new LabelX();
            txt_cod_system = new TextBox();
            txt_cod_faal_sazi = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_copy = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(250, 12);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "کد سیستم :";
            txt_cod_system.Location = new Point(50, 12);
            txt_cod_system.Name = "txt_cod_system";
            txt_cod_system.ReadOnly = true;
            txt_cod_system.Size = new Size(190, 27);
            txt_cod_system.TextAlign = HorizontalAlignment.Center;
            _btn_copy.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_copy.Location = new Point(8, 12);
            _btn_copy.Name = "_btn_copy";
            _btn_copy.Size = new Size(36, 27);
            _btn_copy.Text = "کپی";
            _btn_copy.Click += _btn_copy_Click;
            labelX2.Location = new Point(250, 48);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "کد فعال سازی :";
            txt_cod_faal_sazi.EscToClose = true;
            txt_cod_faal_sazi.EnterToTab = true;
            txt_cod_faal_sazi.FocusBackColor = Color.Yellow;
            txt_cod_faal_sazi.FocusForeColor = Color.Blue;
            txt_cod_faal_sazi.Location = new Point(50, 48);
            txt_cod_faal_sazi.Name = "txt_cod_faal_sazi";
            txt_cod_faal_sazi.Size = new Size(190, 27);
            txt_cod_faal_sazi.TabIndex = 0;
            txt_cod_faal_sazi.TextAlign = HorizontalAlignment.Center;
            txt_cod_faal_sazi.TypeNumricOnly = true;
            lbl_file.Location = new Point(8, 90);
            lbl_file.Size = new Size(120, 23);
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(200, 88);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(80, 27);
            _btn_save.TabIndex = 1;
            _btn_save.Text = "ثبت";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(140, 88);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(55, 27);
            Btn_Exit_.TabIndex = 2;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            AcceptButton = _btn_save;
            ClientSize = new Size(350, 125);
            Controls.AddRange(new Control[] { labelX1, txt_cod_system, _btn_copy, labelX2, txt_cod_faal_sazi, lbl_file, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_faal_sazii";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "فعال سازی برنامه";
            Load += frm_faal_sazii_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
