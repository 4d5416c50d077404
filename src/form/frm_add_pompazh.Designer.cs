using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_pompazh
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_cod;
        private LabelX labelX2;
        private TxtProNet txt_name_pompazh;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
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
            txt_cod = new TxtProNet();
            labelX2 = new LabelX();
            txt_name_pompazh = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(300, 10);
            labelX1.Size = new Size(70, 23);
            labelX1.Text = "کد :";
            txt_cod.Location = new Point(190, 10);
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new Size(100, 27);
            txt_cod.TabIndex = 0;
            txt_cod.TypeNumricOnly = true;
            txt_cod.Leave += txt_cod_Leave;
            labelX2.Location = new Point(300, 43);
            labelX2.Size = new Size(70, 23);
            labelX2.Text = "نوع پمپاژ :";
            txt_name_pompazh.Location = new Point(12, 43);
            txt_name_pompazh.Name = "txt_name_pompazh";
            txt_name_pompazh.Size = new Size(278, 27);
            txt_name_pompazh.MaxLength = 50;
            txt_name_pompazh.TabIndex = 1;
            txt_name_pompazh.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(182, 78);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(97, 78);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(75, 27);
            _btn_delete.TabIndex = 3;
            _btn_delete.Text = "حذف";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 78);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 113);
            dg.Name = "dg";
            dg.Size = new Size(358, 200);
            dg.TabIndex = 5;
            dg.CellClick += dg_CellClick;
            ClientSize = new Size(382, 325);
            Controls.AddRange(new Control[] { labelX1, txt_cod, labelX2, txt_name_pompazh, _btn_save, _btn_delete, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_pompazh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تعریف پمپاژ";
            Load += frm_add_pompazh_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
