using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_rpt_sood_kala
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_az_cod;
        private LabelX labelX4;
        private TxtProNet txt_ta_cod;
        private LabelX labelX2;
        private TxtProNet txt_az_date;
        private LabelX labelX3;
        private TxtProNet txt_ta_date;
        private ButtonX _btn_select;
        private ButtonX Btn_Exit_;
        private LabelX lbl_sum;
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
            txt_az_cod = new TxtProNet();
            labelX4 = new LabelX();
            txt_ta_cod = new TxtProNet();
            labelX2 = new LabelX();
            txt_az_date = new TxtProNet();
            labelX3 = new LabelX();
            txt_ta_date = new TxtProNet();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            lbl_sum = new LabelX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(770, 10);
            labelX1.Size = new Size(100, 23);
            labelX1.Text = "از کد کالا :";
            txt_az_cod.Location = new Point(650, 10);
            txt_az_cod.Name = "txt_az_cod";
            txt_az_cod.Size = new Size(110, 27);
            txt_az_cod.TypeNumricOnly = true;
            labelX4.Location = new Point(580, 10);
            labelX4.Size = new Size(60, 23);
            labelX4.Text = "تا کد :";
            txt_ta_cod.Location = new Point(460, 10);
            txt_ta_cod.Name = "txt_ta_cod";
            txt_ta_cod.Size = new Size(110, 27);
            txt_ta_cod.TypeNumricOnly = true;
            labelX2.Location = new Point(770, 45);
            labelX2.Size = new Size(100, 23);
            labelX2.Text = "از تاریخ :";
            txt_az_date.Location = new Point(650, 45);
            txt_az_date.Name = "txt_az_date";
            txt_az_date.Size = new Size(110, 27);
            txt_az_date.MaxLength = 10;
            txt_az_date.TabIndex = 1;
            txt_az_date.TypeDateShamsi = true;
            labelX3.Location = new Point(580, 45);
            labelX3.Size = new Size(60, 23);
            labelX3.Text = "تا تاریخ :";
            txt_ta_date.Location = new Point(460, 45);
            txt_ta_date.Name = "txt_ta_date";
            txt_ta_date.Size = new Size(110, 27);
            txt_ta_date.MaxLength = 10;
            txt_ta_date.TabIndex = 2;
            txt_ta_date.TypeDateShamsi = true;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(97, 45);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 3;
            _btn_select.Text = "نمایش";
            _btn_select.Click += _btn_select_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 45);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg.Location = new Point(12, 80);
            dg.Name = "dg";
            dg.Size = new Size(858, 360);
            lbl_sum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbl_sum.Location = new Point(12, 446);
            lbl_sum.Size = new Size(858, 23);
            ClientSize = new Size(882, 477);
            Controls.AddRange(new Control[] { labelX1, txt_az_cod, labelX4, txt_ta_cod, labelX2, txt_az_date, labelX3, txt_ta_date, _btn_select, Btn_Exit_, dg, lbl_sum });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_rpt_sood_kala";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش سود کالا";
            Load += frm_rpt_sood_kala_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
