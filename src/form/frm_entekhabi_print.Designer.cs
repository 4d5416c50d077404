using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    partial class frm_entekhabi_print
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dg_;
        private CheckBoxX chk_hameh;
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
            dg_ = new DataGridViewX();
            chk_hameh = new CheckBoxX();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            dg_.AllowUserToAddRows = false;
            dg_.AllowUserToDeleteRows = false;
            dg_.Columns.Add(new DataGridViewCheckBoxColumn { Name = "print_chap", HeaderText = "چاپ", Width = 50 });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "shomareh_chap", HeaderText = "شماره", Width = 70, ReadOnly = true });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "نام چاپ", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            dg_.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_.Location = new Point(10, 10);
            dg_.Name = "dg_";
            dg_.RowHeadersVisible = false;
            dg_.Size = new Size(380, 220);
            dg_.TabIndex = 0;
            chk_hameh.Location = new Point(270, 238);
            chk_hameh.Size = new Size(120, 23);
            chk_hameh.Text = "انتخاب همه";
            chk_hameh.CheckedChanged += chk_hameh_CheckedChanged;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 236);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 1;
            _btn_save.Text = "چاپ";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 236);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 2;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(400, 272);
            Controls.AddRange(new Control[] { dg_, chk_hameh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_entekhabi_print";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب چاپ";
            Load += frm_entekhabi_print_Load;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
