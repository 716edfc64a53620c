/*
 * Local servers for the tests. Net picks a free loopback port by binding port 0, and waits until
 * something accepts connections there. FtpServer starts pyftpdlib as a child process on such a
 * port with a temporary writable root. HttpStub answers HTTP from an HttpListener on a background
 * thread. Both are disposable and used in using blocks, so the process is killed or the listener
 * closed when a test ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    static class Net
    {
        public static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped right after its
            // number is read.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void WaitForPort(int port)
        {
            // Retries up to 100 times at 100 ms, about ten seconds, then throws TimeoutException.
            for (int i = 0; i < 100; i++)
            {
                // A connect that succeeds is closed at once by using, and it means the server is
                // listening.
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("nothing listens on port " + port);
        }
    }

    /// <summary>Debian's pyftpdlib on 127.0.0.1, user "user", password "pass", writable root.</summary>
    sealed class FtpServer : IDisposable
    {
        public readonly string Root = Ui.TempDir();
        public readonly int Port;
        private readonly Process _process;

        public FtpServer(int port = 0)
        {
            // Port 0 means a free port is chosen.
            Port = port == 0 ? Net.FreePort() : port;
            // -w grants write access; the login is fixed to user and pass.
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {Port} -u user -P pass -d {Root} -w")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // Both output streams are read asynchronously so the child cannot block on a full
            // pipe.
            _process.BeginErrorReadLine();
            _process.BeginOutputReadLine();
            Net.WaitForPort(Port);
        }

        public string Url => "ftp://127.0.0.1:" + Port;

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; that case
            // is ignored.
            try { _process.Kill(); } catch (InvalidOperationException) { }
        }
    }

    /// <summary>
    /// A small HTTP server on 127.0.0.1: records each request (method, path and query, body) and answers
    /// with Reply. PUT stores the body under its path, and GET gives it back (a WebDAV server's part).
    /// </summary>
    sealed class HttpStub : IDisposable
    {
        public readonly int Port;
        /// <summary>
        /// Each entry is "METHOD rawurl body"; the Serve thread adds entries under a lock on this
        /// list.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>
        /// Builds the body for every request that is not a GET of a stored path; the default
        /// answers with an empty body.
        /// </summary>
        public Func<HttpListenerRequest, string> Reply = r => "";
        /// <summary>
        /// Status code for every request except PUT.
        /// </summary>
        public int Status = 200;
        public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>anyHost: also answers requests for other host names, as an HTTP proxy gets them.</summary>
        public HttpStub(bool anyHost = false, int port = 0)
        {
            Port = port == 0 ? Net.FreePort() : port;
            _listener.Prefixes.Add(anyHost ? "http://*:" + Port + "/" : Url);
            _listener.Start();
            // A background thread, so it does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url => "http://127.0.0.1:" + Port + "/";

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose closes the listener, which ends the loop.
                try { c = _listener.GetContext(); }
                catch (Exception) { return; }
                var body = new MemoryStream();
                // The body is read fully first so it can be logged as UTF-8 text and also stored
                // as bytes.
                c.Request.InputStream.CopyTo(body);
                string path = c.Request.Url.AbsolutePath;
                byte[] answer;
                lock (Requests)
                {
                    Requests.Add(c.Request.HttpMethod + " " + c.Request.RawUrl + " " + Encoding.UTF8.GetString(body.ToArray()));
                    if (c.Request.HttpMethod == "PUT") Files[path] = body.ToArray();
                    // A GET for a stored path returns those bytes; any other request gets Reply's
                    // text.
                    if (c.Request.HttpMethod == "GET" && Files.ContainsKey(path)) answer = Files[path];
                    else answer = Encoding.UTF8.GetBytes(Reply(c.Request));
                }
                // PUT always answers 201; other methods use Status.
                c.Response.StatusCode = c.Request.HttpMethod == "PUT" ? 201 : Status;
                foreach (var h in Headers) c.Response.AddHeader(h.Key, h.Value);
                c.Response.OutputStream.Write(answer, 0, answer.Length);
                // Close sends the response and frees the connection for the next GetContext.
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
