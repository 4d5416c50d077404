using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_send_sms
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_matn;
        private LabelX labelX2;
        private TxtProNet txt_mobiles;
        private LabelX labelX3;
        private TxtProNet txt_search;
        private CheckBoxX chk_all;
        private ButtonX _btn_send;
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
            txt_matn = new TxtProNet();
            labelX2 = new LabelX();
            txt_mobiles = new TxtProNet();
            labelX3 = new LabelX();
            txt_search = new TxtProNet();
            chk_all = new CheckBoxX();
            _btn_send = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(540, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "متن پیامک :";
            txt_matn.Location = new Point(100, 10);
            txt_matn.Name = "txt_matn";
            txt_matn.Size = new Size(430, 60);
            txt_matn.Multiline = true;
            txt_matn.EnterToTab = false;
            txt_matn.TabIndex = 0;
            txt_matn.TypeAllChar = true;
            labelX2.Location = new Point(540, 78);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "شماره های دیگر :";
            txt_mobiles.Location = new Point(100, 78);
            txt_mobiles.Name = "txt_mobiles";
            txt_mobiles.Size = new Size(430, 27);
            txt_mobiles.TabIndex = 1;
            txt_mobiles.TypeAllChar = true;
            txt_mobiles.RightToLeft = RightToLeft.No;
            labelX3.Location = new Point(540, 113);
            labelX3.Size = new Size(90, 23);
            labelX3.Text = "جستجو :";
            txt_search.Location = new Point(330, 113);
            txt_search.Name = "txt_search";
            txt_search.Size = new Size(200, 27);
            txt_search.TabIndex = 2;
            txt_search.TypeAllChar = true;
            txt_search.TextChanged += txt_search_TextChanged;
            chk_all.Location = new Point(200, 113);
            chk_all.Size = new Size(120, 23);
            chk_all.Text = "انتخاب همه";
            chk_all.CheckedChanged += chk_all_CheckedChanged;
            _btn_send.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_send.Location = new Point(12, 10);
            _btn_send.Name = "_btn_send";
            _btn_send.Size = new Size(80, 27);
            _btn_send.Text = "ارسال";
            _btn_send.Click += _btn_send_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 43);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 148);
            dg.Name = "dg";
            dg.Size = new Size(618, 260);
            ClientSize = new Size(642, 420);
            Controls.AddRange(new Control[] { labelX1, txt_matn, labelX2, txt_mobiles, labelX3, txt_search, chk_all, _btn_send, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_send_sms";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ارسال پیامک";
            Load += frm_send_sms_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
