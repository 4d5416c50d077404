using System.Drawing;
using System.Windows.Forms;

namespace Classic.form
{
    partial class frm_cal
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txt_display;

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
            txt_display = new TextBox();
            SuspendLayout();
            txt_display.Font = new Font("Tahoma", 14F);
            txt_display.Location = new Point(10, 10);
            txt_display.Name = "txt_display";
            txt_display.ReadOnly = true;
            txt_display.RightToLeft = RightToLeft.No;
            txt_display.Size = new Size(230, 30);
            txt_display.TabStop = false;
            txt_display.Text = "0";
            txt_display.TextAlign = HorizontalAlignment.Right;
            Controls.Add(txt_display);
            // Keys laid out four to a row, as on a desk calculator.
            string keys = "C←/*789-456+123=0.";
            for (int i = 0; i < keys.Length; i++)
            {
                var key = new Button();
                key.Font = new Font("Tahoma", 12F);
                key.Location = new Point(10 + 58 * (i % 4), 50 + 46 * (i / 4));
                key.Name = "btn_" + i;
                key.Size = new Size(i == keys.Length - 2 ? 112 : 54, 42);
                key.TabStop = false;
                key.Text = keys[i].ToString();
                key.Click += key_Click;
                if (i == keys.Length - 1)
                {
                    key.Location = new Point(126, 50 + 46 * 4);
                }
                Controls.Add(key);
            }
            ClientSize = new Size(250, 284);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_cal";
            RightToLeft = RightToLeft.No;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ماشین حساب";
            TopMost = true;
            KeyPress += frm_cal_KeyPress;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
