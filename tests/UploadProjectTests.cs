/*
 * These tests drive the project upload program through its Main against a local FTP server and an
 * HTTP stub. Each instance writes a project file and an export XML with project properties into a
 * fresh temporary directory and points SHOWIDS_EXPORT at that export. It also clears the saved
 * uploader settings in the registry, both before and after each test. Start runs the program and
 * hands each window it opens to a callback, and Fill enters the required contact fields. The tests
 * then check the uploaded files, the notification request, a refused upload and a cancelled one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The support upload through its Main. The server names of the program point at 127.0.0.1 (/etc/hosts,
    /// written by .ci/run): an FTP server on port 21 and the notification handler on port 80.
    /// </summary>
    public class UploadProjectTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own directory.
        /// </summary>
        readonly string _dir = Ui.TempDir();
        readonly string _project;

        public UploadProjectTests()
        {
            // The space in the file name shows up later as %20 in the notification request.
            _project = Path.Combine(_dir, "Haus Meier.pro");
            File.WriteAllText(_project, "project data");
            string export = Path.Combine(_dir, "export.xml");
            // ProjName holds the full path, which the description repeats as the original file
            // name, and SN-4711 becomes the folder on the server.
            File.WriteAllText(export, "<JaldaRaXP><ProjectProperties ProjName=\"" + _project + "\" SerialNumber=\"SN-4711\" " +
                "ProductName=\"JaldaRa.XP\" LicenseType=\"Vollversion\" ProductVersion=\"2013.1\" /></JaldaRaXP>");
            Environment.SetEnvironmentVariable("SHOWIDS_EXPORT", export);
            Ui.PutOutputOnPath();
            // Creating the parent key first means the delete below always works under an existing
            // key, so no user name saved by an earlier run is present.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\GalvaRix").Close();
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\GalvaRix\Uploader", false);
        }

        public void Dispose() => Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\GalvaRix\Uploader", false);

        /// <summary>
        /// The phone number is the only parameter, so a test can pass a blank value to trigger the
        /// check.
        /// </summary>
        static void Fill(Form f, string phone = "+43 1 234")
        {
            Ui.Control<TextBox>(f, "tbCompany").Text = "ACME Bau";
            Ui.Control<TextBox>(f, "tbName").Text = "Eva Muster";
            Ui.Control<TextBox>(f, "tbEmail").Text = "eva@acme.example";
            Ui.Control<TextBox>(f, "tbPhone").Text = phone;
            Ui.Control<TextBox>(f, "tbDescription").Text = "Dach lässt sich nicht berechnen.";
        }

        /// <summary>
        /// The returned list holds every message box shown during the run, as caption and text.
        /// </summary>
        static System.Collections.Generic.List<string> Start(Action<Form> onForm) =>
            Ui.Run(() => Ui.Call(System.Reflection.Assembly.Load("UploadProjectCSharp").GetType("UploadProjectCSharp.Program"), null, "Main",
                (object)new[] { "2013" }), onForm);

        [Fact]
        public void UploadPutsProjectAndDescriptionOnTheServerAndNotifies()
        {
            using (var ftp = new FtpServer(21))
            using (var web = new HttpStub(true, 80))
            {
                var messages = Start(f => { Fill(f); Ui.Control<Button>(f, "btStartUpload").PerformClick(); });
                // Files land under the serial number and today's date in yyMMdd form.
                string folder = Path.Combine(ftp.Root, "SN-4711", DateTime.Now.ToString("yyMMdd"));
                Assert.Equal("project data", File.ReadAllText(Path.Combine(folder, "Haus Meier.pro")));
                string description = File.ReadAllText(Path.Combine(folder, "Haus Meier.txt"));
                Assert.Contains("\nFirma: ACME Bau\nBenutzer: Eva Muster\nEmail: eva@acme.example\nTelefon: +43 1 234\nOriginal Dateiname: " + _project, description);
                Assert.Contains("\nJaldaRa.XP Serial: SN-4711\nJaldaRa.XP Name: JaldaRa.XP - Vollversion\nJaldaRa.XP Version: 2013.1", description);
                Assert.Contains("-----------------Beschreibung-------------------\nDach lässt sich nicht berechnen.\n----", description);
                // The query URL-encodes its values: @ becomes %40, and the user name is the name
                // followed by the company in parentheses, with spaces as %20 and the parentheses
                // as %28 and %29.
                Assert.StartsWith("GET /scripts/prjUpload.php?serial=SN-4711&email=eva%40acme.example&username=Eva%20Muster%20%28ACME%20Bau%29&filename=Haus%20Meier.pro",
                    web.Requests.Single());
                Assert.Contains(messages, m => m.StartsWith("Upload abgeschlossen:"));
                Assert.Equal("Eva Muster", Registry.CurrentUser.OpenSubKey(@"SOFTWARE\GalvaRix\Uploader").GetValue("UserName"));
            }
        }

        [Fact]
        public void AnEmptyRequiredFieldStopsTheUpload()
        {
            using (var ftp = new FtpServer(21))
            {
                // A phone field holding only a space is refused like an empty one, and the form
                // stays open, so it is closed here.
                var messages = Start(f => { Fill(f, phone: " "); Ui.Control<Button>(f, "btStartUpload").PerformClick(); f.Close(); });
                Assert.Equal(new[] { "Keine Telefonnummer angegeben: Bitte geben Sie eine Telefonnummer an!" }, messages);
                Assert.Empty(Directory.GetFileSystemEntries(ftp.Root));
            }
        }

        [Fact]
        public void CancelDuringTheUploadStopsIt()
        {
            // 200L << 20 is 209,715,200 bytes, large enough that the upload is still running when
            // the second click arrives.
            using (var big = File.Open(_project, FileMode.Open)) big.SetLength(200L << 20);
            using (var ftp = new FtpServer(21))
            using (var web = new HttpStub(true, 80))
            {
                string buttonText = null;
                Start(f =>
                {
                    Fill(f);
                    var start = Ui.Control<Button>(f, "btStartUpload");
                    start.PerformClick();
                    // While an upload runs, the start button turns into the cancel button, and the
                    // next click stops the upload.
                    Assert.Equal("Upload abbrechen", start.Text);
                    start.PerformClick();
                    buttonText = start.Text;
                    // The form closes after 1.5 s, giving the cancellation time to finish; the
                    // timer disposes itself on its first tick, so it fires only once.
                    var timer = new Timer { Interval = 1500 };
                    timer.Tick += (s, e) => { timer.Dispose(); f.Close(); };
                    timer.Start();
                });
                Assert.Equal("Upload starten", buttonText);
                // A cancelled upload sends no notification, leaves only a partial file on the
                // server and leaves no copy in the temp directory.
                Assert.Empty(web.Requests);
                Assert.True(new FileInfo(Path.Combine(ftp.Root, "SN-4711", DateTime.Now.ToString("yyMMdd"), "Haus Meier.pro")).Length < 200L << 20);
                Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "Haus Meier.pro")));
            }
        }
    }
}
