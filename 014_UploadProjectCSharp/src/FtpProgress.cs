/*
 * A BackgroundWorker that takes its FtpSettings as the RunWorkerAsync argument, turns them into an
 * upload URL and copies the source file into an FTP request stream block by block. After each
 * block it raises ProgressChanged. A CancelAsync is noticed before the next block is written, and
 * the request is then aborted without waiting for the server's answer.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace UploadProjectCSharp
{
    /// <summary>Where and how FtpProgress uploads a file.</summary>
    public class FtpSettings
    {
        public string Host { get; set; }
        public int Port { get; set; } = 21;
        public string Username { get; set; }
        public string Password { get; set; }
        public string TargetFolder { get; set; }
        public string SourceFile { get; set; }
        public bool Passive { get; set; } = true;
    }

    /// <summary>
    /// Uploads FtpSettings.SourceFile to ftp://Host[:Port]/TargetFolder/&lt;name&gt; in the background,
    /// reporting the percentage with the transferred megabytes as UserState, and stops when cancelled.
    /// </summary>
    public class FtpProgress : BackgroundWorker
    {
        public FtpProgress()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            FtpSettings settings = (FtpSettings)e.Argument;
            string host = settings.Host.ToLower().StartsWith("ftp://") ? settings.Host.Substring(6) : settings.Host;
            if (!host.Contains(":"))
                host += ":" + settings.Port;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + host + "/" + settings.TargetFolder + "/" + Path.GetFileName(settings.SourceFile));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(settings.Username, settings.Password);
            request.UsePassive = settings.Passive;
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Proxy = null;

            using (FileStream source = File.OpenRead(settings.SourceFile))
            using (Stream target = request.GetRequestStream())
            {
                long total = source.Length, sent = 0;
                byte[] buffer = new byte[16384];
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Setting e.Cancel makes RunWorkerCompleted report Cancelled, and the return
                    // skips GetResponse, so an aborted upload is never confirmed.
                    if (CancellationPending)
                    {
                        e.Cancel = true;
                        request.Abort();
                        return;
                    }
                    target.Write(buffer, 0, read);
                    sent += read;
                    // The product is taken in long before dividing. A 5242880-byte file reports 0
                    // percent with "0.02 MB/5.00 MB" after its first 16384-byte block.
                    ReportProgress(total == 0 ? 100 : (int)(sent * 100 / total),
                        string.Format("{0:f2} MB/{1:f2} MB", sent / 1048576.0, total / 1048576.0));
                }
            }
            // The server confirms the upload only after the request stream has been closed. A
            // refusal is thrown here, and BackgroundWorker passes it to RunWorkerCompleted as
            // Error.
            using (request.GetResponse()) { }
        }
    }
}
