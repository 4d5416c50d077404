using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_sh_factor
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBoxEx cmb_noe;
        private LabelX labelX2;
        private TxtProNet txt_sh_factor;
        private ButtonX btn_namayesh;
        private LabelX lbl_taraf;
        private DataGridViewX dg_aghlam;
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
            cmb_noe = new ComboBoxEx();
            labelX2 = new LabelX();
            txt_sh_factor = new TxtProNet();
            btn_namayesh = new ButtonX();
            lbl_taraf = new LabelX();
            dg_aghlam = new DataGridViewX();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_aghlam).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(440, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "نوع فاکتور :";
            cmb_noe.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_noe.Location = new Point(250, 10);
            cmb_noe.Name = "cmb_noe";
            cmb_noe.Size = new Size(180, 23);
            cmb_noe.TabIndex = 1;
            cmb_noe.SelectedIndexChanged += cmb_noe_SelectedIndexChanged;
            labelX2.Location = new Point(440, 40);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "شماره فاکتور :";
            txt_sh_factor.Location = new Point(330, 40);
            txt_sh_factor.Name = "txt_sh_factor";
            txt_sh_factor.Size = new Size(100, 23);
            txt_sh_factor.TabIndex = 0;
            txt_sh_factor.TypeNumricOnly = true;
            txt_sh_factor.EnterToTab = false;
            txt_sh_factor.KeyDown += txt_sh_factor_KeyDown;
            btn_namayesh.ColorTable = eButtonColor.OrangeWithBackground;
            btn_namayesh.Location = new Point(250, 39);
            btn_namayesh.Name = "btn_namayesh";
            btn_namayesh.Size = new Size(75, 25);
            btn_namayesh.TabIndex = 2;
            btn_namayesh.Text = "نمایش";
            btn_namayesh.Click += btn_namayesh_Click;
            lbl_taraf.Location = new Point(10, 70);
            lbl_taraf.Size = new Size(520, 23);
            dg_aghlam.AllowUserToAddRows = false;
            dg_aghlam.AllowUserToDeleteRows = false;
            dg_aghlam.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg_aghlam.Location = new Point(10, 98);
            dg_aghlam.Name = "dg_aghlam";
            dg_aghlam.ReadOnly = true;
            dg_aghlam.RowHeadersVisible = false;
            dg_aghlam.Size = new Size(520, 220);
            dg_aghlam.TabIndex = 3;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 326);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 4;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 326);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 5;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(540, 362);
            Controls.AddRange(new Control[] { labelX1, cmb_noe, labelX2, txt_sh_factor, btn_namayesh, lbl_taraf, dg_aghlam, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_sh_factor";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب فاکتور";
            Load += frm_sh_factor_Load;
            ((System.ComponentModel.ISupportInitialize)dg_aghlam).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
