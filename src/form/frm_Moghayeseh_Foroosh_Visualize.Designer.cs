using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Classic.form
{
    partial class frm_Moghayeseh_Foroosh_Visualize
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX lbl_titr;
        private Chart chart1;
        private DataGridViewX dg;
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
            Btn_Exit_ = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)dg).BeginInit();
            SuspendLayout();
            lbl_titr.Location = new Point(100, 10);
            lbl_titr.Size = new Size(688, 23);
            lbl_titr.Text = "";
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
            ClientSize = new Size(800, 550);
            Controls.AddRange(new Control[] { lbl_titr, Btn_Exit_, chart1, dg });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_Moghayeseh_Foroosh_Visualize";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "مقایسه فروش";
            ((System.ComponentModel.ISupportInitialize)dg).EndInit();
            ResumeLayout(false);
        }
    }
}
