using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_fast_moin
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBox cmb_moin_kala;
        private LabelX labelX2;
        private ComboBox cmb_moin_bedehkaran;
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
            cmb_moin_kala = new ComboBox();
            labelX2 = new LabelX();
            cmb_moin_bedehkaran = new ComboBox();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(260, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "معین کالا :";
            cmb_moin_kala.Location = new Point(10, 10);
            cmb_moin_kala.Name = "cmb_moin_kala";
            cmb_moin_kala.Size = new Size(230, 27);
            cmb_moin_kala.TabIndex = 0;
            cmb_moin_kala.DropDownStyle = ComboBoxStyle.DropDownList;
            labelX2.Location = new Point(260, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "معین بدهکاران :";
            cmb_moin_bedehkaran.Location = new Point(10, 43);
            cmb_moin_bedehkaran.Name = "cmb_moin_bedehkaran";
            cmb_moin_bedehkaran.Size = new Size(230, 27);
            cmb_moin_bedehkaran.TabIndex = 1;
            cmb_moin_bedehkaran.DropDownStyle = ComboBoxStyle.DropDownList;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 80);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 80);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 3;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            ClientSize = new Size(380, 117);
            Controls.AddRange(new Control[] { labelX1, cmb_moin_kala, labelX2, cmb_moin_bedehkaran, Btn_Exit_, _btn_save });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_fast_moin";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "معین ثبت سریع";
            Load += frm_fast_moin_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
