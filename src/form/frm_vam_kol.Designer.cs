using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_vam_kol
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1, labelX2, labelX3, labelX4, labelX5, labelX6, labelX7, labelX8, labelX9;
        private ComboBoxEx cmb_noe;
        private TxtProNet txt_cod_vam, txt_cod_taraf, txt_mablagh, txt_tedad, txt_date_aval, txt_fasleh, txt_date_sanad, txt_sharh;
        private LabelX lbl_vam, lbl_taraf;
        private DataGridViewX dg_;
        private ButtonX _btn_mohasebeh, _btn_save, Btn_Exit_;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        static LabelX label(string text, int x, int y)
        {
            return new LabelX { Text = text, Location = new Point(x, y), Size = new Size(110, 23) };
        }

        static TxtProNet box(string name, int x, int y, int w, int tab)
        {
            return new TxtProNet { Name = name, Location = new Point(x, y), Size = new Size(w, 23), TabIndex = tab, TypeNumricOnly = true };
        }

        private void InitializeComponent()
        {
            labelX1 = label("نوع وام :", 430, 10);
            cmb_noe = new ComboBoxEx { Name = "cmb_noe", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(290, 10), Size = new Size(130, 23), TabIndex = 0 };
            cmb_noe.Items.AddRange(new object[] { "وام دریافتی", "وام پرداختی" });
            labelX8 = label("تاریخ سند :", 180, 10);
            txt_date_sanad = box("txt_date_sanad", 70, 10, 100, 1);
            txt_date_sanad.TypeAllChar = true;
            labelX2 = label("حساب وام :", 430, 40);
            txt_cod_vam = box("txt_cod_vam", 320, 40, 100, 2);
            lbl_vam = new LabelX { Location = new Point(10, 40), Size = new Size(300, 23) };
            labelX3 = label("بانک / صندوق :", 430, 70);
            txt_cod_taraf = box("txt_cod_taraf", 320, 70, 100, 3);
            lbl_taraf = new LabelX { Location = new Point(10, 70), Size = new Size(300, 23) };
            foreach (var t in new[] { txt_cod_vam, txt_cod_taraf })
            {
                t.EnterToTab = false;
                t.KeyDown += cod_KeyDown;
                t.Leave += cod_Leave;
            }
            labelX4 = label("مبلغ کل وام :", 430, 100);
            txt_mablagh = box("txt_mablagh", 290, 100, 130, 4);
            labelX5 = label("تعداد اقساط :", 180, 100);
            txt_tedad = box("txt_tedad", 70, 100, 100, 5);
            labelX6 = label("تاریخ اولین قسط :", 430, 130);
            txt_date_aval = box("txt_date_aval", 320, 130, 100, 6);
            txt_date_aval.TypeAllChar = true;
            labelX7 = label("فاصله (ماه) :", 180, 130);
            txt_fasleh = box("txt_fasleh", 70, 130, 100, 7);
            labelX9 = label("شرح :", 430, 160);
            txt_sharh = new TxtProNet { Name = "txt_sharh", Location = new Point(10, 160), Size = new Size(410, 23), TabIndex = 8, TypeAllChar = true, MaxLength = 200 };
            dg_ = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            dg_.AllowUserToAddRows = false;
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_radif", HeaderText = "قسط", Width = 60 });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_date", HeaderText = "سررسید", Width = 110 });
            dg_.Columns.Add(new DataGridViewTextBoxColumn { Name = "dg_mab", HeaderText = "مبلغ", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dg_.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_.Location = new Point(10, 192);
            dg_.Name = "dg_";
            dg_.ReadOnly = true;
            dg_.RowHeadersVisible = false;
            dg_.Size = new Size(530, 200);
            dg_.TabStop = false;
            _btn_mohasebeh = new ButtonX { Name = "_btn_mohasebeh", Text = "محاسبه اقساط", Location = new Point(180, 400), Size = new Size(95, 27), TabIndex = 9, ColorTable = eButtonColor.OrangeWithBackground };
            _btn_mohasebeh.Click += _btn_mohasebeh_Click;
            _btn_save = new ButtonX { Name = "_btn_save", Text = "ثبت سند", Location = new Point(95, 400), Size = new Size(75, 27), TabIndex = 10, ColorTable = eButtonColor.OrangeWithBackground };
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_ = new ButtonX { Name = "Btn_Exit_", Text = "خروج", Location = new Point(10, 400), Size = new Size(75, 27), TabIndex = 11, ColorTable = eButtonColor.OrangeWithBackground };
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(550, 437);
            Controls.AddRange(new Control[] { labelX1, cmb_noe, labelX8, txt_date_sanad, labelX2, txt_cod_vam, lbl_vam, labelX3, txt_cod_taraf, lbl_taraf,
                labelX4, txt_mablagh, labelX5, txt_tedad, labelX6, txt_date_aval, labelX7, txt_fasleh, labelX9, txt_sharh, dg_, _btn_mohasebeh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_vam_kol";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ثبت وام و اقساط";
            Load += frm_vam_kol_Load;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
