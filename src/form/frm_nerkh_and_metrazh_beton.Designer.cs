using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_nerkh_and_metrazh_beton
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_metrazh_istgah;
        private LabelX labelX2;
        private TxtProNet txt_nerkh_istgah;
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
            txt_metrazh_istgah = new TxtProNet();
            labelX2 = new LabelX();
            txt_nerkh_istgah = new TxtProNet();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 10);
            labelX1.Size = new Size(170, 23);
            labelX1.Text = "حداکثر متراژ ایستگاه (متر مکعب) :";
            txt_metrazh_istgah.Location = new Point(12, 10);
            txt_metrazh_istgah.Name = "txt_metrazh_istgah";
            txt_metrazh_istgah.Size = new Size(180, 27);
            txt_metrazh_istgah.TabIndex = 0;
            txt_metrazh_istgah.TypeNumricOnly = true;
            txt_metrazh_istgah.TypeOtherChar = ".";
            labelX2.Location = new Point(200, 43);
            labelX2.Size = new Size(170, 23);
            labelX2.Text = "ریال پمپاژ هر متر مازاد :";
            txt_nerkh_istgah.Location = new Point(12, 43);
            txt_nerkh_istgah.Name = "txt_nerkh_istgah";
            txt_nerkh_istgah.Size = new Size(180, 27);
            txt_nerkh_istgah.MaxLength = 20;
            txt_nerkh_istgah.TabIndex = 1;
            txt_nerkh_istgah.TypeNumricOnly = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(97, 80);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 80);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(380, 118);
            Controls.AddRange(new Control[] { labelX1, txt_metrazh_istgah, labelX2, txt_nerkh_istgah, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_nerkh_and_metrazh_beton";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "حداکثر متراژ و ریال پمپاژ";
            Load += frm_nerkh_and_metrazh_beton_Load;
            ResumeLayout(false);
        }
    }
}
