using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_rpt_herami
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private ComboBoxEx cmb_noe_factor;
        private LabelX labelX2;
        private TxtProNet txt_az_date_jari;
        private LabelX labelX3;
        private TxtProNet txt_ta_date_jari;
        private LabelX labelX4;
        private TxtProNet txt_az_date_mabna;
        private LabelX labelX5;
        private TxtProNet txt_ta_date_mabna;
        private ButtonX _btn_select;
        private ButtonX _btn_detail;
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
            cmb_noe_factor = new ComboBoxEx();
            labelX2 = new LabelX();
            txt_az_date_jari = new TxtProNet();
            labelX3 = new LabelX();
            txt_ta_date_jari = new TxtProNet();
            labelX4 = new LabelX();
            txt_az_date_mabna = new TxtProNet();
            labelX5 = new LabelX();
            txt_ta_date_mabna = new TxtProNet();
            _btn_select = new ButtonX();
            _btn_detail = new ButtonX();
            Btn_Exit_ = new ButtonX();
            dg = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(680, 10);
            labelX1.Size = new Size(100, 23);
            labelX1.Text = "نوع فاکتور :";
            cmb_noe_factor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_noe_factor.Location = new Point(470, 10);
            cmb_noe_factor.Name = "cmb_noe_factor";
            cmb_noe_factor.Size = new Size(200, 27);
            cmb_noe_factor.TabIndex = 0;
            labelX2.Location = new Point(680, 45);
            labelX2.Size = new Size(100, 23);
            labelX2.Text = "بازه جاری از :";
            txt_az_date_jari.Location = new Point(560, 45);
            txt_az_date_jari.Name = "txt_az_date_jari";
            txt_az_date_jari.Size = new Size(110, 27);
            txt_az_date_jari.MaxLength = 10;
            txt_az_date_jari.TabIndex = 1;
            txt_az_date_jari.TypeDateShamsi = true;
            labelX3.Location = new Point(500, 45);
            labelX3.Size = new Size(50, 23);
            labelX3.Text = "تا :";
            txt_ta_date_jari.Location = new Point(380, 45);
            txt_ta_date_jari.Name = "txt_ta_date_jari";
            txt_ta_date_jari.Size = new Size(110, 27);
            txt_ta_date_jari.MaxLength = 10;
            txt_ta_date_jari.TabIndex = 2;
            txt_ta_date_jari.TypeDateShamsi = true;
            labelX4.Location = new Point(680, 80);
            labelX4.Size = new Size(100, 23);
            labelX4.Text = "بازه مبنا از :";
            txt_az_date_mabna.Location = new Point(560, 80);
            txt_az_date_mabna.Name = "txt_az_date_mabna";
            txt_az_date_mabna.Size = new Size(110, 27);
            txt_az_date_mabna.MaxLength = 10;
            txt_az_date_mabna.TabIndex = 3;
            txt_az_date_mabna.TypeDateShamsi = true;
            labelX5.Location = new Point(500, 80);
            labelX5.Size = new Size(50, 23);
            labelX5.Text = "تا :";
            txt_ta_date_mabna.Location = new Point(380, 80);
            txt_ta_date_mabna.Name = "txt_ta_date_mabna";
            txt_ta_date_mabna.Size = new Size(110, 27);
            txt_ta_date_mabna.MaxLength = 10;
            txt_ta_date_mabna.TabIndex = 4;
            txt_ta_date_mabna.TypeDateShamsi = true;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(182, 80);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(80, 27);
            _btn_select.TabIndex = 5;
            _btn_select.Text = "نمایش";
            _btn_select.Click += _btn_select_Click;
            _btn_detail.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_detail.Location = new Point(97, 80);
            _btn_detail.Name = "_btn_detail";
            _btn_detail.Size = new Size(80, 27);
            _btn_detail.TabIndex = 6;
            _btn_detail.Text = "جزئیات کالا";
            _btn_detail.Click += _btn_detail_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 80);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 7;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.ReadOnly = true;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg.Location = new Point(12, 115);
            dg.Name = "dg";
            dg.Size = new Size(768, 180);
            dg.TabIndex = 8;
            ClientSize = new Size(792, 307);
            Controls.AddRange(new Control[] { labelX1, cmb_noe_factor, labelX2, txt_az_date_jari, labelX3, txt_ta_date_jari, labelX4, txt_az_date_mabna, labelX5, txt_ta_date_mabna, _btn_select, _btn_detail, Btn_Exit_, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_rpt_herami";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارش جامع هرمی فاکتور";
            Load += frm_rpt_herami_Load;
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
