using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_date_tasvieh
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX lbl_date_factor;
        private LabelX labelX2;
        private TxtProNet txt_rooz;
        private LabelX labelX3;
        private TxtProNet txt_date;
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
            lbl_date_factor = new LabelX();
            labelX2 = new LabelX();
            txt_rooz = new TxtProNet();
            labelX3 = new LabelX();
            txt_date = new TxtProNet();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(170, 10);
            labelX1.Size = new Size(120, 23);
            labelX1.Text = "تاریخ فاکتور :";
            lbl_date_factor.Location = new Point(20, 10);
            lbl_date_factor.Size = new Size(140, 23);
            labelX2.Location = new Point(170, 40);
            labelX2.Size = new Size(120, 23);
            labelX2.Text = "مهلت (روز) :";
            txt_rooz.Location = new Point(60, 40);
            txt_rooz.Name = "txt_rooz";
            txt_rooz.Size = new Size(100, 23);
            txt_rooz.TabIndex = 0;
            txt_rooz.TypeNumricOnly = true;
            txt_rooz.TextChanged += txt_rooz_TextChanged;
            labelX3.Location = new Point(170, 70);
            labelX3.Size = new Size(120, 23);
            labelX3.Text = "تاریخ تسویه :";
            txt_date.Location = new Point(60, 70);
            txt_date.Name = "txt_date";
            txt_date.Size = new Size(100, 23);
            txt_date.TabIndex = 1;
            txt_date.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(105, 105);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 105);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(300, 142);
            Controls.AddRange(new Control[] { labelX1, lbl_date_factor, labelX2, txt_rooz, labelX3, txt_date, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_date_tasvieh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تاریخ تسویه";
            Load += frm_date_tasvieh_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
