/*
 * Drives the update wrapper end to end. The constructor writes the registry keys it reads and
 * copies the CAD binary into a fresh install folder. Offer puts an update list and a zip on the
 * local HTTP stub. Start runs the wrapper's Main once in a new application domain and returns one
 * line per window it showed. Assertions then read what a run leaves behind: the unpacked template
 * under the user's application data, the updates.xml record in the data folder, and the arguments
 * the CAD got, read back from its log file. Dispose removes the keys and the one file written
 * outside the temporary folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AutoUpdateWrapper;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The wrapper as installed in place of the CAD's exe: each run is its Main in an application domain named
    /// like that exe (the version is read from the name). The update server's host is reached through the
    /// proxy setting, which points at a local HTTP server.
    /// </summary>
    public class AutoUpdateWrapperTests : IDisposable
    {
        /// <summary>
        /// Settings holds the folder where the wrapper keeps updates.xml, Screen holds the three
        /// update switches, and AppPath holds the CAD's install folder. AppPath lies under the
        /// local machine hive, so these tests need rights to write there.
        /// </summary>
        const string Settings = @"Software\GalvaRix\AutoUpdateWrapper", Screen = @"Software\GalvaRix\JaldaRa.XP2027\screen parameters",
            AppPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\JaldaRaXP2027.exe";
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets fresh install
        /// and data folders. _cadLog is set in the constructor because it depends on _install.
        /// </summary>
        readonly string _install = Ui.TempDir(), _data = Ui.TempDir(), _cadLog;
        readonly HttpStub _server = new HttpStub(true);
        /// <summary>
        /// This is the real per-user folder where the zip's $userappdatadir$ entries land, as the
        /// first test shows. It is shared by all runs, so Dispose deletes the test file there.
        /// </summary>
        static readonly string Target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalvaRix", "JaldaRaXP2027");

        public AutoUpdateWrapperTests()
        {
            _cadLog = Path.Combine(_install, "cad.log");
            // Tells the CAD that the wrapper starts where to log its arguments; CadArguments reads
            // them back from this file.
            Environment.SetEnvironmentVariable("CAD_STANDIN_LOG", _cadLog);
            Directory.CreateDirectory(Path.Combine(_install, "Exe"));
            // The binary is copied under the name JaldaRaXP2027.bin into the Exe subfolder of the
            // install path that the App Paths key names.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalveraBIM2027_LT.bin"), Path.Combine(_install, "Exe", "JaldaRaXP2027.bin"));
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(AppPath)) k.SetValue("Path", _install);
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Screen))
            {
                k.SetValue("UpdateJaldaraEnabled", "1");
                k.SetValue("UpdateSchedule", "0");
                k.SetValue("UpdateConfirmDownload", "0");
            }
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Settings)) k.SetValue("LocalUpdateDataPath", _data);
        }

        public void Dispose()
        {
            _server.Dispose();
            // The false argument keeps cleanup from throwing when a key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(AppPath, false);
            Registry.CurrentUser.DeleteSubKeyTree(Screen, false);
            Registry.CurrentUser.DeleteSubKeyTree(Settings, false);
            if (File.Exists(Path.Combine(Target, "wrapper-test.txt"))) File.Delete(Path.Combine(Target, "wrapper-test.txt"));
        }

        static string PatchXml(string id, string mainVersion = "1.0.0.0", int type = 1) =>
            $"<Patch ID=\"{id}\"><PatchType>{type}</PatchType><Mandatory>false</Mandatory><Version>1.0.0.1</Version>" +
            $"<Description>Vorlagen {id}</Description><LongText>Neue Vorlagen</LongText><InfoURL></InfoURL>" +
            "<DownloadURL>http://updates.vendor.example/_DUMP_/InstallXP2027/AutoUpdate/templates.zip</DownloadURL>" +
            "<ReleaseDate>2026-11-30</ReleaseDate>" + (mainVersion == null ? "<Dependencies>" : $"<Dependencies MainVersion=\"{mainVersion}\">") +
            "</Dependencies></Patch>";

        void Offer(params string[] patches)
        {
            // Every call replaces both files on the stub, so the wrapper sees only the patches of
            // the last Offer. All the patches point at the same templates.zip.
            string update = "<JaldaRaXPUpdateData><Patches>" + string.Concat(patches) + "</Patches></JaldaRaXPUpdateData>";
            var zip = new MemoryStream();
            // The archive is built with leaveOpen true and disposed before ToArray, so its central
            // directory is written while the memory stream stays usable.
            using (var z = new System.IO.Compression.ZipArchive(zip, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(z.CreateEntry("$userappdatadir$/wrapper-test.txt").Open()))
                w.Write("template");
            _server.Files["/_DUMP_/InstallXP2027/AutoUpdate/update.xml"] = System.Text.Encoding.UTF8.GetBytes(update);
            _server.Files["/_DUMP_/InstallXP2027/AutoUpdate/templates.zip"] = zip.ToArray();
        }

        /// <summary>Runs the wrapper; returns the titles of the windows it showed.</summary>
        string[] Start(params string[] args)
        {
            // Only the wrapper's own domain reads the proxy setting (each domain reads it once).
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + _server.Port);
            // Passing the current setup information lets the new domain load the test assemblies
            // from the same base folder.
            AppDomain domain = AppDomain.CreateDomain("JaldaRaXP2027.exe", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // WrapperRun derives from MarshalByRefObject, so Main runs inside the new domain
                // and only the string array crosses back.
                var run = (WrapperRun)domain.CreateInstanceAndUnwrap(typeof(WrapperRun).Assembly.FullName, typeof(WrapperRun).FullName);
                return run.Main(args);
            }
            finally
            {
                // Unloading after every run discards the static state loaded in that domain, so
                // the next Start begins afresh. The proxy variable is then cleared so it is set
                // only while the wrapper's domain lives.
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("http_proxy", null);
            }
        }

        public class WrapperRun : MarshalByRefObject
        {
            /// <summary>On a thread of its own, which ends with the run and so gives up the wrapper's mutex.</summary>
            public string[] Main(string[] args)
            {
                var shown = new System.Collections.Generic.List<string>();
                var thread = new Thread(() => Ui.Run(() => Ui.Call(typeof(UpdateCheck).Assembly.GetType("AutoUpdateWrapper.UpdateWrapper"), null, "Main", (object)args), f =>
                {
                    // One line per shown form: its type name, then each ListView row as its text
                    // and third column, for example "UpdateSelectDlg: Vorlagen T-1 neu".
                    shown.Add(f.GetType().Name + ": " + string.Join(", ", f.Controls.OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Select(i => i.Text + " " + i.SubItems[2].Text)));
                    // Clicking the accept button lets the run go on past the selection dialog. The
                    // assertions show that the new patches are then installed.
                    if (f is UpdateSelectDlg) ((Button)f.AcceptButton).PerformClick();
                }));
                // Windows Forms needs a single-threaded apartment for its windows.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                return shown.ToArray();
            }
        }

        string[] CadArguments() => Ui.CadArguments(_cadLog);

        [Fact]
        public void AZipPatchIsChosenDownloadedInstalledRecordedAndTheCadStarts()
        {
            // A setup patch whose version the CAD binary already has (the stand-in's 0.0.0.0) counts as installed.
            Offer(PatchXml("T-1"), PatchXml("S-1", type: 2).Replace("<Version>1.0.0.1</Version>", "<Version>0.0.0.0</Version>"));
            string[] shown = Start("a b.pro");
            // Rows follow the offered order, each with its status: neu for a new patch,
            // installiert for one counted as installed.
            Assert.Contains("UpdateSelectDlg: Vorlagen T-1 neu, Vorlagen S-1 installiert", shown);
            Assert.Equal("template", File.ReadAllText(Path.Combine(Target, "wrapper-test.txt")));
            // updates.xml sits in the data folder named by the Settings key and records the
            // installed patch.
            Assert.Contains("<IsInstalled>true</IsInstalled>", File.ReadAllText(Path.Combine(_data, "updates.xml")));
            Assert.Equal(new[] { "a b.pro" }, CadArguments());

            // Nothing new: the CAD starts at once; -showdialog still shows the selection.
            Assert.DoesNotContain(Start("a b.pro"), s => s.StartsWith("UpdateSelectDlg"));
            Assert.Equal(new[] { "a b.pro" }, CadArguments());
            Assert.Contains("UpdateSelectDlg: Vorlagen T-1 installiert, Vorlagen S-1 installiert", Start("-showdialog", "x.pro"));
            Assert.Equal(new[] { "x.pro" }, CadArguments());

            // Two new patches: the second is installed too, after its own download.
            Offer(PatchXml("T-5"), PatchXml("T-6"));
            // The dialog shown during this run still lists T-5 and T-6 as new. The next run lists
            // both as installed, which proves that this run installed both.
            Assert.Contains("UpdateSelectDlg: Vorlagen T-1 installiert, Vorlagen S-1 installiert, Vorlagen T-5 neu, Vorlagen T-6 neu", Start("-showdialog", "y.pro"));
            Assert.Contains("UpdateSelectDlg: Vorlagen T-1 installiert, Vorlagen S-1 installiert, Vorlagen T-5 installiert, Vorlagen T-6 installiert", Start("-showdialog", "z.pro"));
        }

        [Fact]
        public void UpdateDataParsingAndInstalledMarks()
        {
            // A patch without Dependencies@MainVersion drops the whole file.
            Offer(PatchXml("T-2"), PatchXml("T-3", null));
            var check = new UpdateCheck();
            string url = _server.Url + "_DUMP_/InstallXP2027/AutoUpdate/update.xml";
            // GetUpdateData is called by name on the check object alone, without a wrapper run,
            // and fills AvailablePatches from the URL.
            Ui.Call(typeof(UpdateCheck), check, "GetUpdateData", url);
            Assert.Empty(check.AvailablePatches);

            // Patches listed as included in the installation count as installed.
            Offer(PatchXml("T-2"), PatchXml("T-4"));
            File.WriteAllText(Path.Combine(_data, "IncludedPatches.xml"), "<JaldaRaXPUpdateData><IncludedPatches><Patch ID=\"T-4\" /></IncludedPatches></JaldaRaXPUpdateData>");
            Ui.Call(typeof(UpdateCheck), check, "GetUpdateData", url);
            // T-2 stays not installed, and T-4 is marked installed only because
            // IncludedPatches.xml in the data folder lists it. The order follows update.xml.
            Assert.Equal(new[] { "T-2:False", "T-4:True" }, check.AvailablePatches.Select(p => p.ID + ":" + p.IsInstalled));
        }

        [Fact]
        public void ASecondInstanceStartsTheCadAtOnce()
        {
            Offer(PatchXml("T-5"));
            // Holding the wrapper's named mutex in the test makes the run act as a second
            // instance. It shows no window, starts the CAD with the given file, and writes no
            // updates.xml.
            using (new Mutex(true, "PRISATRO_JaldaRa.XP_AutoUpdate"))
                Assert.Empty(Start("p.pro"));
            Assert.Equal(new[] { "p.pro" }, CadArguments());
            Assert.False(File.Exists(Path.Combine(_data, "updates.xml")));
        }
    }
}
