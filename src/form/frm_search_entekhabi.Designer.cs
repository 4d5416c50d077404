using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_search_entekhabi
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_shomareh_check;
        private LabelX labelX2;
        private TxtProNet txt_mab_bed;
        private LabelX labelX3;
        private TxtProNet txt_mab_bes;
        private LabelX labelX4;
        private TxtProNet txt_name_sarfasl;
        private LabelX labelX5;
        private TxtProNet txt_sharh_sanad;
        private ButtonX _btn_search;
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
            txt_shomareh_check = new TxtProNet();
            labelX2 = new LabelX();
            txt_mab_bed = new TxtProNet();
            labelX3 = new LabelX();
            txt_mab_bes = new TxtProNet();
            labelX4 = new LabelX();
            txt_name_sarfasl = new TxtProNet();
            labelX5 = new LabelX();
            txt_sharh_sanad = new TxtProNet();
            _btn_search = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شماره چک :";
            txt_shomareh_check.Location = new Point(20, 10);
            txt_shomareh_check.Name = "txt_shomareh_check";
            txt_shomareh_check.Size = new Size(170, 27);
            txt_shomareh_check.TabIndex = 0;
            txt_shomareh_check.TypeNumricOnly = true;
            txt_shomareh_check.AutoSprator = true;
            labelX2.Location = new Point(200, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "مبلغ بدهکار :";
            txt_mab_bed.Location = new Point(20, 43);
            txt_mab_bed.Name = "txt_mab_bed";
            txt_mab_bed.Size = new Size(170, 27);
            txt_mab_bed.TabIndex = 1;
            txt_mab_bed.TypeNumricOnly = true;
            txt_mab_bed.AutoSprator = true;
            labelX3.Location = new Point(200, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "مبلغ بستانکار :";
            txt_mab_bes.Location = new Point(20, 76);
            txt_mab_bes.Name = "txt_mab_bes";
            txt_mab_bes.Size = new Size(170, 27);
            txt_mab_bes.TabIndex = 2;
            txt_mab_bes.TypeNumricOnly = true;
            txt_mab_bes.AutoSprator = true;
            labelX4.Location = new Point(200, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "نام سرفصل :";
            txt_name_sarfasl.Location = new Point(20, 109);
            txt_name_sarfasl.Name = "txt_name_sarfasl";
            txt_name_sarfasl.Size = new Size(170, 27);
            txt_name_sarfasl.TabIndex = 3;
            txt_name_sarfasl.TypeAllChar = true;
            labelX5.Location = new Point(200, 142);
            labelX5.Size = new Size(110, 23);
            labelX5.Text = "شرح سند :";
            txt_sharh_sanad.Location = new Point(20, 142);
            txt_sharh_sanad.Name = "txt_sharh_sanad";
            txt_sharh_sanad.Size = new Size(170, 27);
            txt_sharh_sanad.TabIndex = 4;
            txt_sharh_sanad.TypeAllChar = true;
            _btn_search.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_search.Location = new Point(115, 183);
            _btn_search.Name = "_btn_search";
            _btn_search.Size = new Size(75, 27);
            _btn_search.TabIndex = 5;
            _btn_search.Text = "جستجو";
            _btn_search.Click += _btn_search_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 183);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 6;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(320, 220);
            Controls.AddRange(new Control[] { labelX1, txt_shomareh_check, labelX2, txt_mab_bed, labelX3, txt_mab_bes, labelX4, txt_name_sarfasl, labelX5, txt_sharh_sanad, _btn_search, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_search_entekhabi";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "جستجوی انتخابی";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
