using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_noe_factor
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dg_noe_factor;
        private LabelX labelX1;
        private TxtProNet txt_sh_factor;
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
            dg_noe_factor = new DataGridView();
            labelX1 = new LabelX();
            txt_sh_factor = new TxtProNet();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_noe_factor).BeginInit();
            SuspendLayout();
            dg_noe_factor.AllowUserToAddRows = false;
            dg_noe_factor.AllowUserToDeleteRows = false;
            dg_noe_factor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg_noe_factor.Location = new Point(10, 10);
            dg_noe_factor.MultiSelect = false;
            dg_noe_factor.Name = "dg_noe_factor";
            dg_noe_factor.ReadOnly = true;
            dg_noe_factor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_noe_factor.Size = new Size(400, 220);
            dg_noe_factor.TabIndex = 0;
            dg_noe_factor.SelectionChanged += dg_noe_factor_SelectionChanged;
            labelX1.Location = new Point(300, 240);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شماره فاکتور :";
            txt_sh_factor.Location = new Point(180, 240);
            txt_sh_factor.Name = "txt_sh_factor";
            txt_sh_factor.Size = new Size(110, 27);
            txt_sh_factor.TabIndex = 1;
            txt_sh_factor.TypeNumricOnly = true;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(95, 240);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(75, 27);
            _btn_select.TabIndex = 2;
            _btn_select.Text = "انتخاب";
            _btn_select.Click += _btn_select_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 240);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(420, 278);
            Controls.AddRange(new Control[] { dg_noe_factor, labelX1, txt_sh_factor, _btn_select, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_noe_factor";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نوع فاکتور ابتدای دوره";
            Load += frm_noe_factor_Load;
            ((System.ComponentModel.ISupportInitialize)dg_noe_factor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
