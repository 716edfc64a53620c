/*
 * The form starts its upload thread only once it has loaded, so the caller shows it and reads
 * GetResult after it has closed. The worker closes the form through BeginInvoke, because the form
 * may only be touched from its own UI thread.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;

namespace ALS_2._0.FTPUploader
{
    /// <summary>
    /// A small wait window: uploads a file with the Bearer token on a worker thread, keeps the
    /// response body, and closes itself.
    /// </summary>
    public class FormForAwait : Form
    {
        private readonly string _url;
        private readonly string _filePath;
        private readonly string _token;
        /// <summary>
        /// Stays "" when the upload throws, so an empty result also stands for a failure.
        /// </summary>
        private string _result = "";

        public FormForAwait(string url, string filePath, string token)
        {
            _url = url;
            _filePath = filePath;
            _token = token;
            Text = Path.GetFileName(filePath);
            Width = 320;
            Height = 100;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
            // IsBackground lets the process end even while an upload is still blocking.
            Load += (s, e) => new Thread(Upload) { IsBackground = true }.Start();
        }

        public string GetResult()
        {
            return _result;
        }

        private void Upload()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                using (MultipartFormDataContent content = new MultipartFormDataContent())
                using (FileStream fs = File.OpenRead(_filePath))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _token);
                    content.Add(new StreamContent(fs), "file", Path.GetFileName(_filePath));
                    // .Result blocks the worker thread, not the UI thread, so the marquee keeps
                    // moving. A non-success status is not thrown; its body is kept like any other.
                    using (HttpResponseMessage r = client.PostAsync(_url, content).Result)
                        _result = r.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("FormForAwait: upload failed: " + e.Message);
            }
            // Reached after success and failure alike, so the wait window closes in both cases.
            BeginInvoke(new MethodInvoker(Close));
        }
    }
}
