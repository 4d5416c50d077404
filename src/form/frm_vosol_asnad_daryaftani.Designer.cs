using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_vosol_asnad_daryaftani
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX gpname;
        private LabelX labelX1;
        private ComboBoxEx cmb_amal;
        private LabelX labelX2;
        private TxtProNet txt_cod;
        private ButtonX btn_search;
        private LabelX lbl_name;
        private LabelX labelX3;
        private TxtProNet txt_date_sanad;
        private CheckBoxX chk_hameh;
        private DataGridViewX dg_check;
        private LabelX labelX4;
        private TxtProNet txt_sum_tedad;
        private LabelX labelX5;
        private TxtProNet txt_sum_mablagh;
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
            gpname = new LabelX();
            labelX1 = new LabelX();
            cmb_amal = new ComboBoxEx();
            labelX2 = new LabelX();
            txt_cod = new TxtProNet();
            btn_search = new ButtonX();
            lbl_name = new LabelX();
            labelX3 = new LabelX();
            txt_date_sanad = new TxtProNet();
            chk_hameh = new CheckBoxX();
            dg_check = new DataGridViewX();
            labelX4 = new LabelX();
            txt_sum_tedad = new TxtProNet();
            labelX5 = new LabelX();
            txt_sum_mablagh = new TxtProNet();
            _btn_save = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_check).BeginInit();
            SuspendLayout();
            gpname.Font = new Font("B Yekan", 11F, FontStyle.Bold);
            gpname.Location = new Point(10, 8);
            gpname.Size = new Size(760, 26);
            gpname.TextAlignment = StringAlignment.Center;
            labelX1.Location = new Point(680, 42);
            labelX1.Size = new Size(90, 23);
            labelX1.Text = "عملیات :";
            cmb_amal.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_amal.Items.AddRange(new object[] { "وصول (پاس شدن)", "برگشت", "عودت به طرف حساب" });
            cmb_amal.Location = new Point(520, 42);
            cmb_amal.Name = "cmb_amal";
            cmb_amal.Size = new Size(150, 23);
            cmb_amal.TabIndex = 0;
            labelX3.Location = new Point(420, 42);
            labelX3.Size = new Size(90, 23);
            labelX3.Text = "تاریخ سند :";
            txt_date_sanad.Location = new Point(320, 42);
            txt_date_sanad.Name = "txt_date_sanad";
            txt_date_sanad.Size = new Size(95, 23);
            txt_date_sanad.TabIndex = 1;
            txt_date_sanad.TypeAllChar = true;
            labelX2.Location = new Point(680, 72);
            labelX2.Size = new Size(90, 23);
            labelX2.Text = "حساب مقصد :";
            txt_cod.Location = new Point(570, 72);
            txt_cod.Name = "txt_cod";
            txt_cod.Size = new Size(100, 23);
            txt_cod.TabIndex = 2;
            txt_cod.TypeNumricOnly = true;
            txt_cod.EnterToTab = false;
            txt_cod.KeyDown += txt_cod_KeyDown;
            txt_cod.Leave += txt_cod_Leave;
            btn_search.ColorTable = eButtonColor.OrangeWithBackground;
            btn_search.Location = new Point(535, 72);
            btn_search.Name = "btn_search";
            btn_search.Size = new Size(30, 23);
            btn_search.TabIndex = 3;
            btn_search.Text = "...";
            btn_search.Click += btn_search_Click;
            lbl_name.Location = new Point(220, 72);
            lbl_name.Size = new Size(310, 23);
            chk_hameh.Location = new Point(10, 72);
            chk_hameh.Size = new Size(120, 23);
            chk_hameh.Text = "انتخاب همه";
            chk_hameh.CheckedChanged += chk_hameh_CheckedChanged;
            dg_check.AllowUserToAddRows = false;
            dg_check.AllowUserToDeleteRows = false;
            dg_check.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_check.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chk_checked", HeaderText = "انتخاب", Width = 50 });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "id", Visible = false, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "shomare", HeaderText = "شماره چک", Width = 90, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "date", HeaderText = "سررسید", Width = 85, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "mab", HeaderText = "مبلغ", Width = 110, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "حساب چک", Width = 130, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "taraf", HeaderText = "طرف حساب", Width = 130, ReadOnly = true });
            dg_check.Columns.Add(new DataGridViewTextBoxColumn { Name = "des", HeaderText = "شرح", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            dg_check.Location = new Point(10, 102);
            dg_check.Name = "dg_check";
            dg_check.RowHeadersVisible = false;
            dg_check.Size = new Size(760, 330);
            dg_check.TabIndex = 4;
            dg_check.CurrentCellDirtyStateChanged += dg_check_CurrentCellDirtyStateChanged;
            dg_check.CellValueChanged += dg_check_CellValueChanged;
            labelX4.Location = new Point(690, 440);
            labelX4.Size = new Size(80, 23);
            labelX4.Text = "تعداد :";
            txt_sum_tedad.Location = new Point(610, 440);
            txt_sum_tedad.ReadOnly = true;
            txt_sum_tedad.Size = new Size(75, 23);
            txt_sum_tedad.TabStop = false;
            labelX5.Location = new Point(510, 440);
            labelX5.Size = new Size(90, 23);
            labelX5.Text = "جمع مبلغ :";
            txt_sum_mablagh.Location = new Point(370, 440);
            txt_sum_mablagh.ReadOnly = true;
            txt_sum_mablagh.Size = new Size(135, 23);
            txt_sum_mablagh.TabStop = false;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(95, 438);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(90, 27);
            _btn_save.TabIndex = 5;
            _btn_save.Text = "ثبت سند";
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 438);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 6;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(780, 475);
            Controls.AddRange(new Control[] { gpname, labelX1, cmb_amal, labelX3, txt_date_sanad, labelX2, txt_cod, btn_search, lbl_name, chk_hameh, dg_check, labelX4, txt_sum_tedad, labelX5, txt_sum_mablagh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_vosol_asnad_daryaftani";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "وصول اسناد دریافتنی";
            Load += frm_vosol_asnad_daryaftani_Load;
            ((System.ComponentModel.ISupportInitialize)dg_check).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
