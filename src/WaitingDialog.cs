using System.Drawing;
using System.Windows.Forms;

namespace Classic
{
    /// <summary>
    /// A small "please wait" window shown over the program while a long job runs on the UI
    /// thread; ShowDialog opens it (or changes its text), CloseDialog takes it away.
    /// </summary>
    public class WaitingDialog : Form
    {
        private static WaitingDialog current;
        private readonly Label lbl_matn;

        private WaitingDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            Size = new Size(360, 110);
            lbl_matn = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 10F) };
            Controls.Add(lbl_matn);
        }

        public static void ShowDialog(string matn)
        {
            if (current == null || current.IsDisposed)
            {
                current = new WaitingDialog();
                current.Show();
            }
            current.lbl_matn.Text = matn;
            current.Refresh();
            Application.DoEvents();
        }

        public static void CloseDialog()
        {
            if (current != null && !current.IsDisposed)
                current.Close();
            current = null;
        }
    }
}
