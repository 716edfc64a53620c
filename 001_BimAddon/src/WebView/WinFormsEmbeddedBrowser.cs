/*
 * Runs one interactive sign-in per InvokeAsync call. It opens a non-modal window holding a
 * WebBrowser and watches each navigation. The returned task completes the first time the page
 * heads for the end address, the user closes the window, or the timer fires. The three handlers
 * share one TaskCompletionSource, and Finish lets only the first of them set the result.
 */
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BimAddon.WebView
{
    /// <summary>
    /// Shows the sign-in pages in a window of its own, and hands the answer that the sign-in service
    /// sends to the callback address back to OidcClient: the address itself (redirect), or the fields
    /// of the form that the page posts to it (form post).
    /// </summary>
    public class WinFormsEmbeddedBrowser : IBrowser
    {
        private readonly string _title;
        private readonly int _width;
        private readonly int _height;

        public WinFormsEmbeddedBrowser(string title, int width, int height)
        {
            _title = title;
            _width = width;
            _height = height;
        }

        /// <summary>
        /// Returns at once with a pending task; the window only works while the calling thread
        /// pumps Windows messages, as a WinForms UI thread does.
        /// </summary>
        public Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            var result = new TaskCompletionSource<BrowserResult>();
            var window = new Form { Text = _title, Width = _width, Height = _height, StartPosition = FormStartPosition.CenterScreen };
            var browser = new WebBrowser { Dock = DockStyle.Fill };
            // Fires after options.Timeout; for example, 120 seconds gives an interval of 120000
            // ms.
            var timer = new System.Windows.Forms.Timer { Interval = (int)options.Timeout.TotalMilliseconds };
            window.Controls.Add(browser);

            void Finish(BrowserResultType type, string response = null)
            {
                timer.Dispose();
                // TrySetResult is false for every call after the first. Closing the window raises
                // FormClosed, which calls Finish again with UserCancel; the false result there
                // keeps that second call from replacing the real answer or closing the window
                // again.
                if (result.TrySetResult(new BrowserResult { ResultType = type, Response = response }))
                {
                    window.Close();
                }
            }

            browser.Navigating += (sender, e) =>
            {
                if (!e.Url.AbsoluteUri.StartsWith(options.EndUrl, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                // Cancelling keeps the callback address from loading in the window.
                e.Cancel = true;
                if (options.ResponseMode == OidcClientOptions.AuthorizeResponseMode.FormPost)
                {
                    // The answer is read from the page that is still loaded: its form whose action
                    // starts with the end address. Its named inputs become escaped name=value
                    // pairs joined by &, or an empty string if there is no such form.
                    var form = browser.Document?.Forms.Cast<HtmlElement>()
                        .FirstOrDefault(f => (f.GetAttribute("action") ?? "").StartsWith(options.EndUrl, StringComparison.OrdinalIgnoreCase));
                    var fields = form?.GetElementsByTagName("input").Cast<HtmlElement>().Where(i => !string.IsNullOrEmpty(i.Name))
                        .Select(i => Uri.EscapeDataString(i.Name) + "=" + Uri.EscapeDataString(i.GetAttribute("value") ?? ""));
                    Finish(BrowserResultType.Success, fields == null ? "" : string.Join("&", fields));
                }
                else
                {
                    Finish(BrowserResultType.Success, e.Url.AbsoluteUri);
                }
            };
            window.FormClosed += (sender, e) => Finish(BrowserResultType.UserCancel);
            timer.Tick += (sender, e) => Finish(BrowserResultType.Timeout);

            timer.Start();
            window.Show();
            browser.Navigate(options.StartUrl);
            return result.Task;
        }
    }
}
