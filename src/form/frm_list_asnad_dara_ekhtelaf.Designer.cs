using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    partial class frm_list_asnad_dara_ekhtelaf
    {
        private System.ComponentModel.IContainer components = null;
        public DataGridViewX dg_;
        private LabelX lbl_tedad;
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
            lbl_tedad = new LabelX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            dg_.AllowUserToAddRows = false;
            dg_.AllowUserToDeleteRows = false;
            dg_.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg_.Location = new Point(10, 10);
            dg_.Name = "dg_";
            dg_.ReadOnly = true;
            dg_.RowHeadersVisible = false;
            dg_.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_.Size = new Size(400, 300);
            dg_.TabIndex = 0;
            dg_.DataBindingComplete += dg__DataBindingComplete;
            dg_.CellDoubleClick += dg__CellDoubleClick;
            lbl_tedad.Location = new Point(200, 318);
            lbl_tedad.Size = new Size(210, 23);
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 316);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 1;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(420, 352);
            Controls.AddRange(new Control[] { dg_, lbl_tedad, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_list_asnad_dara_ekhtelaf";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اسناد دارای اختلاف";
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
