// Stand-in for BehComponents (not served): MessageBoxFarsi, a right-to-left message box on a small Form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BehComponents
{
    public enum MessageBoxFarsiButtons { OK = 0, OKCancel = 1, AbortRetryIgnore = 2, YesNoCancel = 3, YesNo = 4, RetryCancel = 5 }

    public enum MessageBoxFarsiIcon { None = 0, Warning = 1, Information = 2, Error = 3, Question = 4, Exclamation = 5, Hand = 6, Success = 7 }

    public enum MessageBoxFarsiDefaultButton { Button1 = 0, Button2 = 1, Button3 = 2, First = 0 }

    public static class MessageBoxFarsi
    {
        /// <summary>Shows the message and returns the DialogResult of the button pressed (Cancel when closed).</summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxFarsiButtons buttons = MessageBoxFarsiButtons.OK,
            MessageBoxFarsiIcon icon = MessageBoxFarsiIcon.None, MessageBoxFarsiDefaultButton defaultButton = MessageBoxFarsiDefaultButton.Button1)
        {
            using (var box = new MessageBoxFarsiForm(text ?? "", caption ?? "", buttons, icon, defaultButton))
            {
                Form owner = Form.ActiveForm;
                return owner != null && owner.Visible && !owner.InvokeRequired ? box.ShowDialog(owner) : box.ShowDialog();
            }
        }
    }

    internal sealed class MessageBoxFarsiForm : Form
    {
        private static readonly (DialogResult, string)[][] Sets =
        {
            new[] { (DialogResult.OK, "تایید") },
            new[] { (DialogResult.OK, "تایید"), (DialogResult.Cancel, "انصراف") },
            new[] { (DialogResult.Abort, "لغو"), (DialogResult.Retry, "تلاش مجدد"), (DialogResult.Ignore, "نادیده گرفتن") },
            new[] { (DialogResult.Yes, "بله"), (DialogResult.No, "خیر"), (DialogResult.Cancel, "انصراف") },
            new[] { (DialogResult.Yes, "بله"), (DialogResult.No, "خیر") },
            new[] { (DialogResult.Retry, "تلاش مجدد"), (DialogResult.Cancel, "انصراف") },
        };

        public MessageBoxFarsiForm(string text, string caption, MessageBoxFarsiButtons buttons, MessageBoxFarsiIcon icon, MessageBoxFarsiDefaultButton defaultButton)
        {
            Text = caption;
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Font = new Font("Tahoma", 9F);

            const int pad = 14, btnW = 90, btnH = 28;
            Icon sysIcon = IconOf(icon);
            int iconW = sysIcon == null ? 0 : 32 + pad;
            var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), RightToLeft = RightToLeft.Yes, TextAlign = ContentAlignment.MiddleRight };
            Controls.Add(label);
            Size textSize = label.PreferredSize;
            var set = Sets[(int)buttons < Sets.Length && buttons >= 0 ? (int)buttons : 0];
            int rowW = set.Length * (btnW + 6);
            int clientW = Math.Max(rowW + 2 * pad, textSize.Width + iconW + 2 * pad);
            int textH = Math.Max(textSize.Height, sysIcon == null ? 0 : 32);
            ClientSize = new Size(clientW, pad + textH + pad + btnH + pad);

            // Laid out from the right edge, so the icon and the first button sit on the right.
            if (sysIcon != null)
                Controls.Add(new PictureBox { Image = sysIcon.ToBitmap(), Size = new Size(32, 32), Location = new Point(clientW - pad - 32, pad) });
            label.Location = new Point(clientW - pad - iconW - textSize.Width, pad + (textH - textSize.Height) / 2);

            int x = clientW - pad - btnW, y = pad + textH + pad;
            Button[] made = new Button[set.Length];
            for (int i = 0; i < set.Length; i++, x -= btnW + 6)
            {
                made[i] = new Button { Text = set[i].Item2, DialogResult = set[i].Item1, Size = new Size(btnW, btnH), Location = new Point(x, y), TabIndex = i };
                Controls.Add(made[i]);
                if (set[i].Item1 == DialogResult.Cancel || set.Length == 1) CancelButton = made[i];
            }
            int d = Math.Min((int)defaultButton, set.Length - 1);
            AcceptButton = made[Math.Max(d, 0)];
            ActiveControl = made[Math.Max(d, 0)];
        }

        private static Icon IconOf(MessageBoxFarsiIcon icon)
        {
            switch (icon)
            {
                case MessageBoxFarsiIcon.Warning:
                case MessageBoxFarsiIcon.Exclamation: return SystemIcons.Warning;
                case MessageBoxFarsiIcon.Error:
                case MessageBoxFarsiIcon.Hand: return SystemIcons.Error;
                case MessageBoxFarsiIcon.Question: return SystemIcons.Question;
                case MessageBoxFarsiIcon.Information:
                case MessageBoxFarsiIcon.Success: return SystemIcons.Information;
                default: return null;
            }
        }
    }
}
