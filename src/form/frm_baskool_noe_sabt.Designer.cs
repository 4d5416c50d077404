using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_baskool_noe_sabt
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_noe;
        private LabelX labelX2;
        private TxtProNet txt_name;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
        private ButtonX Btn_Exit_;
        private LabelX lbl_help;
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
            txt_noe = new TxtProNet();
            labelX2 = new LabelX();
            txt_name = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            lbl_help = new LabelX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(470, 10);
            labelX1.Size = new Size(80, 23);
            labelX1.Text = "نوع باسکول :";
            txt_noe.Location = new Point(380, 10);
            txt_noe.Name = "txt_noe";
            txt_noe.Size = new Size(80, 27);
            txt_noe.TabIndex = 0;
            txt_noe.TypeNumricOnly = true;
            txt_noe.Leave += txt_noe_Leave;
            labelX2.Location = new Point(310, 10);
            labelX2.Size = new Size(60, 23);
            labelX2.Text = "نام :";
            txt_name.Location = new Point(100, 10);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(200, 27);
            txt_name.MaxLength = 50;
            txt_name.TabIndex = 1;
            txt_name.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(12, 10);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(80, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            lbl_help.Location = new Point(190, 45);
            lbl_help.Size = new Size(360, 23);
            lbl_help.Text = "برای تنظیم نحوه توزین روی ردیف دوبار کلیک کنید";
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(97, 45);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(80, 27);
            _btn_delete.TabIndex = 3;
            _btn_delete.Text = "حذف";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 45);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 80);
            dg.Name = "dg";
            dg.Size = new Size(538, 260);
            dg.TabIndex = 5;
            dg.CellDoubleClick += dg_CellDoubleClick;
            ClientSize = new Size(562, 352);
            Controls.AddRange(new Control[] { labelX1, txt_noe, labelX2, txt_name, _btn_save, lbl_help, _btn_delete, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_baskool_noe_sabt";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انواع ثبت باسکول";
            Load += frm_baskool_noe_sabt_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
