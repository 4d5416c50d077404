/*
 * Shows a small window that downloads one URL to a local file and reports percentage, transfer
 * speed and estimated remaining time. The constructor only stores the URL and target path and
 * prepares the progress bar and stopwatch; StartDownload must be called afterwards to create the
 * WebClient and begin an asynchronous download. The WebClient's progress and completion events
 * drive all label updates, with speed computed from the bytes received between consecutive
 * progress events. Closing the window, through the exit button or otherwise, cancels a busy
 * download and disposes the client.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace Classic.form
{
    public class DownloadProgressForm : Form
    {
        /// <summary>
        /// Stays null until StartDownload runs, which is why OnFormClosed and the exit button check
        /// it for null first.
        /// </summary>
        private WebClient webClient;
        private string fileUrl;
        private string savePath;
        private Stopwatch stopwatch;
        /// <summary>
        /// Byte count reported by the previous progress event with a known total; the difference
        /// from the current count gives the bytes received since then.
        /// </summary>
        private long lastBytesReceived;
        /// <summary>
        /// Copied from each event that reports a known size and reset to 0 when the size is
        /// unknown.
        /// </summary>
        private long totalBytesExpected;
        private Label lblStatus;
        private ProgressBarX progressBarDownload;
        private Label lblProgressPercentage;
        private Label lblSpeed;
        private Label label1;
        private Label label2;
        private ButtonX Btn_Exit_;
        private Label fileNamedownloaded;
        private System.ComponentModel.IContainer components = null;
        public DownloadProgressForm(string url, string path)
        {
            // Must run first, because it creates the labels and progress bar that the following
            // lines configure.
            this.InitializeComponent();

            this.fileUrl = url;
            this.savePath = path;
            this.lblStatus.Text = "بررسی وضعیت اینترنت شما ...";

            this.progressBarDownload.Minimum = 0;
            this.progressBarDownload.Maximum = 100;

            // Created but not started here; StartDownload starts it, so the first speed sample
            // covers the time from the start of the download to the first progress event.
            this.stopwatch = new Stopwatch();
            lastBytesReceived = 0;
            totalBytesExpected = 0;
        }

        public void StartDownload()
        {
            // Both handlers are attached before DownloadFileAsync is called, so no early event is
            // missed.
            webClient = new WebClient();
            webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;

            try
            {
                stopwatch.Start();
                // DownloadFileAsync returns immediately, so the catch below sees only synchronous
                // failures such as the Uri constructor rejecting a malformed fileUrl; network
                // errors arrive later through the completion event's Error.
                webClient.DownloadFileAsync(new Uri(fileUrl), savePath);
                lblStatus.Text = "در حال دانلود...";

            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در شروع دانلود: " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblStatus.Text = "خطا!";
                // Closing runs OnFormClosed, which disposes the WebClient created above.
                this.Close();
            }
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage lies in 0 to 100, matching the Minimum and Maximum set in the
            // constructor.
            progressBarDownload.Value = e.ProgressPercentage;
            lblProgressPercentage.Text = string.Format("{0:F1}%", e.ProgressPercentage);


            // WebClient reports -1 here when the server sends no content length, and the else
            // branch handles that case.
            if (e.TotalBytesToReceive > 0)
            {
                this.totalBytesExpected = e.TotalBytesToReceive;

                long currentBytesReceived = e.BytesReceived;
                long bytesSinceLastUpdate = currentBytesReceived - lastBytesReceived;
                // The stopwatch is restarted at each such event, so this is the time since the
                // previous event.
                double secondsSinceLastUpdate = stopwatch.Elapsed.TotalSeconds;
                stopwatch.Restart();

                double bytesPerSecond = 0;
                // Avoids dividing by zero elapsed time and leaves the speed at 0 when no new bytes
                // arrived.
                if (secondsSinceLastUpdate > 0 && bytesSinceLastUpdate > 0)
                {
                    bytesPerSecond = bytesSinceLastUpdate / secondsSinceLastUpdate;
                }

                double speedValue;
                string speedUnit;

                // Binary units are used, so 1,500,000 bytes per second is at least 1,048,576 and
                // is shown as 1.43 MB/s.
                if (bytesPerSecond < 1024)
                {
                    speedValue = bytesPerSecond;
                    speedUnit = "B/s";

                }
                else if (bytesPerSecond < 1024 * 1024)
                {
                    speedValue = bytesPerSecond / 1024.0;
                    speedUnit = "KB/s";
                }
                else
                {
                    speedValue = bytesPerSecond / (1024.0 * 1024.0);
                    speedUnit = "MB/s";
                }
                lblSpeed.Text = string.Format("{0:F2} {1}", speedValue, speedUnit);

                // Updated only after the speed calculation, so the next event measures its delta
                // from this count.
                lastBytesReceived = currentBytesReceived;

                // Requiring a positive speed prevents division by zero; for example, 5,000,000
                // remaining bytes at 1,000,000 B/s gives 5 seconds, shown as 0:05.
                if (totalBytesExpected > 0 && bytesPerSecond > 0)
                {
                    long remainingBytes = totalBytesExpected - currentBytesReceived;
                    if (remainingBytes > 0)
                    {
                        double remainingSeconds = remainingBytes / bytesPerSecond;
                        TimeSpan timeRemaining = TimeSpan.FromSeconds(remainingSeconds);
                        lblStatus.Text = $"زمان باقی‌مانده: {FormatTimeSpan(timeRemaining)}";
                    }
                    else
                    {
                        lblStatus.Text = "تکمیل...";
                    }
                }
                else
                {
                    // Reached when the speed sample was zero, so no time estimate can be made.
                    if (e.ProgressPercentage == 100) lblStatus.Text = "کامل شد.";
                    else lblStatus.Text = "در حال دانلود...";
                }
            }
            else
            {
                lblStatus.Text = "حجم کل نامشخص. در حال دریافت...";
                totalBytesExpected = 0;
                lblSpeed.Text = "N/A";
            }
        }

        /// <summary>
        /// Shows hours only for spans of one hour or more: 3725 seconds becomes 1:02:05, and 125
        /// seconds becomes 2:05.
        /// </summary>
        private string FormatTimeSpan(TimeSpan ts)
        {
            if (ts.TotalHours >= 1)
            {
                return ts.ToString(@"h\:mm\:ss");
            }

            return ts.ToString(@"m\:ss");
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.stopwatch.Stop();

            // Cancelled is tested before Error, so a download stopped by CancelAsync reports a
            // cancellation rather than an error.
            if (e.Cancelled)
            {
                lblStatus.Text = "دانلود لغو شد.";
                MessageBox.Show("دانلود لغو شد.", "لغو دانلود", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (e.Error != null)
            {
                lblStatus.Text = "خطا در دانلود!";
                string errorMessage = e.Error.Message;
                WebException webException = e.Error as WebException;
                if (webException != null)
                {
                    // The response is an HttpWebResponse only when the server actually replied
                    // over HTTP, and only then is its status code, such as NotFound, appended to
                    // the message.
                    HttpWebResponse errorResponse = webException.Response as HttpWebResponse;
                    if (errorResponse != null)
                    {
                        errorMessage += string.Format(" (Status Code: {0})", errorResponse.StatusCode);
                    }
                }
                MessageBox.Show("خطا در دانلود فایل: " + errorMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                lblStatus.Text = "دانلود کامل شد.";

                // The bar and label are set to 100 on success, whatever value the last progress
                // event left them at.
                lblProgressPercentage.Text = "100%";
                progressBarDownload.Value = 100;

                MessageBox.Show("فایل با موفقیت دانلود شد.", "تکمیل دانلود", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A busy download is cancelled before the client is disposed, and the stopwatch is stopped
        /// so it no longer runs after the window is gone.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (webClient != null)
            {
                if (webClient.IsBusy)
                {
                    webClient.CancelAsync();
                }
                webClient.Dispose();
            }
            if (stopwatch != null)
            {
                stopwatch.Stop();
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Cancels a running download, then closes the window; OnFormClosed repeats the busy check
        /// and disposes the client.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            if (webClient != null && webClient.IsBusy)
            {
                webClient.CancelAsync();
                this.lblStatus.Text = "در حال لغو...";
            }

            this.Close();
        }
        /// <summary>
        /// Releases only the designer components container; the WebClient is disposed separately in
        /// OnFormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// نقش این متد در ویرایشگر فرم بازگرداندن تصویر پدیدار است.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadProgressForm));
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBarDownload = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblProgressPercentage = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Btn_Exit_ = new DevComponents.DotNetBar.ButtonX();
            this.fileNamedownloaded = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.lblStatus.Location = new System.Drawing.Point(98, 21);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(218, 23);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "label1";
            // 
            // progressBarDownload
            // 
            // 
            // 
            // 
            this.progressBarDownload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarDownload.Location = new System.Drawing.Point(12, 47);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(467, 23);
            this.progressBarDownload.TabIndex = 1;
            this.progressBarDownload.Text = "progressBarX1";
            // 
            // lblProgressPercentage
            // 
            this.lblProgressPercentage.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.lblProgressPercentage.Location = new System.Drawing.Point(98, 75);
            this.lblProgressPercentage.Name = "lblProgressPercentage";
            this.lblProgressPercentage.Size = new System.Drawing.Size(218, 23);
            this.lblProgressPercentage.TabIndex = 0;
            this.lblProgressPercentage.Text = "label1";
            // 
            // lblSpeed
            // 
            this.lblSpeed.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.lblSpeed.Location = new System.Drawing.Point(98, 98);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(218, 23);
            this.lblSpeed.TabIndex = 0;
            this.lblSpeed.Text = "label1";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.label1.Location = new System.Drawing.Point(315, 75);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(157, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "زمان سپری شده :";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.label2.Location = new System.Drawing.Point(315, 98);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(157, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "درصد پیشرفت :";
            // 
            // Btn_Exit_
            // 
            this.Btn_Exit_.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Exit_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Exit_.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Btn_Exit_.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Exit_.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Exit_.Image")));
            this.Btn_Exit_.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.Btn_Exit_.Location = new System.Drawing.Point(15, 82);
            this.Btn_Exit_.Name = "Btn_Exit_";
            this.Btn_Exit_.Shape = new DevComponents.DotNetBar.EllipticalShapeDescriptor();
            this.Btn_Exit_.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.Btn_Exit_.Size = new System.Drawing.Size(29, 27);
            this.Btn_Exit_.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2016;
            this.Btn_Exit_.TabIndex = 19;
            this.Btn_Exit_.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.Btn_Exit_.Click += new System.EventHandler(this.Btn_Exit__Click);
            // 
            // fileNamedownloaded
            // 
            this.fileNamedownloaded.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.fileNamedownloaded.Location = new System.Drawing.Point(356, 21);
            this.fileNamedownloaded.Name = "fileNamedownloaded";
            this.fileNamedownloaded.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fileNamedownloaded.Size = new System.Drawing.Size(116, 23);
            this.fileNamedownloaded.TabIndex = 0;
            this.fileNamedownloaded.Text = " وضعیت :";
            // 
            // DownloadProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 121);
            this.Controls.Add(this.Btn_Exit_);
            this.Controls.Add(this.progressBarDownload);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fileNamedownloaded);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblProgressPercentage);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
