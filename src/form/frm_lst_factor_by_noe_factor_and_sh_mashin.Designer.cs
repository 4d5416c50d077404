using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_lst_factor_by_noe_factor_and_sh_mashin
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_sh_mashin;
        private LabelX labelX2;
        private TxtProNet txt_noe;
        private ButtonX _btn_select;
        private ButtonX _btn_ok;
        private ButtonX Btn_Exit_;
        private LabelX lbl_count;
        private DataGridViewX dg;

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
            txt_sh_mashin = new TxtProNet();
            labelX2 = new LabelX();
            txt_noe = new TxtProNet();
            _btn_select = new ButtonX();
            _btn_ok = new ButtonX();
            Btn_Exit_ = new ButtonX();
            lbl_count = new LabelX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(780, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "شماره ماشین :";
            txt_sh_mashin.Location = new Point(640, 10);
            txt_sh_mashin.Name = "txt_sh_mashin";
            txt_sh_mashin.Size = new Size(130, 27);
            txt_sh_mashin.TabIndex = 0;
            txt_sh_mashin.TypeNumricOnly = true;
            labelX2.Location = new Point(560, 10);
            labelX2.Size = new Size(70, 23);
            labelX2.Text = "نوع باسکول :";
            txt_noe.Location = new Point(470, 10);
            txt_noe.Name = "txt_noe";
            txt_noe.Size = new Size(80, 27);
            txt_noe.TabIndex = 1;
            txt_noe.TypeNumricOnly = true;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(380, 10);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 2;
            _btn_select.Text = "نمایش";
            _btn_select.Click += _btn_select_Click;
            lbl_count.Location = new Point(190, 10);
            lbl_count.Size = new Size(100, 23);
            _btn_ok.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_ok.Location = new Point(97, 10);
            _btn_ok.Name = "_btn_ok";
            _btn_ok.Size = new Size(80, 27);
            _btn_ok.TabIndex = 3;
            _btn_ok.Text = "انتخاب";
            _btn_ok.Click += _btn_ok_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 10);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.MultiSelect = false;
            dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg.Location = new Point(12, 45);
            dg.Name = "dg";
            dg.Size = new Size(858, 400);
            dg.TabIndex = 5;
            dg.CellDoubleClick += dg_CellDoubleClick;
            ClientSize = new Size(882, 457);
            Controls.AddRange(new Control[] { labelX1, txt_sh_mashin, labelX2, txt_noe, _btn_select, lbl_count, _btn_ok, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_lst_factor_by_noe_factor_and_sh_mashin";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست خودروهای ثبت شده";
            Load += frm_lst_factor_by_noe_factor_and_sh_mashin_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
