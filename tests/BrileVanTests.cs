/*
 * Exercises the COM-facing BrileVan classes against local servers: an FTP server process and a
 * small HTTP listener, each created in a using block so it is stopped when the test ends. Input
 * files are written into fresh temporary folders through File1. Results are checked by reading the
 * server's root folder, or the HttpStub's recorded requests and stored files. Transfer methods
 * report success as 1 and failure as 0. One FTPUploaderClass instance is reused across single and
 * prepared transfers, so the tests also cover what it keeps between calls. The task dialog test
 * drives the real window by clicking its buttons from the form callback.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using BrileVan;
using Xunit;

namespace Tests
{
    /// <summary>The classes as the CAD program calls them through COM.</summary>
    public class BrileVanTests
    {
        /// <summary>
        /// Writes text to dir\name, replacing any existing file, and returns the full path so the
        /// call can be passed straight into an upload or zip method.
        /// </summary>
        static string File1(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void FtpUploadWithItsWindowAndPreparedUploadAndDownload()
        {
            using (var ftp = new FtpServer())
            {
                string dir = Ui.TempDir();
                var up = new FTPUploaderClass();
                // A single upload returns 1 once the file is in the server root under its own
                // name.
                Assert.Equal(1, up.Upload(File1(dir, "one.txt", "1"), ftp.Url, "user", "pass", true));
                // Two files are queued here and sent together by the next call.
                up.PrepareFileForUpload(File1(dir, "two.txt", "2"));
                up.PrepareFileForUpload(File1(dir, "three.txt", "3"));
                Assert.Equal(1, up.UploadPreparedFiles(ftp.Url, "user", "pass", "ftp", true, false));
                // The listing is sorted because directory order is not fixed; exactly three names
                // show that the queue held two entries and that nothing was sent twice.
                Assert.Equal(new[] { "one.txt", "three.txt", "two.txt" }, Directory.GetFiles(ftp.Root).Select(Path.GetFileName).OrderBy(n => n));

                // Downloads go to the download folder, under the server file's name; silently.
                string target = Ui.TempDir();
                // The download folder is set before DownloadPreparedFiles, because the downloaded
                // file is looked for there under the server file's name.
                up.SetDownloadFolder(target);
                up.PrepareFileForDownload("three.txt");
                Assert.Equal(1, up.DownloadPreparedFiles(ftp.Url, "user", "pass", "ftp", false, true));
                Assert.Equal("3", File.ReadAllText(Path.Combine(target, "three.txt")));
                // A single upload after the silent prepared transfer sends that file alone.
                Assert.Equal(1, up.Upload(File1(dir, "late.txt", "5"), ftp.Url, "user", "pass", true));
                Assert.Equal("5", File.ReadAllText(Path.Combine(ftp.Root, "late.txt")));

                // A refused login is a failed transfer.
                Assert.Equal(0, up.Upload(File1(dir, "four.txt", "4"), ftp.Url, "user", "wrong", true));
            }
        }

        [Fact]
        public void WebDavUploadOfPreparedFiles()
        {
            // HttpStub keeps PUT bodies in Files keyed by request path, so an upload to Url +
            // "share" appears under "/share/plan.pdf".
            using (var dav = new HttpStub())
            {
                var up = new FTPUploaderClass();
                up.PrepareFileForUpload(File1(Ui.TempDir(), "plan.pdf", "pdf"));
                // The base URL has no trailing slash; the expected key shows that the file name is
                // joined to it with a slash.
                Assert.Equal(1, up.UploadPreparedFiles(dav.Url + "share", "user", "pass", "webdav", true, true));
                Assert.Equal("pdf", System.Text.Encoding.UTF8.GetString(dav.Files["/share/plan.pdf"]));

                // A file that cannot be read fails the transfer, though a later one arrives.
                string dir = Ui.TempDir();
                // gone.pdf is only a path: no file is written, so reading it fails.
                up.PrepareFileForUpload(Path.Combine(dir, "gone.pdf"));
                up.PrepareFileForUpload(File1(dir, "plan2.pdf", "pdf2"));
                // The batch returns 0 because of gone.pdf, yet the next assertion finds plan2.pdf
                // stored, so one failure does not stop the remaining files.
                Assert.Equal(0, up.UploadPreparedFiles(dav.Url + "share", "user", "pass", "webdav", true, true));
                Assert.True(dav.Files.ContainsKey("/share/plan2.pdf"));
            }
        }

        [Fact]
        public void OpenCloudCallsReachTheServiceAndReturnItsAnswers()
        {
            // The reply echoes method, path and Authorization header, so each call's return value
            // shows the verb, endpoint and bearer token it used. When there is no header, the null
            // concatenates as empty and leaves a trailing space, as in "GET /api/token ".
            using (var cloud = new HttpStub { Reply = r => r.HttpMethod + " " + r.Url.AbsolutePath + " " + r.Headers["Authorization"] })
            {
                var c = new ALCloud();
                // Authenticate sends no Authorization header; its second argument travels as the
                // query string, as the recorded request below shows.
                Assert.Equal("GET /api/token ", c.Authenticate(cloud.Url + "api/", "user=u&pw=p"));
                Assert.Equal("POST /api/files Bearer T1", new ALFile().UploadFile(cloud.Url + "api/", File1(Ui.TempDir(), "m.ifc", "ifc"), "T1"));
                Assert.Equal("POST /api/jobs Bearer T1", c.ProcessFile(cloud.Url + "api/", "F7", "T1"));
                Assert.Equal("GET /api/jobs/J9 Bearer T1", c.GetJobInfo(cloud.Url + "api/", "J9", "T1"));
                // Requests records method, raw URL and body. Filtering out the file upload and the
                // job query leaves the token GET with its query and the job POST whose JSON body
                // carries the file id.
                Assert.Equal(new[] { "GET /api/token?user=u&pw=p ", "POST /api/jobs {\"fileId\":\"F7\"}" },
                    cloud.Requests.Where(r => !r.Contains("files") && !r.Contains("J9")));
                // The upload request's recorded body contains the file's text.
                Assert.Contains("ifc", cloud.Requests.Single(r => r.StartsWith("POST /api/files")));
            }
        }

        [Fact]
        public void PostRequestReturnsTheBodyOrNothing()
        {
            using (var web = new HttpStub { Reply = r => "ok" })
            {
                Assert.Equal("ok", new HttpPostRequestHandler().MakePostRequest(web.Url + "notify", "a=1"));
                Assert.Equal("POST /notify a=1", web.Requests.Single());
                // Nothing listens on loopback port 1 here, so the connection fails and
                // MakePostRequest returns an empty string instead of throwing.
                Assert.Equal("", new HttpPostRequestHandler().MakePostRequest("http://127.0.0.1:1/", "a=1"));
            }
        }

        [Fact]
        public void ScreenshotAndZip()
        {
            string dir = Ui.TempDir();
            // The screenshot covers every monitor: its pixel size must equal the virtual screen,
            // the box around all displays.
            new FullScreenshot().GetScreensshotOfAllMonitors(Path.Combine(dir, "screen.png"));
            using (var png = System.Drawing.Image.FromFile(Path.Combine(dir, "screen.png")))
                Assert.Equal(SystemInformation.VirtualScreen.Size, png.Size);

            string zip = Path.Combine(dir, "pack.zip"), folder = Path.Combine(dir, "folder");
            Directory.CreateDirectory(folder);
            string inner = File1(folder, "inner.txt", "in");
            var z = new Zip();
            // Create makes the archive first; AddFile and AddFolder then add to that existing
            // file.
            Assert.True(z.Create(zip));
            // AddFile takes archive, entry name and source path; the entry is stored as
            // report.txt, not under the source name r.txt.
            Assert.True(z.AddFile(zip, "report.txt", File1(dir, "r.txt", "report")));
            // The folder's files go to the archive root: inner.txt carries no folder prefix in its
            // entry name.
            Assert.True(z.AddFolder(zip, folder));
            using (var archive = ZipFile.OpenRead(zip))
                Assert.Equal(new[] { "report.txt", "inner.txt" }, archive.Entries.Select(e => e.FullName));
            // Adding to an archive that was never created returns false rather than throwing.
            Assert.False(z.AddFile(Path.Combine(dir, "none.zip"), "x", inner));
        }

        [Fact]
        public void TaskDialogReturnsTheChosenButtonNegativeWhenTicked()
        {
            // Opens the dialog, checks that its buttons follow the pipe-separated list in order,
            // optionally ticks the single check box, clicks the button at index button and returns
            // the dialog's result.
            int Choose(int button, bool tick, string dontShow)
            {
                int result = 0;
                Ui.Run(() => result = new TaskDialogClass().TaskMessageDlg("Title", "Save?", "The project changed.", "Save|Discard|Cancel", dontShow), f =>
                {
                    var buttons = Controls(f).OfType<Button>().ToList();
                    Assert.Equal(new[] { "Save", "Discard", "Cancel" }, buttons.Select(b => b.Text));
                    if (tick) Controls(f).OfType<CheckBox>().Single().Checked = true;
                    buttons[button].PerformClick();
                });
                return result;
            }
            // Unticked, index 1 gives 1 and index 2 gives 2; ticked, index 0 gives -1 and index 2
            // gives -3. The first call passes an empty don't-show text and never looks for the
            // check box.
            Assert.Equal(1, Choose(1, false, ""));
            Assert.Equal(2, Choose(2, false, "Do not ask again"));
            Assert.Equal(-1, Choose(0, true, "Do not ask again"));
            Assert.Equal(-3, Choose(2, true, "Do not ask again"));
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before its descendants in
        /// collection order, so buttons nested in panels are still found and kept in order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Controls(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
    }
}
