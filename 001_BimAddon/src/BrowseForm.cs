/*
 * Hosts the main window: an embedded WebBrowser that, once the user is authenticated, posts the
 * stored access token and platform details to the site's auto-logon page. Page script can then
 * call back into the form. Construction shows the page directly when a valid token exists, and
 * otherwise runs the interactive login first. A 401 from any navigation clears the tokens and
 * repeats the login. The two public Ext methods are the script callbacks: they download a chosen
 * file into the folder passed on the command line, then end the process through
 * Program.ExitApplication with a code that reports the outcome. The window size is read from and
 * saved to the token store.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BimAddon
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class BrowseForm : Form
    {
        private readonly string _autologonUrl;
        private readonly string _redirectUrl;
        private SHDocVw.WebBrowser _wb2;
        private readonly string _cadId;
        private readonly string _cadVersion;
        private readonly string _addonVersion;
        private readonly string _apiVersion;
        private readonly string _iEversion;
        private string _urlString;
        private byte[] _postData;
        private string _additionalHeaders;

        public BrowseForm()
        {
            InitializeComponent();
            _autologonUrl = @"https://www.bimobject.com/autologon";
            _redirectUrl = @"https://www.bimobject.com/";
            _cadId = "JaldaRaXP";
            _cadVersion = "2027";
            _addonVersion = Application.ProductVersion;
            _apiVersion = "1";
            _iEversion = WebBrowser.Version.ToString();
            // Restores the last saved window size; the registry store falls back to 1024 by 768
            // when nothing has been saved yet.
            this.Size = new System.Drawing.Size(BimObjectHelper.Instance.TokenStore.Width, BimObjectHelper.Instance.TokenStore.Height);
            this.FormClosing += BrowseForm_FormClosing;

            if (BimObjectHelper.Instance.Authenticated())
            {
                StartBrowse();
            }
            else
            {
                // Login is async and not awaited, so the constructor returns while the login
                // window is up; the form shows itself only after the login finishes with a token.
                Login();
            }
        }

        /// <summary>
        /// Saves the final size so the next run opens at the same dimensions; TokenStore.Clear
        /// leaves Width and Height untouched.
        /// </summary>
        private void BrowseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Store the new size of the Form
            BimObjectHelper.Instance.TokenStore.Width = this.Size.Width;
            BimObjectHelper.Instance.TokenStore.Height = this.Size.Height;
        }

        /// <summary>
        /// Overrides any attempt to show the form while there is no valid token, which keeps it
        /// hidden during and after a failed login. The Show call in StartBrowse only sticks once
        /// Authenticated() is true.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            this.Visible = BimObjectHelper.Instance.Authenticated();
        }

        private void StartBrowse()
        {
            base.Show();
            NavigateToProductPage();
        }

        /// <summary>
        /// Sends the token in a POST body rather than in the URL, together with the redirect
        /// address and version details. Values sit in single quotes inside the template, and the
        /// braces are doubled because string.Format treats single braces as placeholders.
        /// </summary>
        private void NavigateToProductPage()
        {
            string postData = string.Format(@"{{
                      ""accessToken"": '{0}',
                      ""redirect"": '{1}',
                      ""cadplatform"": '{2}',
                      ""cadversion"": '{3}',
                      ""apiversion"": '{4}',
                      ""addonversion"": '{5}',
                      ""ieversion"": '{6}'
                   }}", BimObjectHelper.Instance.TokenStore.AccessToken, _redirectUrl, _cadId, _cadVersion, _apiVersion, _addonVersion, _iEversion);

            var postDataBytes = Encoding.UTF8.GetBytes(postData);
            // WebBrowser.Navigate takes extra headers as one string of newline-terminated lines,
            // so the Content-Type line needs its trailing newline.
            var additionalHeaders = "Content-Type: application/json" + Environment.NewLine;
            Navigate(_autologonUrl, postDataBytes, additionalHeaders);
        }

        /// <summary>
        /// Ends the application when the login does not leave a valid token: with code 0 when it
        /// returns without one, and with -1 when it throws.
        /// </summary>
        private async Task Login()
        {
            try
            {
                await BimObjectHelper.Instance.Login();
                if (BimObjectHelper.Instance.Authenticated())
                {
                    this.StartBrowse();
                }
                else
                {
                    Program.ExitApplication(0);
                }
            }
            catch (Exception)
            {
                Program.ExitApplication(-1);
            }
        }

        /// <summary>
        /// Raised by the ActiveX browser for failed navigations. Only HTTP 401 is handled: the
        /// stale tokens are dropped, the window is hidden and a fresh interactive login starts,
        /// which shows the form again on success.
        /// </summary>
        private void WebBrowser_NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
        {

            if ((int)StatusCode == 401)
            { //Unauthorized  
                BimObjectHelper.Instance.TokenStore.Clear();
                this.Hide();
                Login();
            }
        }

        /// <summary>
        /// Keeps the last URL, body and headers in fields and starts the navigation. The empty
        /// target name loads the page into this browser rather than into a new window.
        /// </summary>
        private void Navigate(string urlString, byte[] postData, string additionalHeaders)
        {
            _urlString = urlString;
            _postData = postData;
            _additionalHeaders = additionalHeaders;
            WebBrowser.Navigate(urlString, "", postData, additionalHeaders);
        }

        /// <summary>
        /// Called from page script through ObjectForScripting, with the file id in guid1. The
        /// request goes through CallApi, so a 401 triggers one re-login and retry. Any non-success
        /// status ends the process with code 1, and a written file ends it with code 2.
        /// </summary>
        public async void ExtDownloadFile(string guid1, string guid2)
        {
            var responseMessage = await BimObjectHelper.Instance.CallApi(BimObjectHelper.Instance.AppApiUrl, httpClient =>
            {
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                return httpClient.GetAsync(string.Format("cad/v1/productfile?cadid={0}&cadversion={1}&addonversion={2}&fileid={3}", _cadId, _cadVersion, _addonVersion, guid1));
            });

            if (!responseMessage.IsSuccessStatusCode)
            {
                var responseContent = responseMessage.Content.ReadAsStringAsync().Result;
                responseMessage.Content?.Dispose();
                Program.ExitApplication(1);
            }
            else
            {
                var contentType = responseMessage.Content.Headers.ContentType?.MediaType;
                var content = responseMessage.Content.ReadAsByteArrayAsync().Result;
                // The server's Content-Disposition name is used unless a name was given on the
                // command line. Surrounding quotes are stripped because the header value may be
                // quoted.
                var fileName = responseMessage.Content.Headers.ContentDisposition?.FileName ?? "";
                fileName = fileName.Trim('"');

                // The extension is the text after the last dot: "model.ifc" splits into ["model",
                // "ifc"], giving "ifc". An empty name splits into one empty element, so the
                // extension stays empty.
                var arr = fileName.Split('.');
                var fileExtension = "";
                if (arr.Length != 0)
                {
                    fileExtension = arr[arr.Length - 1];
                }

                Directory.CreateDirectory(Program.FileLocation);

                // A command-line name replaces the server's name but keeps its extension. With
                // name "desk" and server file "model.ifc" the file is written as "desk.ifc"; with
                // no extension the command-line name is used as is.
                if (Program.FileName != "" && Program.FileName != null && fileExtension != "")
                {
                    fileName = string.Format("{0}.{1}", Program.FileName, fileExtension);
                }

                if (Program.FileName != "" && Program.FileName != null && fileExtension == "")
                {
                    fileName = string.Format("{0}", Program.FileName);
                }

                // Path.Combine returns the second part alone when it is rooted, and ".." segments
                // can resolve above the folder. The combined path is therefore checked to lie
                // under the target folder before writing; a path outside it exits with code 1 and
                // writes nothing.
                var targetPath = Path.Combine(Program.FileLocation, fileName);
                if (!IsInsideFolder(Program.FileLocation, targetPath))
                {
                    Program.ExitApplication(1);
                    return;
                }

                File.WriteAllBytes(targetPath, content);
                Program.ExitApplication(2);
            }
        }

        /// <summary>
        /// Script callback for a direct download URL. The file is named after the first query
        /// parameter containing "id=", plus an extension chosen from strType. For
        /// "path?fileid=abc&amp;v=2" with "IFC" the name is "abc.ifc"; any strType other than "IFC"
        /// or "3ds" gives "abc.unknown". A missing query, a missing id or a path outside the folder
        /// returns without downloading or exiting. Otherwise the file is fetched synchronously and
        /// the process exits with code 2.
        /// </summary>
        public async void ExtDownloadFileUrl(string downloadUrl, string strType, string x)
        {

            string[] splittedPath = downloadUrl.Split('?');
            if (splittedPath.Length < 2)
            {
                return;
            }

            string[] qsParameters = splittedPath[1].Split('&');
            string fileIdParam = null;
            string extension = null;
            foreach (string param in qsParameters)
            {
                // Contains rather than StartsWith, so "fileid=" matches as well as "id=". Only the
                // first match is kept, and its value is the text between the first and second '='.
                if (string.IsNullOrEmpty(fileIdParam) && param.Contains("id="))
                {
                    string[] arrParameter = param.Split('=');
                    if (arrParameter.Length > 1) fileIdParam = arrParameter[1];
                }
            }
            if (string.IsNullOrEmpty(fileIdParam))
            {
                return;
            }

            if (strType == "IFC")
            {
                extension = "ifc";
            }

            if (strType == "3ds")
            {
                extension = "3ds";
            }

            fileIdParam += ".";
            if (string.IsNullOrEmpty(extension))
            {
                fileIdParam += "unknown";
            }
            else
            {
                fileIdParam += extension;
            }


            var targetPath = Path.Combine(Program.FileLocation, fileIdParam);
            if (!IsInsideFolder(Program.FileLocation, targetPath))
            {
                return;
            }

            Directory.CreateDirectory(Program.FileLocation);
            using (var client = new WebClient())
            {
                client.DownloadFile(downloadUrl, targetPath);
            }

            Program.ExitApplication(2);
        }

        /// <summary>
        /// Appending one separator after trimming makes the test match whole folder names. With
        /// folder C:\out the root becomes C:\out\, so C:\out\a.ifc passes while C:\output\a.ifc
        /// does not. Both sides go through GetFullPath so ".." segments are resolved before
        /// comparing, and case is ignored as in Windows paths.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            var root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs once the form loads. Exposing this ComVisible form to page script makes
        /// ExtDownloadFile and ExtDownloadFileUrl callable from the page. NavigateError is offered
        /// only by the underlying ActiveX control, not by the managed WebBrowser wrapper, hence the
        /// SHDocVw cast.
        /// </summary>
        private void browse_Load(object sender, System.EventArgs e)
        {
            WebBrowser.ObjectForScripting = this;
            try
            {
                _wb2 = WebBrowser.ActiveXInstance as SHDocVw.WebBrowser;
            }
            catch (NotSupportedException)
            {
                // Mono's browser has no ActiveX instance, and so no navigation errors to report.
            }

            if (_wb2 != null)
            {
                _wb2.NavigateError += WebBrowser_NavigateError;
            }
        }
    }
}
