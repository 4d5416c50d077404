/*
 * Talks to a video server whose base address is read from the VideoServerUrl app setting when each
 * client is constructed; if the setting is missing, the Uri constructor throws there.
 * GetAllVideoForClientAsync fetches and deserializes the list. GetVideoInfoAsync saves one video
 * into a LearningMirilor folder under the application directory through a modal
 * DownloadProgressForm. OpenVideoInBrowser hands a path or URL to the shell. Caught errors are
 * shown in message boxes instead of being rethrown.
 */
using Classic.form;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.DTOs.Learning;

public class VideoApiClient
{
    private readonly HttpClient _httpClient;

    public VideoApiClient()
    {
        // The 12-minute timeout applies to every request made through this HttpClient.
        _httpClient = new HttpClient
        {
            BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["VideoServerUrl"]),
            Timeout = TimeSpan.FromMinutes(12)
        };
    }

    /// <summary>
    /// Despite the name, this downloads into LearningMirilor under the app folder behind a modal
    /// progress dialog, and returns null on every path.
    /// </summary>
    public async Task<string?> GetVideoInfoAsync(string videoId, string Title)
    {
        try
        {
            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            string tempFolder = Path.Combine(appPath, "LearningMirilor");
            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);
            // Title becomes the file name with .mp4 appended, so a Title of Intro saves as
            // LearningMirilor\Intro.mp4.
            string tempFilePath = Path.Combine(tempFolder, Title + ".mp4");

            // Strips double quotes and outer whitespace, so an id given as "abc" in quotes becomes
            // abc before joining the video-browser/info/ path.
            string cleaned = videoId.Replace("\"", "").Trim();
            Uri url = new Uri(_httpClient.BaseAddress!, $"video-browser/info/{cleaned}");
            DownloadProgressForm form = new DownloadProgressForm(url.ToString(), tempFilePath);
            form.StartDownload();
            // StartDownload runs before ShowDialog, so the transfer is already under way while the
            // modal dialog blocks this method until it closes.
            form.ShowDialog();
        }
        catch (HttpRequestException httpEx)
        {
            MessageBox.Show($"Network error or API unreachable: {httpEx.Message}",
                            "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }
        catch (Exception ex)
        {
            MessageBox.Show($"An unexpected error occurred: {ex.Message}",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }
        return null;
    }

    /// <summary>The tutorials the video server offers (video-browser/list); null when it can't be reached.</summary>
    public async Task<List<GetAllVideoForClientDto>?> GetAllVideoForClientAsync()
    {
        try
        {
            // Only HttpRequestException is caught; a timeout surfaces as TaskCanceledException and
            // malformed JSON as a serialization exception, both reaching the caller.
            return JsonConvert.DeserializeObject<List<GetAllVideoForClientDto>>(await _httpClient.GetStringAsync("video-browser/list"));
        }
        catch (HttpRequestException httpEx)
        {
            MessageBox.Show($"Network error or API unreachable: {httpEx.Message}",
                            "Network Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }
    }

    public void OpenVideoInBrowser(string fileName)
    {
        if (string.IsNullOrEmpty(fileName))
        {
            MessageBox.Show("Invalid file name provided.", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try
        {
            // UseShellExecute lets the operating system open the target with its default handler,
            // so a URL goes to the default browser.
            var psi = new ProcessStartInfo(fileName)
            {
                UseShellExecute = true
            };
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show($"Could not open video in browser: {ex.Message}",
                            "Browser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
