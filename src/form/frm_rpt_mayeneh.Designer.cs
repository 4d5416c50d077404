using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_rpt_mayeneh
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_date;
        private CheckBoxX chk_all;
        private ButtonX _btn_select;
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
            txt_date = new TxtProNet();
            chk_all = new CheckBoxX();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            lbl_count = new LabelX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(770, 10);
            labelX1.Size = new Size(100, 23);
            labelX1.Text = "تاریخ پیگیری :";
            txt_date.Location = new Point(650, 10);
            txt_date.Name = "txt_date";
            txt_date.Size = new Size(110, 27);
            txt_date.MaxLength = 10;
            txt_date.TabIndex = 0;
            txt_date.TypeDateShamsi = true;
            chk_all.Location = new Point(540, 10);
            chk_all.Size = new Size(100, 23);
            chk_all.Text = "همه پرونده ها";
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(450, 10);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 1;
            _btn_select.Text = "نمایش";
            _btn_select.Click += _btn_select_Click;
            lbl_count.Location = new Point(100, 10);
            lbl_count.Size = new Size(120, 23);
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
            dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg.Location = new Point(12, 45);
            dg.Name = "dg";
            dg.Size = new Size(858, 380);
            dg.TabIndex = 3;
            ClientSize = new Size(882, 437);
            Controls.AddRange(new Control[] { labelX1, txt_date, chk_all, _btn_select, lbl_count, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_rpt_mayeneh";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش پیگیری معاینه فنی";
            Load += frm_rpt_mayeneh_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
