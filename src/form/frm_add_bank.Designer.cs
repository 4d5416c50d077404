using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_bank
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_cod;
        private LabelX lbl_moin;
        private LabelX labelX3;
        private TxtProNet txt_name;
        private LabelX labelX4;
        private TxtProNet txt_shenaseh;
        private LabelX labelX2;
        private ComboBoxEx cmb_mahiyat;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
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
            txt_cod = new TxtProNet();
            lbl_moin = new LabelX();
            labelX3 = new LabelX();
            txt_name = new TxtProNet();
            labelX4 = new LabelX();
            txt_shenaseh = new TxtProNet();
            labelX2 = new LabelX();
            cmb_mahiyat = new ComboBoxEx();
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(440, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "کد بانک :";
            lbl_moin.Location = new Point(100, 10);
            lbl_moin.Size = new Size(200, 23);
            labelX3.Location = new Point(440, 43);
            labelX3.Size = new Size(90, 23);
            labelX3.Text = "نام بانک :";
            txt_name.Location = new Point(100, 43);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(330, 27);
            txt_name.MaxLength = 100;
            txt_name.TypeAllChar = true;
            labelX4.Location = new Point(440, 76);
            labelX4.Size = new Size(90, 23);
            labelX4.Text = "شماره حساب :";
            txt_shenaseh.Location = new Point(230, 76);
            txt_shenaseh.Name = "txt_shenaseh";
            txt_shenaseh.Size = new Size(200, 27);
            txt_shenaseh.TypeAllChar = true;
            txt_cod.Location = new Point(310, 10);
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new Size(120, 27);
            txt_cod.TabIndex = 0;
            txt_cod.TypeNumricOnly = true;
            labelX2.Location = new Point(440, 109);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "حساب چک :";
            cmb_mahiyat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_mahiyat.Location = new Point(230, 109);
            cmb_mahiyat.Name = "cmb_mahiyat";
            cmb_mahiyat.Size = new Size(200, 27);
            cmb_mahiyat.TabIndex = 1;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(12, 10);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(80, 27);
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(12, 43);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(80, 27);
            _btn_delete.Text = "حذف";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 76);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 145);
            dg.Name = "dg";
            dg.Size = new Size(518, 220);
            dg.CellClick += dg_CellClick;
            ClientSize = new Size(542, 377);
            Controls.AddRange(new Control[] { labelX1, txt_cod, lbl_moin, labelX3, txt_name, labelX4, txt_shenaseh, labelX2, cmb_mahiyat, _btn_save, _btn_delete, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_bank";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تعریف بانک";
            Load += frm_add_bank_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
