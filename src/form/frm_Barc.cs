/*
 * Shows the static link_adress as a QR code in a zoomed picture box, with the same text as a
 * clickable link underneath. Load draws the image once, a link click opens the address, and
 * closing the form disposes the image, so the field must be set before the form loads.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace Classic.form
{
    /// <summary>
    /// Shows the QR code of link_adress (set by class_report.show_barcod) with the link under it.
    /// </summary>
    public partial class frm_Barc : Form
    {
        public static string link_adress = string.Empty;

        public frm_Barc()
        {
            InitializeComponent();
        }

        private void frm_Barc_Load(object sender, EventArgs e)
        {
            lnk_adress.Text = link_adress ?? string.Empty;
            // A null or empty address leaves the picture blank and skips QR generation.
            if (string.IsNullOrEmpty(link_adress))
            {
                return;
            }
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(link_adress, QRCodeGenerator.ECCLevel.Q))
            using (var stream = new MemoryStream(new PngByteQRCode(data).GetGraphic(8)))
            using (var image = Image.FromStream(stream))
            {
                // Copying into a new Bitmap lets the stream be disposed here, since an image from
                // Image.FromStream needs its stream kept open.
                pic_.Image = new Bitmap(image);
            }
        }

        private void lnk_adress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(link_adress);
            }
            catch (Exception ex)
            {
                // Failures from opening the address are shown, not rethrown.
                Class_pelvevio.rad_alert(ex.Message);
            }
        }

        private void frm_Barc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the bitmap created in Load.
            pic_.Image?.Dispose();
        }
    }
}
