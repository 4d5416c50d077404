using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_add_visitor
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_cod;
        private LabelX labelX2;
        private TxtProNet txt_name;
        private LabelX labelX3;
        private TxtProNet txt_mobile;
        private LabelX labelX4;
        private TxtProNet txt_noe_vaseteh;
        private LabelX labelX5;
        private TxtProNet txt_min_forosh;
        private LabelX labelX6;
        private TxtProNet txt_adress;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
        private ButtonX Btn_Exit_;
        private ButtonX btn_poorsant;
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
            labelX2 = new LabelX();
            txt_name = new TxtProNet();
            labelX3 = new LabelX();
            txt_mobile = new TxtProNet();
            labelX4 = new LabelX();
            txt_noe_vaseteh = new TxtProNet();
            labelX5 = new LabelX();
            txt_min_forosh = new TxtProNet();
            labelX6 = new LabelX();
            txt_adress = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            btn_poorsant = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(540, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "کد ویزیتور :";
            txt_cod.Location = new Point(410, 10);
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new Size(120, 27);
            txt_cod.TabIndex = 0;
            txt_cod.TypeNumricOnly = true;
            txt_cod.Leave += txt_cod_Leave;
            labelX2.Location = new Point(540, 43);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "نام :";
            txt_name.Location = new Point(230, 43);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(300, 27);
            txt_name.TabIndex = 1;
            txt_name.TypeAllChar = true;
            txt_name.MaxLength = 100;
            labelX3.Location = new Point(540, 76);
            labelX3.Size = new Size(90, 23);
            labelX3.Text = "موبایل :";
            txt_mobile.Location = new Point(380, 76);
            txt_mobile.Name = "txt_mobile";
            txt_mobile.Size = new Size(150, 27);
            txt_mobile.TabIndex = 2;
            txt_mobile.TypeNumricOnly = true;
            txt_mobile.MaxLength = 50;
            labelX4.Location = new Point(540, 109);
            labelX4.Size = new Size(90, 23);
            labelX4.Text = "نوع واسطه :";
            txt_noe_vaseteh.Location = new Point(330, 109);
            txt_noe_vaseteh.Name = "txt_noe_vaseteh";
            txt_noe_vaseteh.Size = new Size(200, 27);
            txt_noe_vaseteh.TabIndex = 3;
            txt_noe_vaseteh.TypeAllChar = true;
            txt_noe_vaseteh.MaxLength = 50;
            labelX5.Location = new Point(540, 142);
            labelX5.Size = new Size(90, 23);
            labelX5.Text = "حداقل فروش :";
            txt_min_forosh.Location = new Point(380, 142);
            txt_min_forosh.Name = "txt_min_forosh";
            txt_min_forosh.Size = new Size(150, 27);
            txt_min_forosh.TabIndex = 4;
            txt_min_forosh.TypeNumricOnly = true;
            labelX6.Location = new Point(540, 175);
            labelX6.Size = new Size(90, 23);
            labelX6.Text = "آدرس :";
            txt_adress.Location = new Point(110, 175);
            txt_adress.Name = "txt_adress";
            txt_adress.Size = new Size(420, 27);
            txt_adress.TabIndex = 5;
            txt_adress.TypeAllChar = true;
            txt_adress.MaxLength = 500;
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
            btn_poorsant.ColorTable = eButtonColor.OrangeWithBackground;
            btn_poorsant.Location = new Point(12, 109);
            btn_poorsant.Name = "btn_poorsant";
            btn_poorsant.Size = new Size(80, 27);
            btn_poorsant.Text = "پورسانت";
            btn_poorsant.Click += btn_poorsant_Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 213);
            dg.Name = "dg";
            dg.Size = new Size(618, 220);
            dg.CellClick += dg_CellClick;
            ClientSize = new Size(642, 445);
            Controls.AddRange(new Control[] { labelX1, txt_cod, labelX2, txt_name, labelX3, txt_mobile, labelX4, txt_noe_vaseteh, labelX5, txt_min_forosh, labelX6, txt_adress, _btn_save, _btn_delete, Btn_Exit_, btn_poorsant, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_visitor";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تعریف ویزیتور";
            Load += frm_add_visitor_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
