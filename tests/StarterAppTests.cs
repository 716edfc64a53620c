/*
 * Runs StarterApp's Main in the test process, then checks two things: the arguments the CAD
 * program received, and what happened to a pending update package in the current user's registry.
 * The constructor points CAD_STANDIN_LOG at a per-test file. Dispose deletes the registry keys the
 * tests create in both hives, so each test starts without a pending package or update switch.
 * PendingPackage writes a shell installer that records its own arguments. A test can therefore
 * tell whether the package was installed by whether that record file exists.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>StarterApp's Main in this process; the CAD stand-in records its arguments in a file.</summary>
    public class StarterAppTests : IDisposable
    {
        const string Project = @"Software\NorlaFen\Updater\DalveraBIM2027_LT";
        readonly string _dir = Ui.TempDir();
        readonly string _cadLog;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and log
        /// file.
        /// </summary>
        public StarterAppTests()
        {
            _cadLog = Path.Combine(_dir, "cad.log");
            Environment.SetEnvironmentVariable("CAD_STANDIN_LOG", _cadLog);
        }

        public void Dispose()
        {
            // false makes a missing key no error, since not every test creates all three.
            Registry.CurrentUser.DeleteSubKeyTree(Project, false);
            Registry.LocalMachine.DeleteSubKeyTree(Project, false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\NorlaFen\StarterAppTest", false);
        }

        static void Start(params string[] args) =>
            Ui.Call(System.Reflection.Assembly.Load("StarterApp").GetType("StarterApp.StarterApp"), null, "Main", (object)args);

        string[] CadArguments() => Ui.CadArguments(_cadLog);

        /// <summary>A downloaded, not installed package whose installer records its arguments.</summary>
        string PendingPackage(int failedInstalls = 0)
        {
            string installer = Path.Combine(_dir, "setup.sh"), record = Path.Combine(_dir, "setup.log");
            // The installer script writes the arguments it was given into record.
            Ui.Script(installer, "echo \"$@\" > " + record);
            // One package entry: Downloaded 1 with Installed 0 marks it as downloaded but not
            // installed.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Project + @"\7"))
            {
                k.SetValue("Downloaded", 1);
                k.SetValue("Installed", 0);
                k.SetValue("DownloadPath", installer);
                k.SetValue("Silent", true);
                // FailedInstallCount is written only for a positive count.
                if (failedInstalls > 0) k.SetValue("FailedInstallCount", failedInstalls);
            }
            return record;
        }

        [Fact]
        public void StartsTheCadProgramWithTheQuotedArguments()
        {
            // "a b.pro" arrives as one argument, so the space-containing argument is quoted when
            // the program is started.
            Start("a b.pro", "x");
            Assert.Equal(new[] { "a b.pro", "x" }, CadArguments());
        }

        [Fact]
        public void RestartWithoutAWindowReturnsAtOnceAndStarts()
        {
            Start("-restart");
            Assert.Equal(new[] { "-restart" }, CadArguments());
        }

        [Fact]
        public void APendingPackageIsInstalledSilentlyAndRecorded()
        {
            string record = PendingPackage();
            Start("a b.pro", "x");
            // Silent true leads to /verysilent on the installer, and Installed is then set to 1.
            Assert.Equal("/verysilent", File.ReadAllText(record).Trim());
            Assert.Equal(1, Convert.ToInt32(Registry.CurrentUser.OpenSubKey(Project + @"\7").GetValue("Installed")));
            Assert.Equal(new[] { "a b.pro", "x" }, CadArguments());
        }

        [Fact]
        public void APackageThatFailedThreeTimesIsSkipped()
        {
            string record = PendingPackage(3);
            // After three failed installs the installer is not run, so no record exists, yet the
            // program still starts.
            Start("p.pro");
            Assert.Equal(new[] { "p.pro" }, CadArguments());
            Assert.False(File.Exists(record));
        }

        [Fact]
        public void UpdatesDisallowedInTheRegistrySkipTheUpdate()
        {
            string record = PendingPackage();
            // ProjectIDRegistry names a second key under the current user, whose screen parameters
            // value UpdateJaldaraEnabled 0 switches the update off.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Project))
                k.SetValue("ProjectIDRegistry", "StarterAppTest");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\NorlaFen\StarterAppTest\screen parameters"))
                k.SetValue("UpdateJaldaraEnabled", 0);
            Start("p.pro");
            Assert.Equal(new[] { "p.pro" }, CadArguments());
            Assert.False(File.Exists(record));
        }
    }
}
