using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_name_price_updated
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_khordeh;
        private LabelX labelX2;
        private TxtProNet txt_omdeh;
        private LabelX labelX3;
        private TxtProNet txt_pakhsh;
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
            txt_khordeh = new TxtProNet();
            labelX2 = new LabelX();
            txt_omdeh = new TxtProNet();
            labelX3 = new LabelX();
            txt_pakhsh = new TxtProNet();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "نام نرخ خرده :";
            txt_khordeh.Location = new Point(20, 10);
            txt_khordeh.MaxLength = 50;
            txt_khordeh.Name = "txt_khordeh";
            txt_khordeh.Size = new Size(170, 23);
            txt_khordeh.TabIndex = 0;
            txt_khordeh.TypeAllChar = true;
            labelX2.Location = new Point(200, 40);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "نام نرخ عمده :";
            txt_omdeh.Location = new Point(20, 40);
            txt_omdeh.MaxLength = 50;
            txt_omdeh.Name = "txt_omdeh";
            txt_omdeh.Size = new Size(170, 23);
            txt_omdeh.TabIndex = 1;
            txt_omdeh.TypeAllChar = true;
            labelX3.Location = new Point(200, 70);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "نام نرخ پخش :";
            txt_pakhsh.Location = new Point(20, 70);
            txt_pakhsh.MaxLength = 50;
            txt_pakhsh.Name = "txt_pakhsh";
            txt_pakhsh.Size = new Size(170, 23);
            txt_pakhsh.TabIndex = 2;
            txt_pakhsh.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(105, 105);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 3;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 105);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(320, 142);
            Controls.AddRange(new Control[] { labelX1, txt_khordeh, labelX2, txt_omdeh, labelX3, txt_pakhsh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_name_price_updated";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر نام های نرخ";
            Load += frm_name_price_updated_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
