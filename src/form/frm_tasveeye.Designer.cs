using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_tasveeye
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX lbl_t_factor, lbl_sh_factor, lbl_t_taraf, lbl_taraf, lbl_t_hesab, lbl_t_mab;
        private LabelX lbl_t_sandoogh, lbl_t_bank, lbl_t_sayer, lbl_t_sayer2, lbl_t_sayer3;
        private TxtProNet txt_cod_sandoogh, txt_cod_bank, txt_cod_sayer, txt_cod_sayer2, txt_cod_sayer3;
        private LabelX lbl_sandoogh, lbl_bank, lbl_sayer, lbl_sayer2, lbl_sayer3;
        private TxtProNet txt_mab_sandoogh, txt_mab_bank, txt_mab_sayer, txt_mab_sayer2, txt_mab_sayer3;
        private ButtonX btn_mandeh_naghd;
        private LabelX lbl_t_check;
        private DataGridViewX dg_check;
        private DataGridViewTextBoxColumn dg_cod, dg_name, dg_date, dg_shomareh, dg_mab;
        private LabelX lbl_t_mab_factor, lbl_mab_factor, lbl_t_jam, lbl_jam, lbl_t_mandeh, lbl_mandeh;
        private LabelX lbl_t_mosavab, lbl_mab_mosavab, lbl_t_mazad, lbl_mab_mazad;
        private CheckBoxX chk_barnameh;
        private TxtProNet txt_barnameh;
        private ButtonX _btn_save, Btn_Exit_;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        static LabelX label(string text, int x, int y, int w)
        {
            return new LabelX { Text = text, Location = new Point(x, y), Size = new Size(w, 23) };
        }

        static TxtProNet box(string name, int x, int y, int w, int tab)
        {
            return new TxtProNet { Name = name, Location = new Point(x, y), Size = new Size(w, 23), TabIndex = tab, TypeNumricOnly = true };
        }

        private void InitializeComponent()
        {
            lbl_t_factor = label("فاکتور شماره :", 590, 10, 100);
            lbl_sh_factor = label("", 480, 10, 105);
            lbl_t_taraf = label("طرف حساب :", 380, 10, 90);
            lbl_taraf = label("", 10, 10, 365);
            lbl_t_hesab = label("کد حساب", 500, 40, 95);
            lbl_t_mab = label("مبلغ", 140, 40, 105);
            lbl_t_sandoogh = label("صندوق :", 600, 65, 90);
            lbl_t_bank = label("بانک :", 600, 95, 90);
            lbl_t_sayer = label("سایر 1 :", 600, 125, 90);
            lbl_t_sayer2 = label("سایر 2 :", 600, 155, 90);
            lbl_t_sayer3 = label("سایر 3 :", 600, 185, 90);
            txt_cod_sandoogh = box("txt_cod_sandoogh", 500, 65, 95, 0);
            txt_cod_bank = box("txt_cod_bank", 500, 95, 95, 2);
            txt_cod_sayer = box("txt_cod_sayer", 500, 125, 95, 4);
            txt_cod_sayer2 = box("txt_cod_sayer2", 500, 155, 95, 6);
            txt_cod_sayer3 = box("txt_cod_sayer3", 500, 185, 95, 8);
            lbl_sandoogh = label("", 250, 65, 245);
            lbl_bank = label("", 250, 95, 245);
            lbl_sayer = label("", 250, 125, 245);
            lbl_sayer2 = label("", 250, 155, 245);
            lbl_sayer3 = label("", 250, 185, 245);
            txt_mab_sandoogh = box("txt_mab_sandoogh", 140, 65, 105, 1);
            txt_mab_bank = box("txt_mab_bank", 140, 95, 105, 3);
            txt_mab_sayer = box("txt_mab_sayer", 140, 125, 105, 5);
            txt_mab_sayer2 = box("txt_mab_sayer2", 140, 155, 105, 7);
            txt_mab_sayer3 = box("txt_mab_sayer3", 140, 185, 105, 9);
            foreach (var t in new[] { txt_cod_sandoogh, txt_cod_bank, txt_cod_sayer, txt_cod_sayer2, txt_cod_sayer3 })
            {
                t.EnterToTab = false;
                t.KeyDown += cod_KeyDown;
                t.Leave += cod_Leave;
            }
            foreach (var t in new[] { txt_mab_sandoogh, txt_mab_bank, txt_mab_sayer, txt_mab_sayer2, txt_mab_sayer3 })
            {
                t.TypeOtherChar = ".";
                t.TextChanged += mab_TextChanged;
            }
            btn_mandeh_naghd = new ButtonX { Name = "btn_mandeh_naghd", Text = "مانده به صندوق", Location = new Point(10, 64), Size = new Size(125, 25), ColorTable = eButtonColor.OrangeWithBackground, TabStop = false };
            btn_mandeh_naghd.Click += btn_mandeh_naghd_Click;
            lbl_t_check = label("چک ها (کد حساب چک، شماره، تاریخ سررسید و مبلغ) :", 290, 215, 400);
            dg_check = new DataGridViewX();
            dg_cod = new DataGridViewTextBoxColumn { Name = "dg_cod", HeaderText = "کد", Width = 90 };
            dg_name = new DataGridViewTextBoxColumn { Name = "dg_name", HeaderText = "نام حساب", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true };
            dg_date = new DataGridViewTextBoxColumn { Name = "dg_date", HeaderText = "سررسید", Width = 90 };
            dg_shomareh = new DataGridViewTextBoxColumn { Name = "dg_shomareh", HeaderText = "شماره چک", Width = 100, MaxInputLength = 10 };
            dg_mab = new DataGridViewTextBoxColumn { Name = "dg_mab", HeaderText = "مبلغ", Width = 120 };
            ((System.ComponentModel.ISupportInitialize)dg_check).BeginInit();
            SuspendLayout();
            dg_check.Columns.AddRange(new DataGridViewColumn[] { dg_cod, dg_name, dg_date, dg_shomareh, dg_mab });
            dg_check.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_check.Location = new Point(10, 240);
            dg_check.Name = "dg_check";
            dg_check.Size = new Size(680, 160);
            dg_check.TabIndex = 10;
            dg_check.CellEndEdit += dg_check_CellEndEdit;
            dg_check.CellDoubleClick += dg_check_CellDoubleClick;
            dg_check.RowsRemoved += dg_check_RowsRemoved;
            lbl_t_mab_factor = label("مبلغ فاکتور :", 590, 408, 100);
            lbl_mab_factor = label("", 470, 408, 115);
            lbl_t_jam = label("جمع تسویه :", 370, 408, 95);
            lbl_jam = label("", 250, 408, 115);
            lbl_t_mandeh = label("مانده :", 150, 408, 95);
            lbl_mandeh = label("", 10, 408, 135);
            lbl_t_mosavab = label("مبلغ مصوب :", 590, 436, 100);
            lbl_mab_mosavab = label("", 470, 436, 115);
            lbl_t_mazad = label("مازاد :", 370, 436, 95);
            lbl_mab_mazad = label("", 250, 436, 115);
            chk_barnameh = new CheckBoxX { Name = "chk_barnameh", Text = "بارنامه :", Location = new Point(590, 464), Size = new Size(100, 23), TabIndex = 11 };
            chk_barnameh.CheckedChanged += chk_barnameh_CheckedChanged;
            txt_barnameh = new TxtProNet { Name = "txt_barnameh", Location = new Point(430, 464), Size = new Size(155, 23), TabIndex = 12, TypeAllChar = true };
            _btn_save = new ButtonX { Name = "_btn_save", Text = "تایید", Location = new Point(95, 462), Size = new Size(75, 27), TabIndex = 13, ColorTable = eButtonColor.OrangeWithBackground };
            _btn_save.Click += _btn_save_Click;
            Btn_Exit_ = new ButtonX { Name = "Btn_Exit_", Text = "خروج", Location = new Point(10, 462), Size = new Size(75, 27), TabIndex = 14, ColorTable = eButtonColor.OrangeWithBackground };
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(700, 500);
            Controls.AddRange(new Control[] {
                lbl_t_factor, lbl_sh_factor, lbl_t_taraf, lbl_taraf, lbl_t_hesab, lbl_t_mab,
                lbl_t_sandoogh, lbl_t_bank, lbl_t_sayer, lbl_t_sayer2, lbl_t_sayer3,
                txt_cod_sandoogh, txt_mab_sandoogh, txt_cod_bank, txt_mab_bank, txt_cod_sayer, txt_mab_sayer,
                txt_cod_sayer2, txt_mab_sayer2, txt_cod_sayer3, txt_mab_sayer3,
                lbl_sandoogh, lbl_bank, lbl_sayer, lbl_sayer2, lbl_sayer3, btn_mandeh_naghd, lbl_t_check, dg_check,
                lbl_t_mab_factor, lbl_mab_factor, lbl_t_jam, lbl_jam, lbl_t_mandeh, lbl_mandeh,
                lbl_t_mosavab, lbl_mab_mosavab, lbl_t_mazad, lbl_mab_mazad, chk_barnameh, txt_barnameh, _btn_save, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_tasveeye";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تسویه فاکتور";
            Load += frm_tasveeye_Load;
            ((System.ComponentModel.ISupportInitialize)dg_check).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
