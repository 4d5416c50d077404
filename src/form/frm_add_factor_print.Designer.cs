using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_factor_print
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_noe_factor;
        private LabelX labelX2;
        private TxtProNet txt_shomare_chap_factor;
        private LabelX labelX3;
        private TxtProNet txt_namegozaresh;
        private LabelX labelX4;
        private TxtProNet txt_shomarehgozaresh;
        private LabelX labelX5;
        private TxtProNet txt_TitleForm;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_save;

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
            txt_noe_factor = new TxtProNet();
            labelX2 = new LabelX();
            txt_shomare_chap_factor = new TxtProNet();
            labelX3 = new LabelX();
            txt_namegozaresh = new TxtProNet();
            labelX4 = new LabelX();
            txt_shomarehgozaresh = new TxtProNet();
            labelX5 = new LabelX();
            txt_TitleForm = new TxtProNet();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(260, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "نوع فاکتور :";
            txt_noe_factor.Location = new Point(10, 10);
            txt_noe_factor.Name = "txt_noe_factor";
            txt_noe_factor.Size = new Size(230, 27);
            txt_noe_factor.TabIndex = 0;
            txt_noe_factor.TypeNumricOnly = true;
            labelX2.Location = new Point(260, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "شماره چاپ فاکتور :";
            txt_shomare_chap_factor.Location = new Point(10, 43);
            txt_shomare_chap_factor.Name = "txt_shomare_chap_factor";
            txt_shomare_chap_factor.Size = new Size(230, 27);
            txt_shomare_chap_factor.MaxLength = 10;
            txt_shomare_chap_factor.TabIndex = 1;
            txt_shomare_chap_factor.TypeAllChar = true;
            labelX3.Location = new Point(260, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "نام گزارش :";
            txt_namegozaresh.Location = new Point(10, 76);
            txt_namegozaresh.Name = "txt_namegozaresh";
            txt_namegozaresh.Size = new Size(230, 27);
            txt_namegozaresh.MaxLength = 150;
            txt_namegozaresh.TabIndex = 2;
            txt_namegozaresh.TypeAllChar = true;
            labelX4.Location = new Point(260, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "شماره گزارش :";
            txt_shomarehgozaresh.Location = new Point(10, 109);
            txt_shomarehgozaresh.Name = "txt_shomarehgozaresh";
            txt_shomarehgozaresh.Size = new Size(230, 27);
            txt_shomarehgozaresh.MaxLength = 110;
            txt_shomarehgozaresh.TabIndex = 3;
            txt_shomarehgozaresh.TypeAllChar = true;
            labelX5.Location = new Point(260, 142);
            labelX5.Size = new Size(110, 23);
            labelX5.Text = "نام فرم :";
            txt_TitleForm.Location = new Point(10, 142);
            txt_TitleForm.Name = "txt_TitleForm";
            txt_TitleForm.Size = new Size(230, 27);
            txt_TitleForm.MaxLength = 110;
            txt_TitleForm.TabIndex = 4;
            txt_TitleForm.TypeAllChar = true;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 179);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 7;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 179);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 6;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            ClientSize = new Size(380, 216);
            Controls.AddRange(new Control[] { labelX1, txt_noe_factor, labelX2, txt_shomare_chap_factor, labelX3, txt_namegozaresh, labelX4, txt_shomarehgozaresh, labelX5, txt_TitleForm, Btn_Exit_, _btn_save });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_factor_print";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "چاپ فاکتور";
            Load += frm_add_factor_print_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
