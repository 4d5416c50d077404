using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_fast_sabt_kala
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBox txt_moin;
        private LabelX labelX2;
        private TxtProNet txt_cod;
        private LabelX labelX3;
        private TxtProNet txt_name;
        private LabelX labelX4;
        private TxtProNet txt_vahed;
        private LabelX labelX5;
        private TxtProNet txt_price;
        private LabelX labelX6;
        private TxtProNet txt_barcode;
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
            txt_moin = new TextBox();
            labelX2 = new LabelX();
            txt_cod = new TxtProNet();
            labelX3 = new LabelX();
            txt_name = new TxtProNet();
            labelX4 = new LabelX();
            txt_vahed = new TxtProNet();
            labelX5 = new LabelX();
            txt_price = new TxtProNet();
            labelX6 = new LabelX();
            txt_barcode = new TxtProNet();
            Btn_Exit_ = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(260, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "معین :";
            txt_moin.Location = new Point(10, 10);
            txt_moin.Name = "txt_moin";
            txt_moin.Size = new Size(230, 27);
            txt_moin.TabIndex = 0;
            txt_moin.ReadOnly = true;
            labelX2.Location = new Point(260, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "کد کالا :";
            txt_cod.Location = new Point(10, 43);
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new Size(230, 27);
            txt_cod.TabIndex = 1;
            txt_cod.TypeNumricOnly = true;
            labelX3.Location = new Point(260, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "نام کالا :";
            txt_name.Location = new Point(10, 76);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(230, 27);
            txt_name.TabIndex = 2;
            txt_name.TypeAllChar = true;
            labelX4.Location = new Point(260, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "واحد :";
            txt_vahed.Location = new Point(10, 109);
            txt_vahed.Name = "txt_vahed";
            txt_vahed.Size = new Size(230, 27);
            txt_vahed.TabIndex = 3;
            txt_vahed.TypeAllChar = true;
            labelX5.Location = new Point(260, 142);
            labelX5.Size = new Size(110, 23);
            labelX5.Text = "قیمت فروش :";
            txt_price.Location = new Point(10, 142);
            txt_price.Name = "txt_price";
            txt_price.Size = new Size(230, 27);
            txt_price.TabIndex = 4;
            txt_price.TypeNumricOnly = true;
            txt_price.AutoSprator = true;
            labelX6.Location = new Point(260, 175);
            labelX6.Size = new Size(110, 23);
            labelX6.Text = "بارکد :";
            txt_barcode.Location = new Point(10, 175);
            txt_barcode.Name = "txt_barcode";
            txt_barcode.Size = new Size(230, 27);
            txt_barcode.TabIndex = 5;
            txt_barcode.TypeNumricOnly = true;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 212);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 8;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 212);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 7;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            ClientSize = new Size(380, 249);
            Controls.AddRange(new Control[] { labelX1, txt_moin, labelX2, txt_cod, labelX3, txt_name, labelX4, txt_vahed, labelX5, txt_price, labelX6, txt_barcode, Btn_Exit_, _btn_save });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_fast_sabt_kala";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ثبت سریع کالا";
            Load += frm_fast_sabt_kala_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
