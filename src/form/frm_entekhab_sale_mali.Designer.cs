using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Classic.form
{
    partial class frm_entekhab_sale_mali
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBox cmb_sale_mali;
        private ButtonX _btn_select;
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
            cmb_sale_mali = new ComboBox();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 12);
            labelX1.Size = new Size(80, 23);
            labelX1.Text = "سال مالی :";
            cmb_sale_mali.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_sale_mali.Location = new Point(20, 10);
            cmb_sale_mali.Name = "cmb_sale_mali";
            cmb_sale_mali.Size = new Size(170, 28);
            cmb_sale_mali.TabIndex = 0;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(115, 52);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(75, 27);
            _btn_select.TabIndex = 1;
            _btn_select.Text = "تنظیمات";
            _btn_select.Click += _btn_select_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 52);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 2;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(290, 90);
            Controls.AddRange(new Control[] { labelX1, cmb_sale_mali, _btn_select, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_entekhab_sale_mali";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات سال مالی";
            Load += frm_entekhab_sale_mali_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
