/*
 * Runs the CrashReportUpload program's Main in the test process with command-line arguments, then
 * checks where its files arrive on a local FTP server or HttpStub. Cred builds the -cred value.
 * The crash, project and support tests create the destination folder (crash or uploadedProjects)
 * under the FTP root beforehand. They then read the uploaded files back under names built from the
 * id or guid. Main returns 0 after a crash upload and 42 for -login alone. The last test calls the
 * updater's handler directly, showing that bad argument lists return false and send nothing.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test starts its own server and temporary folders, so no state passes between tests.
    /// </summary>
    public class CrashReportUploadTests
    {
        /// <summary>The program's Main, in this process.</summary>
        static int Run(params string[] args) =>
            (int)Ui.Call(System.Reflection.Assembly.Load("CrashReportUpload").GetType("CrashReportUpload.Program"), null, "Main", (object)args);

        /// <summary>The credential payload in its decoded AML form: {KEY:length}value.</summary>
        static string Cred(string sv, string acc, string pw, string pr) =>
            string.Concat(new[] { ("SV", sv), ("ACC", acc), ("PW", pw), ("PR", pr) }
                .Where(p => p.Item2 != null).Select(p => "{" + p.Item1 + ":" + p.Item2.Length + "}" + p.Item2));

        /// <summary>
        /// Makes a temporary folder holding CRASH.DMP and ERRORLOG.TXT, the two files a crash
        /// upload sends; their contents are checked again on the server.
        /// </summary>
        static string CrashFolder()
        {
            string dir = Ui.TempDir();
            File.WriteAllText(Path.Combine(dir, "CRASH.DMP"), "dump");
            File.WriteAllText(Path.Combine(dir, "ERRORLOG.TXT"), "log");
            return dir;
        }

        [Fact]
        public void CrashFilesGoSilentlyToTheFtpCrashFolder()
        {
            using (var ftp = new FtpServer())
            {
                Directory.CreateDirectory(Path.Combine(ftp.Root, "crash"));
                // Each file is renamed to the id plus its source extension: CRASH.DMP arrives as
                // 4711_1.DMP and ERRORLOG.TXT as 4711_1.TXT, in the crash folder made above.
                Assert.Equal(0, Run("-crash", "4711_1", "-crashpath", CrashFolder(), "-cred", Cred(ftp.Url, "user", "pass", "ftp")));
                Assert.Equal("dump", File.ReadAllText(Path.Combine(ftp.Root, "crash", "4711_1.DMP")));
                Assert.Equal("log", File.ReadAllText(Path.Combine(ftp.Root, "crash", "4711_1.TXT")));
            }
        }

        [Fact]
        public void CrashFilesGoToWebDavUnlessTheProtocolIsFtp()
        {
            using (var dav = new HttpStub())
            {
                // With "webdav" as the protocol, the files are PUT under the credential URL plus
                // /crash, as the stub's Files keys show.
                Assert.Equal(0, Run("-crash", "4711_2", "-crashpath", CrashFolder(), "-cred", Cred(dav.Url + "dav", "user", "pass", "webdav")));
                Assert.Equal("dump", System.Text.Encoding.UTF8.GetString(dav.Files["/dav/crash/4711_2.DMP"]));
                Assert.True(dav.Files.ContainsKey("/dav/crash/4711_2.TXT"));
            }
        }

        [Fact]
        public void ProjectUploadShowsItsWindowAndSendsTheCrashCopy()
        {
            using (var ftp = new FtpServer())
            {
                Directory.CreateDirectory(Path.Combine(ftp.Root, "crash"));
                string dir = Ui.TempDir();
                File.WriteAllText(Path.Combine(dir, "CRASH.pro"), "project");
                bool shown = false;
                // -projectpath names house.pro, but the file sent is CRASH.pro from the same
                // folder, arriving as 4711_3.pro; the callback records whether a ProgressForm
                // opened.
                Ui.Run(() => Run("-project", "4711_3", "-projectpath", Path.Combine(dir, "house.pro"), "-cred", Cred(ftp.Url, "user", "pass", "ftp")),
                    f => shown |= f is FTPUploader.ProgressForm);
                Assert.True(shown);
                Assert.Equal("project", File.ReadAllText(Path.Combine(ftp.Root, "crash", "4711_3.pro")));
            }
        }

        [Fact]
        public void SupportUploadSendsFilesUnderOneGuidAndReportsIt()
        {
            using (var ftp = new FtpServer())
            using (var web = new HttpStub { Reply = r => "Thanks" })
            {
                // The support upload writes into uploadedProjects, which has to exist on the
                // server beforehand.
                Directory.CreateDirectory(Path.Combine(ftp.Root, "uploadedProjects"));
                string dir = Ui.TempDir();
                File.WriteAllText(Path.Combine(dir, "IMAGE.BMP"), "image");
                File.WriteAllText(Path.Combine(dir, "INFO.TXT"), "info");
                File.WriteAllText(Path.Combine(dir, "UPLOADFILE.pro"), "file");
                // The report URL is the last query parameter; the program requests it after the
                // upload.
                string query = "?needscr=1&needsysdata=1&user=7&url=" + web.Url + "report";
                var messages = Ui.Run(() => Run("-upload", query, "-projectpath", Path.Combine(dir, "house.pro"), "-cred", Cred(ftp.Url, "user", "pass", "ftp")));
                var sent = Directory.GetFiles(Path.Combine(ftp.Root, "uploadedProjects")).Select(Path.GetFileName).OrderBy(n => n).ToList();
                Assert.Equal(3, sent.Count);
                // All three files share one stem, so the first sorted name yields the guid, and
                // comparing the whole sorted list shows that each file got that same stem.
                string guid = Path.GetFileNameWithoutExtension(sent[0]);
                Assert.Equal(new[] { guid + ".BMP", guid + ".pro", guid + ".TXT" }.OrderBy(n => n), sent);
                // UPLOADFILE.pro is gone from the project folder after it is sent.
                Assert.False(File.Exists(Path.Combine(dir, "UPLOADFILE.pro")));
                string report = web.Requests.Single();
                // The report is a GET to the url from the query: needscr, needsysdata and user are
                // kept, guid follows user, and successUpload=1 and proto=ftp are included.
                Assert.StartsWith("GET /report?needscr=1&needsysdata=1&user=7&guid=" + guid, report);
                Assert.Contains("successUpload=1&proto=ftp", report);
                // The report's response text ends one of the messages captured during the run.
                Assert.Contains(messages, m => m.EndsWith("Thanks"));
            }
        }

        [Fact]
        public void LoginAloneReturns42()
        {
            Assert.Equal(42, Run("-login"));
        }

        [Fact]
        public void WrongArgumentsOrMissingCredentialsUploadNothing()
        {
            using (var ftp = new FtpServer())
            {
                Directory.CreateDirectory(Path.Combine(ftp.Root, "crash"));
                string dir = CrashFolder();
                // The first list ends at -cred with no value; the second builds a credential
                // without PW. Both calls return false.
                Assert.False(ALS.Updater.UpdaterClass.HandleCrashReportUpload(new[] { "-crash", "1", "-crashpath", dir, "-cred" }));
                Assert.False(ALS.Updater.UpdaterClass.HandleCrashReportUpload(new[] { "-crash", "1", "-crashpath", dir, "-cred", Cred(ftp.Url, "user", null, "ftp") }));
                Assert.Contains(ALS.IO.Log.GetLastErrors(), e => e.EndsWith("Invalid credentional parameters"));
                // Neither call put a file into the crash folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(ftp.Root, "crash")));
            }
        }
    }
}
