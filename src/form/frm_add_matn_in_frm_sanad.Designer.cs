using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_matn_in_frm_sanad
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_matn;
        private LabelX labelX2;
        private ListBox lst_sharh;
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
            labelX2 = new LabelX();
            lst_sharh = new ListBox();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(380, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "شرح سند :";
            txt_matn.Location = new Point(10, 10);
            txt_matn.Name = "txt_matn";
            txt_matn.Size = new Size(360, 60);
            txt_matn.TabIndex = 0;
            txt_matn.TypeAllChar = true;
            txt_matn.EnterToTab = false;
            txt_matn.Multiline = true;
            txt_matn.MaxLength = 500;
            labelX2.Location = new Point(380, 78);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "شرح های قبلی :";
            lst_sharh.Location = new Point(10, 78);
            lst_sharh.Name = "lst_sharh";
            lst_sharh.Size = new Size(360, 160);
            lst_sharh.TabIndex = 1;
            lst_sharh.DoubleClick += lst_sharh_DoubleClick;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 246);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 246);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(480, 283);
            Controls.AddRange(new Control[] { labelX1, txt_matn, labelX2, lst_sharh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_matn_in_frm_sanad";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "درج شرح در سطرهای سند";
            Load += frm_add_matn_in_frm_sanad_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
