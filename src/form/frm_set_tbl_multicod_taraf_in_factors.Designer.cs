using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    partial class frm_set_tbl_multicod_taraf_in_factors
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBoxEx cmb_noe;
        private LabelX lbl_vaziyat;
        private DataGridViewX dg_;
        private DataGridViewTextBoxColumn dg_onvan, dg_cod, dg_name;
        private DataGridViewCheckBoxColumn dg_bed, dg_used;
        private ButtonX _btn_save;
        private ButtonX _btn_delete;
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
            cmb_noe = new ComboBoxEx();
            lbl_vaziyat = new LabelX();
            dg_ = new DataGridViewX();
            dg_onvan = new DataGridViewTextBoxColumn { Name = "dg_onvan", HeaderText = "ردیف", Width = 140, ReadOnly = true };
            dg_cod = new DataGridViewTextBoxColumn { Name = "dg_cod", HeaderText = "کد", Width = 100 };
            dg_name = new DataGridViewTextBoxColumn { Name = "dg_name", HeaderText = "نام", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true };
            dg_bed = new DataGridViewCheckBoxColumn { Name = "dg_bed", HeaderText = "بدهکار", Width = 60 };
            dg_used = new DataGridViewCheckBoxColumn { Name = "dg_used", HeaderText = "طرف فاکتور", Width = 80 };
            _btn_save = new ButtonX();
            _btn_delete = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(530, 10);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "نوع فاکتور :";
            cmb_noe.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_noe.Location = new Point(320, 10);
            cmb_noe.Name = "cmb_noe";
            cmb_noe.Size = new Size(200, 23);
            cmb_noe.TabIndex = 0;
            cmb_noe.SelectedIndexChanged += cmb_noe_SelectedIndexChanged;
            lbl_vaziyat.Location = new Point(10, 10);
            lbl_vaziyat.Size = new Size(300, 23);
            dg_.AllowUserToAddRows = false;
            dg_.AllowUserToDeleteRows = false;
            dg_.Columns.AddRange(new DataGridViewColumn[] { dg_onvan, dg_cod, dg_name, dg_bed, dg_used });
            dg_.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_.Location = new Point(10, 40);
            dg_.Name = "dg_";
            dg_.RowHeadersVisible = false;
            dg_.Size = new Size(610, 260);
            dg_.TabIndex = 1;
            dg_.CellEndEdit += dg__CellEndEdit;
            dg_.CellDoubleClick += dg__CellDoubleClick;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(180, 308);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 2;
            _btn_save.Text = "ذخیره";
            _btn_save.Click += _btn_save_Click;
            _btn_delete.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_delete.Location = new Point(95, 308);
            _btn_delete.Name = "_btn_delete";
            _btn_delete.Size = new Size(75, 27);
            _btn_delete.TabIndex = 3;
            _btn_delete.Text = "حذف";
            _btn_delete.Click += _btn_delete_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 308);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 4;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(630, 345);
            Controls.AddRange(new Control[] { labelX1, cmb_noe, lbl_vaziyat, dg_, _btn_save, _btn_delete, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_set_tbl_multicod_taraf_in_factors";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیم طرف حساب های اضافی فاکتورها";
            Load += frm_set_tbl_multicod_taraf_in_factors_Load;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
