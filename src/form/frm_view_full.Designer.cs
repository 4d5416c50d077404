using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_view_full
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dg_;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_print;
        private ToolStripButton Btn_Exit_;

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
            dg_ = new DataGridView();
            toolStrip1 = new ToolStrip();
            btn_print = new ToolStripButton();
            Btn_Exit_ = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dg_).BeginInit();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            dg_.AllowUserToAddRows = false;
            dg_.AllowUserToDeleteRows = false;
            dg_.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dg_.Dock = DockStyle.Fill;
            dg_.Name = "dg_";
            dg_.ReadOnly = true;
            btn_print.Name = "btn_print";
            btn_print.Text = "چاپ";
            btn_print.Click += btn_print_Click;
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_print, Btn_Exit_ });
            toolStrip1.Name = "toolStrip1";
            ClientSize = new Size(900, 600);
            Controls.Add(dg_);
            Controls.Add(toolStrip1);
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_view_full";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمایش گزارش";
            WindowState = FormWindowState.Maximized;
            Load += frm_view_full_Load;
            ((System.ComponentModel.ISupportInitialize)dg_).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
