using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_sale_mali
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private TxtProNet txt_name;
        private TxtProNet txt_start_date;
        private TxtProNet txt_end_date;
        private TxtProNet txt_username;
        private TxtProNet txt_name_karbari;
        private TxtProNet txt_pass;
        private TxtProNet txt_pass2;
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
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            labelX3 = new LabelX();
            labelX4 = new LabelX();
            labelX5 = new LabelX();
            labelX6 = new LabelX();
            labelX7 = new LabelX();
            txt_name = new TxtProNet();
            txt_start_date = new TxtProNet();
            txt_end_date = new TxtProNet();
            txt_username = new TxtProNet();
            txt_name_karbari = new TxtProNet();
            txt_pass = new TxtProNet();
            txt_pass2 = new TxtProNet();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "نام سال مالی :";
            labelX2.Location = new Point(200, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "تاریخ شروع :";
            labelX3.Location = new Point(200, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "تاریخ پایان :";
            labelX4.Location = new Point(200, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "کد کاربر :";
            labelX5.Location = new Point(200, 142);
            labelX5.Size = new Size(110, 23);
            labelX5.Text = "نام کاربر :";
            labelX6.Location = new Point(200, 175);
            labelX6.Size = new Size(110, 23);
            labelX6.Text = "رمز عبور :";
            labelX7.Location = new Point(200, 208);
            labelX7.Size = new Size(110, 23);
            labelX7.Text = "تکرار رمز عبور :";
            txt_name.Location = new Point(20, 10);
            txt_name.MaxLength = 10;
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(170, 27);
            txt_name.TabIndex = 0;
            txt_name.TypeAllChar = true;
            txt_start_date.Location = new Point(20, 43);
            txt_start_date.Name = "txt_start_date";
            txt_start_date.Size = new Size(170, 27);
            txt_start_date.TabIndex = 1;
            txt_start_date.TypeNumricOnly = true;
            txt_start_date.TypeOtherChar = "/";
            txt_end_date.Location = new Point(20, 76);
            txt_end_date.Name = "txt_end_date";
            txt_end_date.Size = new Size(170, 27);
            txt_end_date.TabIndex = 2;
            txt_end_date.TypeNumricOnly = true;
            txt_end_date.TypeOtherChar = "/";
            txt_username.Location = new Point(20, 109);
            txt_username.MaxLength = 50;
            txt_username.Name = "txt_username";
            txt_username.Size = new Size(170, 27);
            txt_username.TabIndex = 3;
            txt_username.TypeAllChar = true;
            txt_name_karbari.Location = new Point(20, 142);
            txt_name_karbari.MaxLength = 50;
            txt_name_karbari.Name = "txt_name_karbari";
            txt_name_karbari.Size = new Size(170, 27);
            txt_name_karbari.TabIndex = 4;
            txt_name_karbari.TypeAllChar = true;
            txt_pass.Location = new Point(20, 175);
            txt_pass.Name = "txt_pass";
            txt_pass.PasswordChar = '*';
            txt_pass.Size = new Size(170, 27);
            txt_pass.TabIndex = 5;
            txt_pass.TypeAllChar = true;
            txt_pass2.Location = new Point(20, 208);
            txt_pass2.Name = "txt_pass2";
            txt_pass2.PasswordChar = '*';
            txt_pass2.Size = new Size(170, 27);
            txt_pass2.TabIndex = 6;
            txt_pass2.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(115, 248);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 7;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 248);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 8;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(320, 285);
            Controls.AddRange(new Control[] { labelX1, labelX2, labelX3, labelX4, labelX5, labelX6, labelX7, txt_name, txt_start_date, txt_end_date, txt_username, txt_name_karbari, txt_pass, txt_pass2, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_sale_mali";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ایجاد سال مالی";
            FormClosed += frm_add_sale_mali_FormClosed;
            Load += frm_add_sale_mali_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
