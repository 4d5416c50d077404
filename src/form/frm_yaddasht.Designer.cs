using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_yaddasht
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_date;
        private LabelX labelX2;
        private ComboBoxEx cmb_girandeh;
        private LabelX labelX3;
        private TxtProNet txt_des;
        private ButtonX _btn_save;
        private ButtonX _btn_new;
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
            txt_date = new TxtProNet();
            labelX2 = new LabelX();
            cmb_girandeh = new ComboBoxEx();
            labelX3 = new LabelX();
            txt_des = new TxtProNet();
            _btn_save = new ButtonX();
            _btn_new = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(520, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "تاریخ یادآوری :";
            txt_date.Location = new Point(400, 10);
            txt_date.Name = "txt_date";
            txt_date.Size = new Size(110, 27);
            txt_date.MaxLength = 10;
            txt_date.TabIndex = 0;
            txt_date.TypeDateShamsi = true;
            labelX2.Location = new Point(300, 10);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "گیرنده :";
            cmb_girandeh.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_girandeh.Location = new Point(100, 10);
            cmb_girandeh.Name = "cmb_girandeh";
            cmb_girandeh.Size = new Size(190, 27);
            cmb_girandeh.TabIndex = 1;
            labelX3.Location = new Point(520, 45);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "متن یادداشت :";
            txt_des.Location = new Point(100, 45);
            txt_des.Name = "txt_des";
            txt_des.Size = new Size(410, 70);
            txt_des.Multiline = true;
            txt_des.EnterToTab = false;
            txt_des.TabIndex = 2;
            txt_des.TypeAllChar = true;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(12, 10);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(80, 27);
            _btn_save.TabIndex = 3;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            _btn_new.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_new.Location = new Point(12, 40);
            _btn_new.Name = "_btn_new";
            _btn_new.Size = new Size(80, 27);
            _btn_new.TabIndex = 4;
            _btn_new.Text = "جدید";
            _btn_new.Click += _btn_new_Click;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(12, 70);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(80, 27);
            _btn_delete.TabIndex = 5;
            _btn_delete.Text = "حذف";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 100);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 6;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Location = new Point(12, 135);
            dg.Name = "dg";
            dg.Size = new Size(618, 250);
            dg.TabIndex = 7;
            dg.CellClick += dg_CellClick;
            ClientSize = new Size(642, 397);
            Controls.AddRange(new Control[] { labelX1, txt_date, labelX2, cmb_girandeh, labelX3, txt_des, _btn_save, _btn_new, _btn_delete, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_yaddasht";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "یادداشت";
            Load += frm_yaddasht_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
