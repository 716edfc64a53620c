/*
 * Fetches one remote resource over HTTP, either read straight into a string or saved to a local
 * file in the background, through a WebClientTO whose requests time out after five seconds.
 * Callers set RemoteFile, and LocalFile for file downloads, then call DownloadString or
 * DownloadFile. Each of these first runs RemoteFileExists, which sends a HEAD request and falls
 * back to pinging the host when that request fails. On failure they set ErrorValue and return
 * false. Handlers added through the Add methods are raised by the shared web client, and
 * CancelDownload stops a background download.
 */
using System;
using System.ComponentModel;
using System.Net;

namespace AutoUpdateWrapper
{
    internal class Download
    {
        private UpdateCheck _uc;

        public WebClientTO webClient { get; private set; }
        public Uri RemoteFile { get; set; }
        public string LocalFile { get; set; }
        public string StringValue { get; set; }
        public string ErrorValue { get; private set; }
        /// <summary>
        /// A null uc is replaced by a new UpdateCheck(null), so _uc is never null when the catch
        /// blocks send trace messages.
        /// </summary>
        public Download(UpdateCheck uc)
        {
            if (uc == null)
            {
                uc = new UpdateCheck(null);
            }
            this._uc = uc;
            this.webClient = new WebClientTO();
            // Milliseconds, applied to every request by WebClientTO.GetWebRequest. This covers
            // OpenRead and DownloadFileAsync but not the HEAD requests, which build their own
            // HttpWebRequest.
            this.webClient.TimeOut = 5000;
        }

        public void AddDownloadProgressHandler(DownloadProgressChangedEventHandler progressHandler)
        {
            webClient.DownloadProgressChanged += progressHandler;
        }
        public void AddDownloadCompleteHandler(AsyncCompletedEventHandler completeHandler)
        {
            webClient.DownloadFileCompleted += completeHandler;
        }

        /// <summary>
        /// Check if remote file exists, if not, try to ping the host to find out if it really doesn't exist or if it's a network error
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public bool RemoteFileExists(Uri uri)
        {
            // Returns true for a 200 reply to the HEAD request. HttpWebRequest raises error
            // statuses such as 404 as a WebException, and the method then returns the result of a
            // ping instead, so a host that answers the ping also yields true. A PingException
            // yields false, and any other exception propagates to the caller.
            try
            {
                HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
                request.Method = "HEAD";

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                response.Close();
                return (response.StatusCode == HttpStatusCode.OK);
            }
            catch (WebException e)
            {
                _uc.SendTraceMsg("Remote File " + uri.AbsoluteUri + " not found: " + e.Message);
                //server exists?
                try
                {
                    //check if we get ping answers of remote host
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply reply = ping.Send(uri.Host, 5000);
                    return (reply.Status == System.Net.NetworkInformation.IPStatus.Success);
                }
                catch (System.Net.NetworkInformation.PingException e2)
                {
                    //ping Exception -> not reachable
                    _uc.SendTraceMsg("Server " + uri.Host + " not reachable: " + e2.InnerException.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Converts the Content-Length header from bytes to megabytes, so 5242880 becomes 5.0. A
        /// missing or non-numeric header gives 0. Failures of GetResponse are not caught.
        /// </summary>
        public double GetFileSize(Uri uri)
        {
            double size = 0;

            HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
            request.Method = "HEAD";

            HttpWebResponse response = request.GetResponse() as HttpWebResponse;
            response.Close();
            string fileSize = response.Headers.Get("Content-Length");
            long sizeInBytes;
            if (Int64.TryParse(fileSize, out sizeInBytes))
            {
                size = sizeInBytes / 1024.0 / 1024.0;
            }
            return size;
        }
        /// <summary>
        /// StringValue is written only on success, and a successful call leaves any earlier
        /// ErrorValue in place.
        /// </summary>
        public bool DownloadString()
        {
            if (!RemoteFileExists(RemoteFile))
            {
                this.ErrorValue = "ERROR - File doesn't exist";
                return false;
            }
            try
            {
                System.IO.Stream ss = webClient.OpenRead(RemoteFile);
                System.IO.StreamReader tr = new System.IO.StreamReader(ss);
                string sValue = tr.ReadToEnd();
                tr.Close();
                this.StringValue = sValue;
            }
            catch (WebException e)
            {
                _uc.SendTraceMsg("Download Exception: " + e.Message);
                this.ErrorValue = "ERROR - " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// True means only that the background download has started. Its result arrives through the
        /// DownloadFileCompleted handlers.
        /// </summary>
        public bool DownloadFile()
        {
            if (!RemoteFileExists(RemoteFile))
            {
                this.ErrorValue = "ERROR - File doesn't exist";
                return false;
            }
            if (String.IsNullOrWhiteSpace(LocalFile))
            {
                this.ErrorValue = "ERROR - No local Filename given";
                return false;
            }
            // Creates the missing parent folder so that the client can create the file.
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(LocalFile)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(LocalFile));
            }
            try
            {
                webClient.DownloadFileAsync(RemoteFile, LocalFile);
            }
            catch (WebException e)
            {
                _uc.SendTraceMsg("Download Exception: " + e.Message);
                this.ErrorValue = "ERROR - " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// CancelAsync is only called while a download is running. The completion handlers then see
        /// Cancelled set to true.
        /// </summary>
        public void CancelDownload()
        {
            if (webClient != null)
            {
                if (webClient.IsBusy)
                {
                    webClient.CancelAsync();
                }
            }
        }

    }
}
