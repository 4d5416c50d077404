using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_estelam
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_referenceNumber;
        private ButtonX _btn_select;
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
            txt_referenceNumber = new TxtProNet();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            lbl_help = new LabelX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(760, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شماره پیگیری :";
            txt_referenceNumber.Location = new Point(460, 10);
            txt_referenceNumber.Name = "txt_referenceNumber";
            txt_referenceNumber.Size = new Size(290, 27);
            txt_referenceNumber.MaxLength = 400;
            txt_referenceNumber.TabIndex = 0;
            txt_referenceNumber.TypeAllChar = true;
            txt_referenceNumber.RightToLeft = RightToLeft.No;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(370, 10);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 1;
            _btn_select.Text = "استعلام";
            _btn_select.Click += _btn_select_Click;
            lbl_help.Location = new Point(100, 10);
            lbl_help.Size = new Size(260, 23);
            lbl_help.Text = "بدون شماره پیگیری ، همه ردیف ها استعلام می شوند";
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
            dg.CellClick += dg_CellClick;
            ClientSize = new Size(882, 437);
            Controls.AddRange(new Control[] { labelX1, txt_referenceNumber, _btn_select, lbl_help, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_estelam";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "استعلام وضعیت فاکتورهای ارسال شده به سامانه";
            Load += frm_estelam_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
