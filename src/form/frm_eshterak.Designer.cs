using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_eshterak
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TextBox txt_sh_factor;
        private LabelX labelX2;
        private TextBox txt_mab_factor;
        private LabelX labelX3;
        private TextBox txt_date;
        private LabelX labelX4;
        private TxtProNet txt_cod_visitor;
        private LabelX labelX5;
        private TextBox txt_name_visitor;
        private ButtonX Btn_Exit_;
        private ButtonX _btn_search;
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
            txt_sh_factor = new TextBox();
            labelX2 = new LabelX();
            txt_mab_factor = new TextBox();
            labelX3 = new LabelX();
            txt_date = new TextBox();
            labelX4 = new LabelX();
            txt_cod_visitor = new TxtProNet();
            labelX5 = new LabelX();
            txt_name_visitor = new TextBox();
            Btn_Exit_ = new ButtonX();
            _btn_search = new ButtonX();
            _btn_save = new ButtonX();
            SuspendLayout();
            labelX1.Location = new Point(260, 10);
            labelX1.Size = new Size(110, 23);
            labelX1.Text = "شماره فاکتور :";
            txt_sh_factor.Location = new Point(10, 10);
            txt_sh_factor.Name = "txt_sh_factor";
            txt_sh_factor.Size = new Size(230, 27);
            txt_sh_factor.TabIndex = 0;
            txt_sh_factor.ReadOnly = true;
            labelX2.Location = new Point(260, 43);
            labelX2.Size = new Size(110, 23);
            labelX2.Text = "مبلغ فاکتور :";
            txt_mab_factor.Location = new Point(10, 43);
            txt_mab_factor.Name = "txt_mab_factor";
            txt_mab_factor.Size = new Size(230, 27);
            txt_mab_factor.TabIndex = 1;
            txt_mab_factor.ReadOnly = true;
            labelX3.Location = new Point(260, 76);
            labelX3.Size = new Size(110, 23);
            labelX3.Text = "تاریخ :";
            txt_date.Location = new Point(10, 76);
            txt_date.Name = "txt_date";
            txt_date.Size = new Size(230, 27);
            txt_date.TabIndex = 2;
            txt_date.ReadOnly = true;
            labelX4.Location = new Point(260, 109);
            labelX4.Size = new Size(110, 23);
            labelX4.Text = "کد اشتراک :";
            txt_cod_visitor.Location = new Point(10, 109);
            txt_cod_visitor.Name = "txt_cod_visitor";
            txt_cod_visitor.Size = new Size(230, 27);
            txt_cod_visitor.TabIndex = 3;
            txt_cod_visitor.TypeNumricOnly = true;
            txt_cod_visitor.Leave += txt_cod_visitor_Leave;
            labelX5.Location = new Point(260, 142);
            labelX5.Size = new Size(110, 23);
            labelX5.Text = "نام :";
            txt_name_visitor.Location = new Point(10, 142);
            txt_name_visitor.Name = "txt_name_visitor";
            txt_name_visitor.Size = new Size(230, 27);
            txt_name_visitor.TabIndex = 4;
            txt_name_visitor.ReadOnly = true;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 179);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 8;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            _btn_search.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_search.Location = new Point(95, 179);
            _btn_search.Name = "_btn_search";
            _btn_search.Size = new Size(75, 27);
            _btn_search.TabIndex = 7;
            _btn_search.Text = "جستجو";
            _btn_search.Click += _btn_search_Click;
            _btn_save.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_save.Location = new Point(180, 179);
            _btn_save.Name = "_btn_save";
            _btn_save.Size = new Size(75, 27);
            _btn_save.TabIndex = 6;
            _btn_save.Text = "تایید";
            _btn_save.Click += _btn_save_Click;
            ClientSize = new Size(380, 216);
            Controls.AddRange(new Control[] { labelX1, txt_sh_factor, labelX2, txt_mab_factor, labelX3, txt_date, labelX4, txt_cod_visitor, labelX5, txt_name_visitor, Btn_Exit_, _btn_search, _btn_save });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_eshterak";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اشتراک فاکتور";
            Load += frm_eshterak_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
