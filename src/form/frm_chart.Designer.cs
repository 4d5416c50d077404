using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar;

namespace Classic.form
{
    partial class frm_chart
    {
        private System.ComponentModel.IContainer components = null;
        public Chart chart1;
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
            chart1 = new Chart();
            Btn_Exit_ = new ButtonX();
            SuspendLayout();
            chart1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart1.Location = new Point(12, 12);
            chart1.Name = "chart1";
            chart1.Size = new Size(776, 390);
            chart1.TabIndex = 0;
            Btn_Exit_.ColorTable = eButtonColor.OrangeWithBackground;
            Btn_Exit_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Btn_Exit_.Location = new Point(12, 410);
            Btn_Exit_.Name = "Btn_Exit_";
            Btn_Exit_.Size = new Size(80, 27);
            Btn_Exit_.TabIndex = 1;
            Btn_Exit_.Text = "خروج";
            Btn_Exit_.Click += Btn_Exit__Click;
            ClientSize = new Size(800, 447);
            Controls.AddRange(new Control[] { chart1, Btn_Exit_ });
            Font = new Font("B Yekan", 9.75F);
            Name = "frm_chart";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمودار مانده کالا";
            ResumeLayout(false);
        }
    }
}
