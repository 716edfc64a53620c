using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using ALS.Net;
using RenderFarm;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The render upload as the CAD calls it (BrileVan.TheaRender.Start), against the render server stand-in
    /// (stubs/RenderServer) on 127.0.0.1.
    /// </summary>
    public class RenderUploadTests : IDisposable
    {
        const string Root = @"Software\NorlaFen\JaldaraRender";
        readonly string _work = Ui.TempDir() + Path.DirectorySeparatorChar;
        /// <summary>
        /// A free port per instance keeps the tests apart.
        /// </summary>
        readonly int _port = Net.FreePort();

        public RenderUploadTests()
        {
            // Written before each test so the upload connects to the listener on this port.
            // CreateSubKey also opens the key if it already exists.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Root))
            {
                k.SetValue("ServerAddress", "127.0.0.1");
                k.SetValue("Serverport", _port);
            }
        }

        public void Dispose()
        {
            // false: no exception if the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree(Root, false);
        }

        void Listen(StreamCommand command)
        {
            var lt = new ListeningThread(command) { Port = _port };
            // After Start, the accept and reclaim threads are marked as background through private
            // fields, so they cannot keep the test process alive. The listener is then polled up
            // to 100 times, every 20 ms (about two seconds), until its socket is bound.
            lt.Start("render test");
            ((Thread)Ui.Field(lt, "_AcceptThread")).IsBackground = true;
            ((Thread)Ui.Field(Ui.Field(lt, "_ThreadHandler"), "_ReclaimThread")).IsBackground = true;
            // No probe connection: the listener would wait for its identifier.
            for (int i = 0; i < 100 && !(Ui.Field(lt, "_Server") is System.Net.Sockets.TcpListener l && l.Server.IsBound); i++)
                Thread.Sleep(20);
        }

        static string Project()
        {
            string dir = Ui.TempDir();
            // One XML scene file and one four-byte texture file.
            File.WriteAllText(Path.Combine(dir, "scene.xml"), "<Scene><Camera /></Scene>");
            File.WriteAllBytes(Path.Combine(dir, "wood.jpg"), new byte[] { 1, 2, 3, 4 });
            return dir;
        }

        /// <summary>The CAD's call, through the host stand-in in its own process.</summary>
        static long Upload(string folder, string project = "P1")
        {
            // The arguments name the class and the method Start, then the folder, the project P1
            // and U1, whose folder on the server receives the texture.
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
                $"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadHost.exe")} BrileVan BrileVan.TheaRender Start \"{folder}\" {project} U1")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit so a full pipe cannot stall the child.
            // Only the last non-empty line is parsed.
            string[] lines = p.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            p.WaitForExit();
            return long.Parse(lines.Last());
        }

        [Fact]
        public void ProjectIsUploadedToTheServersWorkingFolder()
        {
            Listen(new RenderServer(_work));
            Assert.Equal(0, Upload(Project()));
            // The project folder holds the gzipped XML and project.xml; the texture goes to the user's cache.
            using (var gz = new GZipStream(File.OpenRead(Path.Combine(_work, "P1", "scene.xml")), CompressionMode.Decompress))
                Assert.Equal("<Scene><Camera /></Scene>", new StreamReader(gz).ReadToEnd());
            Assert.Contains("scene.xml", File.ReadAllText(Path.Combine(_work, "P1", "project.xml")));
            // The cached texture's name may carry a suffix after wood.jpg, hence the wildcard and
            // Single.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Directory.GetFiles(Path.Combine(_work, "U1"), "wood.jpg*").Single()));
        }

        [Fact]
        public void AFileTheServerCannotStoreGivesTheFileError()
        {
            var server = new RenderServer(_work);
            // With the server's temporary folder deleted, storing a file fails and the upload
            // returns -6.
            Directory.Delete(server.TempFolder);
            Listen(server);
            Assert.Equal(-6, Upload(Project()));
        }

        [Fact]
        public void ASteadyTransferLongerThanTheReceiveTimeoutIsReadWhole()
        {
            // A plain listener sends ten bytes 100 ms apart, about one second in total.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, _port);
            listener.Start();
            new Thread(() =>
            {
                using (var c = listener.AcceptTcpClient())
                    for (int i = 0; i < 10; i++) { c.GetStream().WriteByte((byte)i); Thread.Sleep(100); }
            }) { IsBackground = true }.Start();
            using (var client = new System.Net.Sockets.TcpClient("127.0.0.1", _port))
            {
                var sock = client.Client;
                sock.ReceiveTimeout = 500;   // half of the whole transfer, five times a pause
                var stream = client.GetStream();
                // Read must go on across the separate one-byte arrivals until all 10 bytes are in,
                // although the whole transfer outlasts the 500 ms timeout.
                Assert.Equal(10, ALS.Extensions.NetworkStreamExtension.Read(ref stream, ref sock, new byte[10], 0, 10));
            }
            listener.Stop();
        }

        [Fact]
        public void NoFolderNoServerAndAWrongIdentifier()
        {
            // A folder that does not exist gives -1.
            Assert.Equal(-1, Upload(Path.Combine(Ui.TempDir(), "missing")));
            Assert.Equal(-3, Upload(Project()));   // nothing listens
            var foreign = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, _port);
            foreign.Start();
            new Thread(() =>
            {
                using (var c = foreign.AcceptTcpClient())
                {
                    // Reads up to 30 bytes from the client and answers with the packet identifier,
                    // its "1.0" replaced by "9.9". The upload treats this like no server and
                    // returns -3.
                    c.GetStream().Read(new byte[30], 0, 30);
                    byte[] id = System.Text.Encoding.ASCII.GetBytes(ALS.Net.GalvarixPacketIdetifier.ID.Replace("1.0", "9.9"));
                    c.GetStream().Write(id, 0, id.Length);
                    // The connection is held open for 500 ms before it is closed.
                    Thread.Sleep(500);
                }
            }) { IsBackground = true }.Start();
            Assert.Equal(-3, Upload(Project()));
            foreign.Stop();
        }
    }
}
