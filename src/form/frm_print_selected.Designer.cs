using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_print_selected
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_sh_chap;
        private ButtonX _btn_select;
        private ButtonX Btn_Exit_;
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
            txt_sh_chap = new TxtProNet();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(330, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "شماره چاپ :";
            txt_sh_chap.Location = new Point(190, 10);
            txt_sh_chap.Name = "txt_sh_chap";
            txt_sh_chap.Size = new Size(130, 27);
            txt_sh_chap.MaxLength = 10;
            txt_sh_chap.TabIndex = 0;
            txt_sh_chap.TypeAllChar = true;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(97, 10);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 1;
            _btn_select.Text = "تائید";
            _btn_select.Click += _btn_select_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 10);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 2;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 45);
            dg.Name = "dg";
            dg.Size = new Size(408, 220);
            dg.TabIndex = 3;
            dg.CellClick += dg_CellClick;
            dg.CellDoubleClick += dg_CellDoubleClick;
            AcceptButton = _btn_select;
            ClientSize = new Size(432, 277);
            Controls.AddRange(new Control[] { labelX1, txt_sh_chap, _btn_select, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_print_selected";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب چاپ";
            Load += frm_print_selected_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
