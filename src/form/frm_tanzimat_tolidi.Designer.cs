using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_tanzimat_tolidi
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_az_cod_mavad;
        private LabelX lbl_name_az;
        private LabelX labelX2;
        private TxtProNet txt_ta_cod_mavad;
        private LabelX lbl_name_ta;
        private LabelX labelX3;
        private TxtProNet txt_cod_hazineh_mavad_masrafi;
        private LabelX lbl_name_hazineh;
        private LabelX labelX4;
        private TxtProNet txt_moien_mahsul;
        private CheckBoxX chk_forosh_mavad_avaleh;
        private LabelX lbl_tolidi;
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
            txt_az_cod_mavad = new TxtProNet();
            lbl_name_az = new LabelX();
            labelX2 = new LabelX();
            txt_ta_cod_mavad = new TxtProNet();
            lbl_name_ta = new LabelX();
            labelX3 = new LabelX();
            txt_cod_hazineh_mavad_masrafi = new TxtProNet();
            lbl_name_hazineh = new LabelX();
            labelX4 = new LabelX();
            txt_moien_mahsul = new TxtProNet();
            chk_forosh_mavad_avaleh = new CheckBoxX();
            lbl_tolidi = new LabelX();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(330, 10);
            labelX1.Size = new Size(140, 23);
            labelX1.Text = "از کد مواد اولیه :";
            txt_az_cod_mavad.Location = new Point(200, 10);
            txt_az_cod_mavad.Name = "txt_az_cod_mavad";
            txt_az_cod_mavad.Size = new Size(120, 27);
            txt_az_cod_mavad.TabIndex = 0;
            txt_az_cod_mavad.TypeNumricOnly = true;
            txt_az_cod_mavad.Leave += txt_cod_Leave;
            lbl_name_az.Location = new Point(12, 10);
            lbl_name_az.Size = new Size(180, 23);
            labelX2.Location = new Point(330, 43);
            labelX2.Size = new Size(140, 23);
            labelX2.Text = "تا کد مواد اولیه :";
            txt_ta_cod_mavad.Location = new Point(200, 43);
            txt_ta_cod_mavad.Name = "txt_ta_cod_mavad";
            txt_ta_cod_mavad.Size = new Size(120, 27);
            txt_ta_cod_mavad.TabIndex = 1;
            txt_ta_cod_mavad.TypeNumricOnly = true;
            txt_ta_cod_mavad.Leave += txt_cod_Leave;
            lbl_name_ta.Location = new Point(12, 43);
            lbl_name_ta.Size = new Size(180, 23);
            labelX3.Location = new Point(330, 76);
            labelX3.Size = new Size(140, 23);
            labelX3.Text = "کد هزینه مواد مصرفی :";
            txt_cod_hazineh_mavad_masrafi.Location = new Point(200, 76);
            txt_cod_hazineh_mavad_masrafi.Name = "txt_cod_hazineh_mavad_masrafi";
            txt_cod_hazineh_mavad_masrafi.Size = new Size(120, 27);
            txt_cod_hazineh_mavad_masrafi.TabIndex = 2;
            txt_cod_hazineh_mavad_masrafi.TypeNumricOnly = true;
            txt_cod_hazineh_mavad_masrafi.Leave += txt_cod_Leave;
            lbl_name_hazineh.Location = new Point(12, 76);
            lbl_name_hazineh.Size = new Size(180, 23);
            labelX4.Location = new Point(330, 109);
            labelX4.Size = new Size(140, 23);
            labelX4.Text = "کد معین محصولات :";
            txt_moien_mahsul.Location = new Point(200, 109);
            txt_moien_mahsul.Name = "txt_moien_mahsul";
            txt_moien_mahsul.Size = new Size(120, 27);
            txt_moien_mahsul.TabIndex = 3;
            txt_moien_mahsul.TypeNumricOnly = true;
            txt_moien_mahsul.Leave += txt_cod_Leave;
            chk_forosh_mavad_avaleh.Location = new Point(130, 142);
            chk_forosh_mavad_avaleh.Size = new Size(340, 23);
            chk_forosh_mavad_avaleh.Text = "مواد اولیه نیز با فاکتور فروش به فروش می رسد";
            lbl_tolidi.Location = new Point(200, 175);
            lbl_tolidi.Size = new Size(270, 23);
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(97, 175);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 175);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(480, 212);
            Controls.AddRange(new Control[] { labelX1, txt_az_cod_mavad, lbl_name_az, labelX2, txt_ta_cod_mavad, lbl_name_ta, labelX3, txt_cod_hazineh_mavad_masrafi, lbl_name_hazineh, labelX4, txt_moien_mahsul, chk_forosh_mavad_avaleh, lbl_tolidi, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_tanzimat_tolidi";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات تولیدی";
            Load += frm_tanzimat_tolidi_Load;
            ResumeLayout(false);
        }
    }
}
