/*
 * Runs BimAddon's BrowseForm in a new application domain per call, with AppApiUrl pointing at a
 * local HTTP stub, and calls one of the form's public download methods by name. BrowseRun stores a
 * token that expires in an hour and sets the program's private static exitCode, fileLocation and
 * fileName by reflection. It then runs the form on an STA thread and returns exitCode once that
 * thread ends. The tests compare that code, the file written under _target and the request the
 * stub recorded. The last test instead starts the built exe under mono with no arguments.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BimAddon;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BimAddon's browse window with a signed-in user (a valid token in the registry); the page's download
    /// callbacks are called as the portal calls them, against an object API stand-in named by the AppApiUrl setting.
    /// </summary>
    public class BimAddonTests : IDisposable
    {
        readonly HttpStub _api = new HttpStub();
        /// <summary>
        /// This folder is not created here. The downloaded file must appear directly in it, and the
        /// second test checks that nothing lands beside it.
        /// </summary>
        readonly string _target = Path.Combine(Ui.TempDir(), "target");

        public void Dispose() => _api.Dispose();

        /// <summary>Runs the window in a domain whose configuration names the stand-in, calls back as the page does; returns the exit code.</summary>
        int Browse(string fileName, string callback, params string[] args)
        {
            string config = Path.Combine(Ui.TempDir(), "BimAddon.config");
            // The current configuration file is copied with an appSettings entry inserted right
            // after the literal <configuration> tag. AppApiUrl thus becomes the stub's URL plus
            // app/, which is why requests start with /app/.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("<configuration>",
                $"<configuration><appSettings><add key=\"AppApiUrl\" value=\"{_api.Url}app/\" /></appSettings>"));
            var setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ConfigurationFile = config;
            // A domain reads its configuration file from its setup, so only a new domain picks up
            // the changed AppApiUrl.
            AppDomain domain = AppDomain.CreateDomain("BimAddon.exe", null, setup);
            try
            {
                var run = (BrowseRun)domain.CreateInstanceAndUnwrap(typeof(BrowseRun).Assembly.FullName, typeof(BrowseRun).FullName);
                return run.Main(_target, fileName, callback, args);
            }
            finally { AppDomain.Unload(domain); }
        }

        public class BrowseRun : MarshalByRefObject
        {
            public int Main(string folder, string fileName, string callback, string[] args)
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\GalvaRix\JaldaRa.XP2018\BimAddon"))
                {
                    k.SetValue("accessToken", "token-1");
                    // SetValue stores the DateTime in its string form; an expiry an hour ahead
                    // keeps the token usable for the run.
                    k.SetValue("expirationDate", DateTime.UtcNow.AddHours(1));
                }
                Type program = typeof(BrowseForm).Assembly.GetType("BimAddon.Program");
                System.Reflection.FieldInfo Field(string name) => program.GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                // Set to -1 first, so -1 comes back if nothing sets the code during the run.
                Field("exitCode").SetValue(null, -1);
                Field("fileLocation").SetValue(null, folder);
                Field("fileName").SetValue(null, fileName);
                // The callback is looked up by name among BrowseForm's public methods and given
                // the string arguments, for example ExtDownloadFile with g-1 and g-2.
                var thread = new Thread(() => Ui.Run(() => Application.Run(new BrowseForm()), f => typeof(BrowseForm).GetMethod(callback).Invoke(f, args)));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                return (int)Field("exitCode").GetValue(null);
            }
        }

        [Fact]
        public void ProductFileIsWrittenUnderTheGivenNameAndTheProgramEndsWith2()
        {
            _api.Headers["Content-Disposition"] = "attachment; filename=\"chair_v3.ifc\"";
            _api.Reply = r => "ISO-10303-21;";

            // 2 marks success. The name comes from the fileName argument, Chair, and the extension
            // from the header's chair_v3.ifc, giving Chair.ifc.
            Assert.Equal(2, Browse("Chair", "ExtDownloadFile", "g-1", "g-2"));

            Assert.Equal("ISO-10303-21;", File.ReadAllText(Path.Combine(_target, "Chair.ifc")));
            string request = Assert.Single(_api.Requests);
            // The first argument, g-1, is sent as fileid, next to fixed cadid and cadversion
            // values.
            Assert.StartsWith("GET /app/cad/v1/productfile?cadid=JaldaRaXP&cadversion=2027&addonversion=", request, StringComparison.Ordinal);
            Assert.Contains("&fileid=g-1", request, StringComparison.Ordinal);
        }

        [Fact]
        public void FailedDownloadOrAFileOutsideTheFolderEndsWith1()
        {
            _api.Status = 500;
            Assert.Equal(1, Browse("Chair", "ExtDownloadFile", "g-1", "g-2"));

            _api.Status = 200;
            _api.Headers["Content-Disposition"] = "attachment; filename=\"../outside.ifc\"";
            // With no file name given, the header's name is used. ../outside.ifc would leave the
            // folder, so the run ends with 1 and writes nothing there.
            Assert.Equal(1, Browse(null, "ExtDownloadFile", "g-1", "g-2"));
            Assert.False(File.Exists(Path.Combine(_target, "..", "outside.ifc")));
        }

        [Fact]
        public void DownloadByUrlNamesTheFileAfterItsIdAndType()
        {
            _api.Reply = r => "3ds data";

            // The file is named after the id query value, 42, and the type argument, 3ds; the
            // given name Chair is not used.
            Assert.Equal(2, Browse("Chair", "ExtDownloadFileUrl", _api.Url + "files/get?lang=en&id=42", "3ds", ""));

            Assert.Equal("3ds data", File.ReadAllText(Path.Combine(_target, "42.3ds")));
        }

        [Fact]
        public void WithoutArgumentsTheProgramEndsWithMinus1()
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BimAddon.exe")) { UseShellExecute = false });
            Assert.True(p.WaitForExit(30000));
            // A Unix parent sees only the low 8 bits of an exit code, so the program's -1 reads as
            // 255. The process must end within 30 seconds.
            Assert.Equal(255, p.ExitCode);
        }
    }
}
