using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_user
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private TxtProNet txt_username;
        private TxtProNet txt_name_karbari;
        private TxtProNet txt_pass;
        private TxtProNet txt_pass2;
        private CheckBox chk_mojavez;
        private ButtonX _btn_save;
        private ButtonX Btn_Exit_;
        private ButtonX btn_roles;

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
            txt_username = new TxtProNet();
            txt_name_karbari = new TxtProNet();
            txt_pass = new TxtProNet();
            txt_pass2 = new TxtProNet();
            chk_mojavez = new CheckBox();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            btn_roles = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(200, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "کد کاربر :";
            labelX2.Location = new Point(200, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "نام کاربر :";
            labelX3.Location = new Point(200, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "رمز عبور :";
            labelX4.Location = new Point(200, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "تکرار رمز عبور :";
            txt_username.Location = new Point(20, 10);
            txt_username.MaxLength = 50;
            txt_username.Name = "txt_username";
            txt_username.Size = new Size(170, 27);
            txt_username.TabIndex = 0;
            txt_username.TypeAllChar = true;
            txt_name_karbari.Location = new Point(20, 43);
            txt_name_karbari.MaxLength = 50;
            txt_name_karbari.Name = "txt_name_karbari";
            txt_name_karbari.Size = new Size(170, 27);
            txt_name_karbari.TabIndex = 1;
            txt_name_karbari.TypeAllChar = true;
            txt_pass.Location = new Point(20, 76);
            txt_pass.Name = "txt_pass";
            txt_pass.PasswordChar = '*';
            txt_pass.Size = new Size(170, 27);
            txt_pass.TabIndex = 2;
            txt_pass.TypeAllChar = true;
            txt_pass2.Location = new Point(20, 109);
            txt_pass2.Name = "txt_pass2";
            txt_pass2.PasswordChar = '*';
            txt_pass2.Size = new Size(170, 27);
            txt_pass2.TabIndex = 3;
            txt_pass2.TypeAllChar = true;
            chk_mojavez.Checked = true;
            chk_mojavez.Location = new Point(20, 142);
            chk_mojavez.Name = "chk_mojavez";
            chk_mojavez.Size = new Size(170, 24);
            chk_mojavez.TabIndex = 4;
            chk_mojavez.Text = "مجوز ورود";
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(115, 178);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 5;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(20, 178);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 6;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            btn_roles.ColorTable = eButtonColor.OrangeWithBackground;
            btn_roles.Location = new Point(210, 178);
            btn_roles.Name = "btn_roles";
            btn_roles.Size = new Size(100, 27);
            btn_roles.TabIndex = 7;
            btn_roles.Text = "دسترسی ها";
            btn_roles.Click += btn_roles_Click;
            ClientSize = new Size(320, 215);
            Controls.AddRange(new Control[] { labelX1, labelX2, labelX3, labelX4, txt_username, txt_name_karbari, txt_pass, txt_pass2, chk_mojavez, _btn_save, Btn_Exit_, btn_roles });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_user";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تعریف کاربر";
            Load += frm_add_user_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
