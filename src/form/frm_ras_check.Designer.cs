using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_ras_check
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1, labelX2, labelX3, labelX4, labelX5;
        private TxtProNet txt_date_mabna;
        private TxtProNet txt_cod;
        private ButtonX btn_check_taraf;
        private LabelX lbl_name;
        private DataGridViewX dg_;
        private LabelX lbl_jam, lbl_rooz, lbl_ras;
        private ButtonX _btn_mohasebeh;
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
            labelX1 = new LabelX { Text = "تاریخ مبنا :", Location = new Point(380, 10), Size = new Size(100, 23) };
            txt_date_mabna = new TxtProNet { Name = "txt_date_mabna", Location = new Point(270, 10), Size = new Size(100, 23), TabIndex = 0, TypeAllChar = true };
            labelX2 = new LabelX { Text = "چک های طرف حساب :", Location = new Point(380, 40), Size = new Size(100, 23) };
            txt_cod = new TxtProNet { Name = "txt_cod", Location = new Point(270, 40), Size = new Size(100, 23), TabIndex = 1, TypeNumricOnly = true };
            btn_check_taraf = new ButtonX { Name = "btn_check_taraf", Text = "آوردن چک ها", Location = new Point(170, 39), Size = new Size(95, 25), TabIndex = 2, ColorTable = eButtonColor.OrangeWithBackground };
            btn_check_taraf.Click += btn_check_taraf_Click;
            lbl_name = new LabelX { Location = new Point(10, 40), Size = new Size(155, 23) };
            dg_ = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_shomareh", HeaderText = "شماره چک", Width = 110 });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_date", HeaderText = "سررسید", Width = 110 });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_mab", HeaderText = "مبلغ", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dg_.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_.Location = new Point(10, 70);
            dg_.Name = "dg_";
            dg_.Size = new Size(470, 220);
            dg_.TabIndex = 3;
            labelX3 = new LabelX { Text = "جمع مبالغ :", Location = new Point(380, 298), Size = new Size(100, 23) };
            lbl_jam = new LabelX { Location = new Point(250, 298), Size = new Size(125, 23) };
            labelX4 = new LabelX { Text = "میانگین روز :", Location = new Point(150, 298), Size = new Size(95, 23) };
            lbl_rooz = new LabelX { Location = new Point(10, 298), Size = new Size(135, 23) };
            labelX5 = new LabelX { Text = "تاریخ راس :", Location = new Point(380, 326), Size = new Size(100, 23) };
            lbl_ras = new LabelX { Location = new Point(250, 326), Size = new Size(125, 23), FontBold = true };
            _btn_mohasebeh = new ButtonX { Name = "_btn_mohasebeh", Text = "محاسبه", Location = new Point(95, 326), Size = new Size(75, 27), TabIndex = 4, ColorTable = eButtonColor.OrangeWithBackground };
            _btn_mohasebeh.Click += _btn_mohasebeh_Click;
            Btn_Exit_ = new ButtonX { Name = "Btn_Exit_", Text = "خروج", Location = new Point(10, 326), Size = new Size(75, 27), TabIndex = 5, ColorTable = eButtonColor.OrangeWithBackground };
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(490, 362);
            Controls.AddRange(new Control[] { labelX1, txt_date_mabna, labelX2, txt_cod, btn_check_taraf, lbl_name, dg_, labelX3, lbl_jam, labelX4, lbl_rooz, labelX5, lbl_ras, _btn_mohasebeh, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_ras_check";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "راس گیری چک";
            Load += frm_ras_check_Load;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
