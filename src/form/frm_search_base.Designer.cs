using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;

namespace Classic.form
{
    partial class frm_search_base
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private TxtProNet txt_search;
        private DataGridView dg_;
        private ButtonX _btn_select;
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
            txt_search = new TxtProNet();
            dg_ = new DataGridView();
            _btn_select = new ButtonX();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            SuspendLayout();
            labelX1.Location = new Point(330, 10);
            labelX1.Size = new Size(80, 23);
            labelX1.Text = "جستجو :";
            txt_search.EnterToTab = false;
            txt_search.EscToClose = true;
            txt_search.FocusBackColor = Color.Yellow;
            txt_search.Location = new Point(10, 10);
            txt_search.Name = "txt_search";
            txt_search.Size = new Size(310, 27);
            txt_search.TabIndex = 0;
            txt_search.TypeAllChar = true;
            txt_search.TextChanged += txt_search_TextChanged;
            txt_search.KeyDown += txt_search_KeyDown;
            dg_.AllowUserToAddRows = false;
            dg_.AllowUserToDeleteRows = false;
            dg_.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg_.Location = new Point(10, 45);
            dg_.MultiSelect = false;
            dg_.Name = "dg_";
            dg_.ReadOnly = true;
            dg_.RowHeadersVisible = false;
            dg_.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_.Size = new Size(400, 260);
            dg_.TabIndex = 1;
            dg_.CellDoubleClick += dg__CellDoubleClick;
            dg_.KeyDown += dg__KeyDown;
            _btn_select.ColorTable = eButtonColor.OrangeWithBackground;
            _btn_select.Location = new Point(95, 315);
            _btn_select.Name = "_btn_select";
            _btn_select.Size = new Size(75, 27);
            _btn_select.TabIndex = 2;
            _btn_select.Text = "انتخاب";
            _btn_select.Click += _btn_select_Click;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(10, 315);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(75, 27);
            Btn_Exit_.TabIndex = 3;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(420, 352);
            Controls.AddRange(new Control[] { labelX1, txt_search, dg_, _btn_select, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_search_base";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
