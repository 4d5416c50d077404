using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    partial class frm_pishbini_forosh_visualizer
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX lbl_titr;
        private Chart chart1;
        private DataGridViewX dg;
        private TextBox txt_out_put;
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
            lbl_titr = new LabelX();
            chart1 = new Chart();
            dg = new DataGridViewX();
            txt_out_put = new TextBox();
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            lbl_titr.Location = new Point(100, 10);
            lbl_titr.Size = new Size(688, 23);
            lbl_titr.Text = "در انتظار پاسخ ...";
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Location = new Point(12, 10);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chart1.Location = new Point(12, 45);
            chart1.Name = "chart1";
            chart1.Size = new Size(776, 300);
            dg.AllowUserToAddRows = false;
            dg.ReadOnly = true;
            dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg.Location = new Point(12, 352);
            dg.Name = "dg";
            dg.Size = new Size(776, 186);
            txt_out_put.Multiline = true;
            txt_out_put.ReadOnly = true;
            txt_out_put.ScrollBars = ScrollBars.Vertical;
            txt_out_put.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_out_put.Location = new Point(12, 352);
            txt_out_put.Size = new Size(776, 186);
            txt_out_put.Visible = false;
            ClientSize = new Size(800, 550);
            Controls.AddRange(new Control[] { lbl_titr, Btn_Exit_, chart1, txt_out_put, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_pishbini_forosh_visualizer";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "پیش بینی فروش";
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
