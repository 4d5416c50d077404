using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_sabt_makus
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_az_cod;
        private ButtonX btn_az_cod;
        private LabelX labelX2;
        private TxtProNet txt_ta_cod;
        private ButtonX btn_ta_cod;
        private ButtonX _btn_save;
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
            txt_az_cod = new TxtProNet();
            btn_az_cod = new ButtonX();
            labelX2 = new LabelX();
            txt_ta_cod = new TxtProNet();
            btn_ta_cod = new ButtonX();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 12);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "از کد سرفصل :";
            txt_az_cod.Location = new Point(60, 12);
            txt_az_cod.Name = "txt_az_cod";
            txt_az_cod.Size = new Size(130, 23);
            txt_az_cod.TabIndex = 0;
            txt_az_cod.TypeNumricOnly = true;
            txt_az_cod.Leave += txt_az_cod_Leave;
            btn_az_cod.ColorTable = eButtonColor.OrangeWithBackground;
            btn_az_cod.Location = new Point(20, 12);
            btn_az_cod.Name = "btn_az_cod";
            btn_az_cod.Size = new Size(32, 23);
            btn_az_cod.TabStop = false;
            btn_az_cod.Text = "...";
            btn_az_cod.Click += btn_az_cod_Click;
            labelX2.Location = new Point(200, 44);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "تا کد سرفصل :";
            txt_ta_cod.Location = new Point(60, 44);
            txt_ta_cod.Name = "txt_ta_cod";
            txt_ta_cod.Size = new Size(130, 23);
            txt_ta_cod.TabIndex = 1;
            txt_ta_cod.TypeNumricOnly = true;
            txt_ta_cod.Leave += txt_ta_cod_Leave;
            btn_ta_cod.ColorTable = eButtonColor.OrangeWithBackground;
            btn_ta_cod.Location = new Point(20, 44);
            btn_ta_cod.Name = "btn_ta_cod";
            btn_ta_cod.Size = new Size(32, 23);
            btn_ta_cod.TabStop = false;
            btn_ta_cod.Text = "...";
            btn_ta_cod.Click += btn_ta_cod_Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(105, 80);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 80);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(320, 117);
            Controls.AddRange(new Control[] { labelX1, txt_az_cod, btn_az_cod, labelX2, txt_ta_cod, btn_ta_cod, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_sabt_makus";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ثبت معکوس مانده حساب ها";
            Load += frm_sabt_makus_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
