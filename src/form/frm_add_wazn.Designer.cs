using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_wazn
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_wazn;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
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
            txt_wazn = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 12);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "وزن (کیلوگرم) :";
            txt_wazn.Location = new Point(12, 12);
            txt_wazn.Name = "txt_wazn";
            txt_wazn.Size = new Size(180, 27);
            txt_wazn.TabIndex = 0;
            txt_wazn.TypeNumricOnly = true;
            txt_wazn.AutoSprator = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(182, 50);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 1;
            _btn_save.Text = "تائید";
            _btn_save.Click += _btn_save_Click;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(97, 50);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(75, 27);
            _btn_delete.TabIndex = 2;
            _btn_delete.Text = "لغو وزن دستی";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 50);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            AcceptButton = _btn_save;
            ClientSize = new Size(320, 88);
            Controls.AddRange(new Control[] { labelX1, txt_wazn, _btn_save, _btn_delete, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_wazn";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "وزن دستی";
            Load += frm_add_wazn_Load;
            ResumeLayout(false);
        }
    }
}
