/*
 * Implements a length-prefixed binary protocol over a TcpClient, which two peers use to exchange
 * named commands, scalar values and files. Strings travel as a 4-byte length followed by UTF-8
 * bytes, and ints, longs and bools as raw BitConverter bytes. Commands travel as enum member
 * names, with any parameters joined by '>'. Each Send*Command method on one side is answered by
 * ReceiveCommand on the other, which dispatches to the matching Receive* handler or to
 * OnCustomCommandReceived, so the two must read and write the same values in the same order. A
 * file transfer sends metadata, waits for an acknowledgment, streams numbered packets, and ends
 * with the receiver checking an MD5 string before it replies OK or error.
 */
using ALS.Extensions;
using ALS.IO;
using ALS.system;
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace ALS.Net
{
    /// <summary>
    /// Base for both ends of a connection. Each instance holds one TcpClient, and GetBuffer reuses
    /// the transfer buffer in _Buffer for every file that instance sends or receives.
    /// </summary>
    public abstract class StreamCommand
    {
        /// <summary>
        /// Commands go on the wire as their member names: Send(Commands) uses ToString, and
        /// GetCommandFromString matches by name. Renaming a member therefore changes the protocol,
        /// but reordering members does not. Any name that matches no member becomes Unknown.
        /// </summary>
        public enum Commands
        {
            Unknown,
            SendFile,
            Close,
            SendFiles,
            GetTimeOut,
            CheckVersion,
            SetProject,
            SendProjectFileList,
            SendProjectUploaded,
            RenderStatus,
            ClientName,
            GetProject,
            GetProjectOptions,
            TunnelClose,
            TunnelKeep,
            TunnelSendData,
        }

        /// <summary>
        /// 131072 bytes. It caps the frame size of file packets and the chunk size used when
        /// reading strings, and ReceiveFile rejects any announced frame size above it.
        /// </summary>
        private const int _MaxBufferSize = 128 * 1024;
        private TcpClient _TcpClient;
        private string _TempFolder;
        protected Registry _Registry = new Registry();
        /// <summary>
        /// -1 means the value has not been loaded yet. The TimeOut getter replaces it with the
        /// registry value TimeOut, which defaults to 0.
        /// </summary>
        private int _nTimeOut = -1;
        protected bool _bTest = false;
        private bool _bTerminated = false;

        /// <summary>
        /// Reused by GetBuffer for both SendFile and ReceiveFile. _BufferSize records the current
        /// length of this buffer.
        /// </summary>
        private byte[] _Buffer;
        private int _BufferSize;

        /// <summary>
        /// Derived types produce their copy here. CopyReferences carries over the socket, the temp
        /// folder, the registry and the test flag, but not the cached timeout or the transfer
        /// buffer.
        /// </summary>
        public abstract void Clone(out StreamCommand clone);

        /// <summary>
        /// ReceiveCommand calls this for every command without a built-in handler, including
        /// Unknown. str is the '&gt;'-split command string with the command name in element 0, and
        /// the returned code becomes ReceiveCommand's result.
        /// </summary>
        protected abstract ReturnCodes OnCustomCommandReceived(string[] str, Commands received);

        public System.Net.Sockets.TcpClient TcpClient {
            get { return _TcpClient; }
            set { _TcpClient = value; }
        }

        public virtual string GetClientName() { return string.Empty; }

        /// <summary>
        /// Resolved lazily. A null or empty value is replaced, through the setter, by the registry
        /// entry TempFolder (default "\RenderTemp"), so reading this property can create the folder
        /// on disk. The value always ends with a directory separator.
        /// </summary>
        public string TempFolder {
            get {
                if (_TempFolder == null || _TempFolder.Length < 1)
                    this.TempFolder = _Registry.GetValue("TempFolder", "\\RenderTemp") as string;
                return _TempFolder;
            }
            set {
                _TempFolder = value;
                CreateFolderAndCorrectPath(ref _TempFolder);
            }
        }
        public bool Test {
            get { return _bTest; }
        }

        /// <summary>
        /// Points the registry at strRoot and reads all further settings from that root. The log
        /// file is named from the LogFilePrefix entry, an underscore, the current date as
        /// year.month.day without leading zeros, and ".log", placed inside the LogFolder entry. It
        /// also sets the minimal log level, and turns on the test flag when TestVersion is above 0.
        /// </summary>
        public void SetRegistryRoot(string strRoot)
        {
            _Registry.SetRoot(strRoot);

            var path = _Registry.GetValue("LogFolder", Path.DirectorySeparatorChar + "Log") as string;
            Folder.CreateFolderAndAddSlashToPath(ref path);
            var szFile = _Registry.GetValue("LogFilePrefix", "") as string;
            szFile += "_";
            var time = DateTime.Now;
            szFile += time.ToString("yyyy.M.d");
            szFile += ".log";
            Log.SetLogFile(path + szFile);
            Log.SetMinimalLevel(Convert.ToInt32(_Registry.GetValue("LogLevel", "0")));

            _bTest = Convert.ToInt32(_Registry.GetValue("TestVersion", 0)) > 0;
        }
        public string GetRegistryValue(string strKeyName, string strDefaultValue)
        {
            return _Registry.GetValue(strKeyName, strDefaultValue) as string;
        }
        public int GetRegistryValue(string strKeyName, int nDefaultValue)
        {
            return Convert.ToInt32(_Registry.GetValue(strKeyName, nDefaultValue));
        }

        /// <summary>
        /// The clone gets the same TcpClient object, so closing it through either instance closes
        /// it for both. _nTimeOut is not copied, so the clone reads TimeOut from the registry on
        /// first use. _Buffer is not copied either, so the clone allocates its own.
        /// </summary>
        protected void CopyReferences(StreamCommand clone)
        {
            clone._TcpClient = _TcpClient;
            clone._TempFolder = _TempFolder;
            clone._Registry = _Registry;
            clone._bTest = _bTest;
        }

        /// <summary>
        /// Milliseconds, applied to the TcpClient send and receive timeouts, where 0 means no
        /// limit. The setter also writes the new value back to the registry key TimeOut.
        /// </summary>
        public int TimeOut {
            get {
                if (_nTimeOut == -1)
                    _nTimeOut = Convert.ToInt32(_Registry.GetValue("TimeOut", 0));
                return _nTimeOut;
            }
            set { _nTimeOut = value; _Registry.SetValue("TimeOut", _nTimeOut); }
        }

        public bool Terminated {
            get { return _bTerminated; }
            set { _bTerminated = value; }
        }

        /// <summary>
        /// Calls CreateDirectory until the directory exists, then appends a trailing separator, so
        /// "C:\Temp" becomes "C:\Temp\". If creation throws, the exception leaves this method.
        /// </summary>
        protected static void CreateFolderAndCorrectPath(ref string strFolder)
        {
            while (!System.IO.Directory.Exists(strFolder))
            {
                System.IO.Directory.CreateDirectory(strFolder);
            }
            if (!strFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                strFolder += Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Creates a new TcpClient with Nagle disabled and 10-second timeouts that cover the
        /// connect itself, then switches both timeouts to TimeOut. After connecting, it writes the
        /// GalvarixPacketIdetifier exchange, reads the answer and returns that result. Only
        /// SocketException is caught here, and it is mapped to error.
        /// </summary>
        public ReturnCodes Connect(string strServer, int nPort)
        {
            try
            {
                Log.Warning("Connecting to( " + strServer + ":" + nPort + " )", Log.Level.Normal, true);
                _TcpClient = new System.Net.Sockets.TcpClient();
                _TcpClient.NoDelay = true;
                _TcpClient.ReceiveTimeout = 10 * 1000;
                _TcpClient.SendTimeout = 10 * 1000;
                _TcpClient.Connect(strServer, nPort);
                _TcpClient.ReceiveTimeout = TimeOut;
                _TcpClient.SendTimeout = TimeOut;
                Log.Warning("Connection timeOut: " + TimeOut.ToString(), Log.Level.Normal, true);
                
                var ret = GalvarixPacketIdetifier.Send(_TcpClient.GetStream());
                if (ret != ReturnCodes.OK) return ret;
                return GalvarixPacketIdetifier.Receive(_TcpClient.GetStream(), this._TcpClient.Client);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                Log.Error("StreamCommand.Connect:IOException: Code: " + ex.ErrorCode + " Decription: " + ex.Message, true);
                return ReturnCodes.error;
            }
        }

        /// <summary>
        /// Writes the length as 4 BitConverter bytes, then the UTF-8 payload. The length counts
        /// bytes, not characters, so "é" goes as length 2 followed by two bytes. Any exception is
        /// logged and returned as error.
        /// </summary>
        protected ReturnCodes Send(string s)
        {
            try
            {
                var str = System.Text.Encoding.UTF8.GetBytes(s);
                System.Net.Sockets.NetworkStream stream = this.TcpClient.GetStream();
                var bytes = System.BitConverter.GetBytes(str.Length);
                stream.Write(bytes, 0, 4);
                stream.Write(str, 0, str.Length);
                return ReturnCodes.OK;
            }
            catch (Exception ex)
            {
                Log.Error("StreamCommand.Send:Exception " + ex.Message, true);
                return ReturnCodes.error;
            }
        }
        /// <summary>
        /// The socket counts as alive when it is Connected, writable and not in error. The
        /// exception is when it is readable and a one-byte Peek returns 0, which means the peer has
        /// closed its side.
        /// </summary>
        public bool IsConnectionAlive {
            get {
                try {
                    
                    var socket = this.TcpClient.Client;
                    if (socket.Connected)
                    {
                        if (socket.Poll(0, SelectMode.SelectWrite) && !socket.Poll(0, SelectMode.SelectError))
                        {
                            var buff = new byte[1];
                            // Peek leaves any pending data in the socket, so a later Receive still
                            // reads it.
                            if (socket.Poll(0, SelectMode.SelectRead) && socket.Receive(buff, SocketFlags.Peek) == 0)
                                return false;
                            else
                                return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The code travels as its 4-byte integer value, and ReceiveReturnCode on the other side
        /// casts it back.
        /// </summary>
        public ReturnCodes Send(ReturnCodes ret) { return Send(Convert.ToInt32(ret)); }
        /// <summary>
        /// The transport result is returned separately from retCode. When the read fails, retCode
        /// holds the cast of 0, because Receive(out int) resets its output first.
        /// </summary>
        protected ReturnCodes ReceiveReturnCode(out ReturnCodes retCode)
        {
            int n;
            ReturnCodes ret = Receive(out n);
            retCode = (ReturnCodes)n;
            return ret;
        }

        /// <summary>
        /// Sends the member name as a framed string, which is the form ReceiveCommand parses.
        /// </summary>
        protected ReturnCodes Send(Commands command) { return Send(command.ToString()); }
        /// <summary>
        /// Writes the four BitConverter bytes of n. SocketException ends as error and IOException
        /// as connection_terminated. The bool and long overloads below use the same mapping.
        /// </summary>
        protected ReturnCodes Send(int n)
        {
            try
            {
                var ostrm = TcpClient.GetStream();
                var bytes = System.BitConverter.GetBytes(n);
                ostrm.Write(bytes, 0, 4);
                return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Send(int):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Send(int):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }
        /// <summary>
        /// A bool takes one byte on the wire, and Receive(out bool) reads it back.
        /// </summary>
        protected ReturnCodes Send(bool n)
        {
            try
            {
                var ostrm = TcpClient.GetStream();
                var bytes = System.BitConverter.GetBytes(n);
                ostrm.Write(bytes, 0, 1);
                return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Send(bool):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Send(bool):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }
        /// <summary>
        /// Writes 8 bytes. SendFile uses it for the file length.
        /// </summary>
        private ReturnCodes Send(Int64 n)
        {
            try
            {
                var ostrm = TcpClient.GetStream();
                var bytes = System.BitConverter.GetBytes(n);
                ostrm.Write(bytes, 0, 8);
                return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Send(long):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Send(long):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }

        /// <summary>
        /// Reads a 4-byte length, then reads the payload into a MemoryStream in chunks of at most
        /// _MaxBufferSize before decoding UTF-8. A 300000-byte string, for example, arrives as
        /// reads of 131072, 131072 and 37856 bytes. A length of zero or less returns OK with an
        /// empty string, and a short chunk read returns connection_terminated.
        /// </summary>
        public ReturnCodes Receive(out string strRecived)
        {
            strRecived = string.Empty;
            try
            {
                var ostrm = TcpClient.GetStream();
                var sock = TcpClient.Client;
                var bytes = new byte[4];
                int read = 0;
                var num = Convert.ToInt32(NetworkStreamExtension.Read(ref ostrm, ref sock, bytes, 0, 4));
                if (num == 4)
                {
                    read = System.BitConverter.ToInt32(bytes, 0);
                }
                if (read > 0)
                {
                    using (var received = new System.IO.MemoryStream())
                    {
                        var chunk = new byte[Math.Min(read, _MaxBufferSize)];
                        int remaining = read;
                        while (remaining > 0)
                        {
                            int size = Math.Min(remaining, chunk.Length);
                            if (NetworkStreamExtension.Read(ref ostrm, ref sock, chunk, 0, size) != size)
                            {
                                return ReturnCodes.connection_terminated;
                            }
                            received.Write(chunk, 0, size);
                            remaining -= size;
                        }
                        // The MemoryStream's internal buffer can be longer than the data written,
                        // so decoding stops at received.Length.
                        strRecived = System.Text.Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length);
                    }
                    if (strRecived.Length > 0)
                        return ReturnCodes.OK;
                }
                else
                    return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Receive(string):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Receive(string):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }
        /// <summary>
        /// Needs exactly four bytes. A shorter read leaves nValue at 0 and returns error rather
        /// than a partial value.
        /// </summary>
        public ReturnCodes Receive(out int nValue)
        {
            nValue = 0;
            try
            {
                var flag = false;
                var ostrm = TcpClient.GetStream();
                var sock = TcpClient.Client;
                var bytes = new byte[4];
                var num = Convert.ToInt32(NetworkStreamExtension.Read(ref ostrm, ref sock, bytes, 0, 4));
                if (num == 4)
                {
                    nValue = System.BitConverter.ToInt32(bytes, 0);
                    flag = true;
                }
                if (flag)
                    return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Receive(int):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Receive(int):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }

        /// <summary>
        /// BitConverter.ToBoolean yields true for any nonzero byte, so only 0 reads as false.
        /// </summary>
        protected ReturnCodes Receive(out bool bValue)
        {
            bValue = false;
            try
            {
                var flag = false;
                var ostrm = TcpClient.GetStream();
                var sock = TcpClient.Client;
                var bytes = new byte[1];
                var num = Convert.ToInt32(NetworkStreamExtension.Read(ref ostrm, ref sock, bytes, 0, 1));
                if (num == 1)
                {
                    bValue = System.BitConverter.ToBoolean(bytes, 0);
                    flag = true;
                }
                if (flag)
                    return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Receive(int):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Receive(int):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }
        /// <summary>
        /// Counterpart of Send(Int64). Within this class it is called only by ReceiveFile() for the
        /// file length.
        /// </summary>
        private ReturnCodes Receive(out Int64 lValue)
        {
            lValue = 0;
            try
            {
                var flag = false;
                var ostrm = TcpClient.GetStream();
                var sock = TcpClient.Client;
                var bytes = new byte[8];
                var num = Convert.ToInt32(NetworkStreamExtension.Read(ref ostrm, ref sock, bytes, 0, 8));
                if (num == 8)
                {
                    lValue = System.BitConverter.ToInt64(bytes, 0);
                    flag = true;
                }
                if (flag)
                    return ReturnCodes.OK;
            }
            catch (SocketException e)
            {
                string error = "StreamCommand.Receive(long):SocketException: ";
                error += e.Message;
                Log.Error(error, true);
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.Receive(long):IOException:";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }

        /// <summary>
        /// Compares against every member name, case-sensitively. "SendFile" gives SendFile, while
        /// "sendfile" or an empty string gives Unknown.
        /// </summary>
        private Commands GetCommandFromString(string command)
        {
            foreach (Commands cmd in Enum.GetValues(typeof(Commands)))
            {
                if (cmd.ToString() == command) return cmd;
            }
            return Commands.Unknown;
        }
        /// <summary>
        /// Split always returns at least one element. A string without '&gt;' comes back whole as
        /// that single element.
        /// </summary>
        protected string[] ParseCommandString(string strCommand)
        {
            return strCommand.Split('>');
        }
        /// <summary>
        /// Joins the elements with '&gt;', so {"SetProject","p1"} becomes "SetProject&gt;p1". A
        /// separator is added only once the result is non-empty, so this reverses
        /// ParseCommandString as long as the first element is non-empty.
        /// </summary>
        protected string CreateCommadString(string[] str)
        {
            string strRet = string.Empty;
            foreach (string s in str)
            {
                if (strRet.Length != 0)
                    strRet += '>';
                strRet += s;
            }
            return strRet;
        }

        /// <summary>
        /// Guards against an empty array. Otherwise element 0 names the command.
        /// </summary>
        protected Commands GetCommandFromCommandString(string[] str)
        {
            if (str.Length < 1) return Commands.Unknown;
            return GetCommandFromString(str[0]);
        }
        /// <summary>
        /// Receives one framed string, resolves its first '&gt;' field to a command and runs the
        /// matching handler. That handler's own reads and replies consume the rest of the command's
        /// exchange on the stream. received reports the command even when the handler fails.
        /// </summary>
        public ReturnCodes ReceiveCommand(out Commands received)
        {
            received = Commands.Unknown;
            string str;
            ReturnCodes ret = Receive(out str);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveCommand: Command did not received!", true);
                return ret;
            }
            string[] strCommandParameters = ParseCommandString(str);
            if (strCommandParameters.Length <= 0)
            {
                Log.Error("ReceiveCommand: Unable to parse command line( " + str + " )!", true);
                return ReturnCodes.invalid_command_parameters;
            }

            received = GetCommandFromCommandString(strCommandParameters);

            switch (received)
            {
                case Commands.SendFile:
                    return this.ReceiveFile();
                case Commands.Close:
                    return this.ReceiveClose();
                case Commands.SendFiles:
                    return ReceiveFiles();
                case Commands.GetTimeOut:
                    return ReceiveGetTimeOut();
                case Commands.CheckVersion:
                    return ReceiveCheckVersion();
                case Commands.ClientName:
                    return ReceiveRenderClientName();
                // SetProject, GetProject, the tunnel commands, the other remaining members and
                // every unrecognized name arrive here with the full parameter array.
                default:
                    return OnCustomCommandReceived(strCommandParameters, received);
            }
        }

        /// <summary>
        /// Opens the file read-only and hashes it through GetHash(FileStream). Only IOException is
        /// caught, so other failures, such as denied access, propagate to the caller.
        /// </summary>
        public static bool GetHash(string strFilePath, out string strCRC)
        {
            try
            {
                var fileToHashInfo = new System.IO.FileInfo(strFilePath);
                using (System.IO.FileStream fileToHash = fileToHashInfo.OpenRead())
                {
                    strCRC = GetHash(fileToHash);
                }
                return true;
            }
            catch (System.IO.IOException ex)
            {
                Log.Error("StreamCommand.GetHash: IOException: " + ex.Message, true);
                strCRC = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Produces "MD5_" followed by 32 uppercase hex digits, two for each of the 16 hash bytes.
        /// The prefix is added just before byte 0 is written, and MD5 always yields 16 bytes.
        /// ComputeHash reads from the stream's current position, which is why ReceiveFile rewinds
        /// before hashing.
        /// </summary>
        private static string GetMD5Hash(System.IO.FileStream file)
        {
            string hash = "";
            MD5 md5 = MD5.Create();
            byte[] hashBytes = md5.ComputeHash(file);
            for (int i = 0, len = hashBytes.Length; i < len; i++)
            {
                if (i == 0) hash += "MD5_";
                hash += String.Format("{0:X2}", hashBytes[i]);
            }
            return hash;
        }
        /// <summary>
        /// ReceiveFile compares this string with the CRC text the sender transmitted, so the
        /// sender's CRC must use this exact format.
        /// </summary>
        internal static string GetHash(System.IO.FileStream file)
        {
            return GetMD5Hash(file);
        }

        /// <summary>
        /// Sends Close and waits for the peer's reply code. ReceiveClose on the other side answers
        /// OK.
        /// </summary>
        public ReturnCodes SendCloseCommand()
        {
            var ret = Send(Commands.Close);
            if (ret != ReturnCodes.OK)
                return ret;

            return GetRetCode();
        }
        /// <summary>
        /// Walks the tree depth first, sending the contents of every subfolder before the files of
        /// the folder itself, each through SendFileCommand. The first failure stops the walk and
        /// returns false. Directories are not sent as entries of their own, only the files built as
        /// CProjectFile.
        /// </summary>
        public bool SendFolder(string strFolderPath)
        {
            var dir = new System.IO.DirectoryInfo(strFolderPath);
            var dirs = dir.GetDirectories();
            foreach (var df in dirs)
            {
                if (!SendFolder(df.FullName))
                    return false;
            }
            var files = dir.GetFiles();
            foreach (var f in files)
            {
                var file = new CProjectFile();
                file.CalculateValues(f.FullName);
                var ret = this.SendFileCommand(file);
                if (ret != ReturnCodes.OK)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the transport failure if the read fails, otherwise the code the peer sent.
        /// Callers therefore see OK only when both the read and the peer succeeded.
        /// </summary>
        protected ReturnCodes GetRetCode()
        {
            ReturnCodes retcode;
            var ret = ReceiveReturnCode(out retcode);
            if (ret != ReturnCodes.OK)
                return ret;
            return retcode;
        }

        /// <summary>
        /// Sends SendFiles, the file count, then every file through SendFile with no per-file
        /// command name, which matches ReceiveFiles on the peer. progressData is dereferenced
        /// unconditionally, so it must not be null. Its total is the sum of each file's Size, and
        /// SentData is reset to 0 before Start.
        /// </summary>
        public ReturnCodes SendFilesCommand(CProjectFile[] strFiles, ALS.IO.Progress.SendFilesData progressData)
        {
            var ret = Send(Commands.SendFiles);
            if (ret != ReturnCodes.OK)
                return ret;
            ret = Send(strFiles.Length);
            if (ret != ReturnCodes.OK)
                return ret;

            progressData.TotalDataSize = 0;
            progressData.SentData = 0;
            foreach (var strPath in strFiles)
            {
                progressData.TotalDataSize += strPath.Size;
            }
            progressData.Start();
            foreach (var strPath in strFiles)
            {
                ret = SendFile(strPath, progressData);
                if (ret != ReturnCodes.OK)
                    return ret;
            }
            Log.Warning(strFiles.Length.ToString() + " files uploaded, upload time: " + progressData.GetTimeString() + " (" + progressData.GetSpeedString() + " )", Log.Level.Normal, true);
            return ReturnCodes.OK;
        }

        /// <summary>
        /// Returns the packet count and sets the frame size. Files of at least _MaxBufferSize use
        /// full frames, and smaller files use a single frame of their exact length. For example,
        /// 307200 bytes is 2 whole frames plus a 44032-byte remainder, giving 3 packets with a
        /// 131072-byte frame size. 1000 bytes gives 1 packet of 1000, and 0 bytes gives 0 packets
        /// with frame size 0.
        /// </summary>
        private int CalculatePacketAndBufferSize(Int64 lFileLength, out int nBufferSize)
        {
            int nFrames = Convert.ToInt32(lFileLength / _MaxBufferSize);
            if (nFrames > 0)
            {
                nBufferSize = _MaxBufferSize;
            }
            else
            {
                nBufferSize = Convert.ToInt32(lFileLength);
            }
            int nRemains = Convert.ToInt32(lFileLength % _MaxBufferSize);
            if (nRemains > 0)
                nFrames++;
            return nFrames;
        }
        /// <summary>
        /// Returns the instance buffer when it is large enough. Otherwise it allocates twice the
        /// request, capped at _MaxBufferSize: a request of 1000 allocates 2000, a later request of
        /// 1500 reuses it, and a request of 70000 gets 131072. The buffer can be longer than
        /// requested, so callers rely on their own length rather than buffer.Length. Out of memory
        /// returns null.
        /// </summary>
        private byte[] GetBuffer(int nRequestSize)
        {
            try
            {
                if (nRequestSize <= _BufferSize && _Buffer != null)
                {
                    return _Buffer;
                }
                else
                {
                    int nNewSize = nRequestSize * 2;
                    if (nNewSize > _MaxBufferSize)
                        nNewSize = _MaxBufferSize;

                    _Buffer = new byte[nNewSize];
                    _BufferSize = nNewSize;
                    return _Buffer;
                }
            }
            catch (System.OutOfMemoryException ex)
            {
                Log.Error("GetBuffer:OutOfMemoryException: " + ex.Message, true);
                return null;
            }
        }
        /// <summary>
        /// Sender half of one file transfer, without the command name. The wire order is name, CRC,
        /// 8-byte length, type, compressed flag and cached flag. It then waits for the receiver's
        /// code before sending the frame size, the packet count and the numbered packets, and
        /// finally waits for the receiver's verdict. The send timeout is widened for the packet
        /// loop and set back to its entry value before returning.
        /// </summary>
        protected ReturnCodes SendFile(CProjectFile file, ALS.IO.Progress.SendFilesData progressData)
        {
            var bc = Log.Level.AlmostMinimal;
            var enabled = Log.Enabled(bc);

            int nSendTimeOut = _TcpClient.SendTimeout;
            try
            {
                if (enabled)
                    Log.Warning("Sending file: " + file.ID + " ...", bc, true);

                var fileInfo = new System.IO.FileInfo(file.FullPath);
                fileInfo.LastAccessTime = DateTime.Now;
                using (System.IO.FileStream fileToHash = fileInfo.OpenRead())
                {
                    // The length sent is the file's size on disk at this moment, while the
                    // progress total comes from file.Size.
                    long lFileLength = fileInfo.Length;
                    ReturnCodes ret = Send(file.Name);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(file.Name) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(file.CRC);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(file.CRC) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(lFileLength);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(lFileLength) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(Convert.ToInt32(file.Type));
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(Convert.ToInt32(file.Type)) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(file.Compressed);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(file.Compressed) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(file.Cached);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(file.Cached) returned with error!", true);
                        return ret;
                    }

                    // ReceiveFile() replies OK after reading the header, and that reply must be
                    // consumed here before the frame size and packet count are written.
                    ret = GetRetCode();
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: GetRetCode() returned with error!", true);
                        return ret;
                    }

                    Int64 remainSyncSize = lFileLength;
                    int nBufferSize;
                    int nPackets = CalculatePacketAndBufferSize(lFileLength, out nBufferSize);

                    ret = Send(nBufferSize);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(nBufferSize) returned with error!", true);
                        return ret;
                    }
                    
                    ret = Send(nPackets);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: Send(nPackets) returned with error!", true);
                        return ret;
                    }

                    byte[] buffer = GetBuffer(nBufferSize);
                    if (buffer == null)
                    {
                        Log.Error("StreamCommand.SendFile: GetBuffer(nBufferSize) returned with error!", true);
                        return ReturnCodes.out_of_memory;
                    }
                    int nPacketID = 0;

                    if (Log.Enabled(bc))
                        Log.Warning(String.Format("sending {0:D} packet(s)!", nPackets), bc, true);

                    var networkStream = _TcpClient.GetStream();
                    // A timeout of 0 means no limit and stays 0. Otherwise each write gets ten
                    // times the normal limit.
                    if (_TcpClient.SendTimeout > 0) _TcpClient.SendTimeout *= 10;
                    fileToHash.Position = 0;
                    // Each iteration writes a 4-byte packet ID starting at 0, then one frame. The
                    // last frame shrinks to the bytes left, so 307200 bytes go out as 131072,
                    // 131072 and 44032.
                    while (remainSyncSize > 0)
                    {
                        ret = Send(nPacketID++);
                        if (ret != ReturnCodes.OK)
                        {
                            Log.Error("StreamCommand.SendFile: Send(nPacketID++) returned with error!", true);
                            _TcpClient.SendTimeout = nSendTimeOut;
                            return ret;
                        }
                        if (remainSyncSize < nBufferSize)
                        {
                            nBufferSize = (int)remainSyncSize;
                        }
                        fileToHash.Read(buffer, 0, nBufferSize);
                        if (progressData != null)
                            progressData.SentData += nBufferSize;
                        networkStream.Write(buffer, 0, nBufferSize);
                        remainSyncSize -= nBufferSize;
                        if (Log.Enabled(bc))
                            Log.Warning(String.Format("{0:D} sent!", nPacketID), bc, true);
                        // Cancellation is checked after each packet is written. The timeout is
                        // restored and StopRequested cleared before UserCancelException is raised.
                        if (progressData != null && progressData.StopRequested)
                        {
                            _TcpClient.SendTimeout = nSendTimeOut;
                            progressData.StopRequested = false;
                            Log.Error("StreamCommand.SendFile: UserCancelException() !", true);
                            throw new UserCancelException();
                        }
                    }
                    _TcpClient.SendTimeout = nSendTimeOut;
                    // The receiver sends this after hashing the file: OK when the CRC matched,
                    // error otherwise.
                    ret = GetRetCode();
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("StreamCommand.SendFile: GetRetCode() returned with error!", true);
                        return ret;
                    }
                    if (Log.Enabled(bc))
                        Log.Warning("OK", bc, true);
                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string error = "StreamCommand.SendFile:SocketException: ";
                error += ex.Message;
                Log.Error(error, true);
                _TcpClient.SendTimeout = nSendTimeOut;
                return ReturnCodes.error;
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.SendFile:IOException: ";
                error += ex.Message;
                Log.Error(error, true);
                _TcpClient.SendTimeout = nSendTimeOut;
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.OK;
        }
        /// <summary>
        /// Puts the SendFile command in front of a single transfer so that ReceiveCommand on the
        /// peer routes it to ReceiveFile(). No progress is tracked.
        /// </summary>
        public ReturnCodes SendFileCommand(CProjectFile file)
        {
            var ret = Send(Commands.SendFile);
            if (ret != ReturnCodes.OK)
                return ret;

            return SendFile(file, null);
        }
        /// <summary>
        /// Mirror of SendFilesCommand. It reads the count, then calls ReceiveFile() that many times
        /// and stops at the first failure. A count of 0 read successfully is logged and returns OK
        /// with nothing received.
        /// </summary>
        public ReturnCodes ReceiveFiles()
        {
            int nFiles;
            ReturnCodes ret = Receive(out nFiles);
            if (ret != ReturnCodes.OK || nFiles < 1)
            {
                Log.Error("StreamCommand.ReceiveFiles: invalid counter received!", true);
                return ret;
            }

            for (int i = 0; i < nFiles; i++)
            {
                ret = ReceiveFile();
                if (ret != ReturnCodes.OK)
                {
                    Log.Error("StreamCommand.ReceiveFiles: ReceiveFile()() returned with error!", true);
                    return ret;
                }
            }
            return ReturnCodes.OK;
        }

        /// <summary>
        /// Runs after a file passes the hash check, with FullPath already set to its temporary
        /// location.
        /// </summary>
        public virtual void OnReceiveFile(CProjectFile file) { }
        /// <summary>
        /// Receiver half of a transfer after its header. It writes into a new file named by a GUID
        /// inside TempFolder and checks the announced frame size: 0 to _MaxBufferSize, and 0 only
        /// for an empty file. It reads numbered packets until file.Size bytes have arrived, then
        /// hashes the file and replies OK or error. The packet count is read so the stream stays in
        /// step, but the loop is driven by file.Size.
        /// </summary>
        public ReturnCodes ReceiveFile(CProjectFile file)
        {
            var bc = Log.Level.Minimal;

            int nGetTimeOut = _TcpClient.ReceiveTimeout;
            try
            {
                string strFilePath;
                // The lock serializes the lazy TempFolder lookup, which can create the folder,
                // among threads sharing this instance.
                lock (this) {
                    strFilePath = this.TempFolder + System.Guid.NewGuid().ToString();
                }
                if (Log.Enabled(bc))
                {
                    Log.Warning("Rec from " + _TcpClient.Client.RemoteEndPoint.ToString() + ":" + System.IO.Path.GetFileName(file.Name) + " ", bc, false);
                }
                if (System.IO.File.Exists(strFilePath))
                {
                    if (Log.Enabled(bc))
                        Log.Warning("(x)", bc, false);
                    System.IO.File.Delete(strFilePath);
                }
                System.Net.Sockets.NetworkStream networkStream = _TcpClient.GetStream();
                var socket = _TcpClient.Client;
                using (System.IO.FileStream fileOut = new System.IO.FileStream(strFilePath, System.IO.FileMode.CreateNew))
                {
                    int nMaxFrameSize;
                    ReturnCodes ret = Receive(out nMaxFrameSize);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("ReceiveFile: buffer size not received!", true);
                        return ret;
                    }
                    if (nMaxFrameSize < 0 || nMaxFrameSize > _MaxBufferSize || (nMaxFrameSize == 0 && file.Size > 0))
                    {
                        Log.Error("ReceiveFile: invalid buffer size received: " + nMaxFrameSize + " !", true);
                        return ReturnCodes.error;
                    }
                    var buffer = GetBuffer(nMaxFrameSize);
                    if (buffer == null) return ReturnCodes.out_of_memory;

                    Int64 totalRead = file.Size;
                    int nPacketID = 0;
                    int nPacket;
                    ret = Receive(out nPacket);
                    if (ret != ReturnCodes.OK) { Log.Error("ReceiveFile: num of packets not received!", true); return ret; }

                    // The same tenfold widening as in SendFile, set back to nGetTimeOut on each
                    // return from the loop and after it.
                    if (_TcpClient.ReceiveTimeout > 0) _TcpClient.ReceiveTimeout *= 10;

                    while (totalRead > 0)
                    {
                        ret = Receive(out nPacket);
                        if (ret != ReturnCodes.OK)
                        {
                            Log.Error("ReceiveFile: packet ID not received: " + nPacketID + " !", true);
                            _TcpClient.ReceiveTimeout = nGetTimeOut;
                            return ret;
                        }
                        // Packets must arrive numbered 0, 1, 2 and so on. Any gap or repeat aborts
                        // with error.
                        if (nPacketID != nPacket)
                        {
                            Log.Error("ReceiveFile: Packet ID error:" + nPacketID.ToString(), true);
                            _TcpClient.ReceiveTimeout = nGetTimeOut;
                            return ReturnCodes.error;
                        }

                        // The last frame shrinks to what remains. With file.Size 307200 and a
                        // 131072-byte frame, the third read asks for 44032 bytes.
                        if (totalRead < nMaxFrameSize)
                        {
                            nMaxFrameSize = (int)totalRead;
                        }

                        if (NetworkStreamExtension.Read(ref networkStream, ref socket, buffer, 0, nMaxFrameSize) != nMaxFrameSize)
                        {
                            Log.Error("ReceiveFile: connection terminated: " + _TcpClient.Client.RemoteEndPoint.ToString(), true);
                            _TcpClient.ReceiveTimeout = nGetTimeOut;
                            return ReturnCodes.connection_terminated;
                        }
                        if (Log.Enabled(bc)) Log.Warning(".", bc, false);
                        fileOut.Write(buffer, 0, nMaxFrameSize);
                        totalRead -= nMaxFrameSize;
                        nPacketID++;
                    }
                    _TcpClient.ReceiveTimeout = nGetTimeOut;
                    fileOut.Flush();
                    // After writing, the position sits at the end of the file, and GetHash reads
                    // from the current position, so it must be rewound first.
                    fileOut.Position = 0;
                    if (Log.Enabled(bc))
                        Log.Warning("received, calulating CRC...", bc, true);
                    string strCRC = GetHash(fileOut);
                    fileOut.Close();
                    // Matching needs the exact same text, "MD5_" plus uppercase hex, as produced
                    // on the sending side.
                    if (strCRC == file.CRC)
                    {
                        ret = Send(ReturnCodes.OK);
                        if (ret != ReturnCodes.OK)
                        {
                            return ret;
                        }
                        
                        // FullPath is set only after the OK reply has been written successfully.
                        file.FullPath = strFilePath;
                        OnReceiveFile(file);

                        return ReturnCodes.OK;
                    }
                    else
                    {
                        Log.Error("Recived a file( " + strFilePath + " ) with CRC error", true);
                        ret = Send(ReturnCodes.error);
                        if (ret != ReturnCodes.OK) return ret;
                        return ReturnCodes.error;
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                string error = "StreamCommand.ReceiveFile:IOException:";
                error += ex.Message;
                Log.Error(error, true);
                _TcpClient.ReceiveTimeout = nGetTimeOut;
                return ReturnCodes.connection_terminated;
            }
            catch (System.OutOfMemoryException ex)
            {
                string error = "StreamCommand.ReceiveFile:OutOfMemoryException: ";
                error += ex.Message;
                Log.Error(error, true);
                _TcpClient.ReceiveTimeout = nGetTimeOut;
                return ReturnCodes.error;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string error = "StreamCommand.ReceiveFile:SocketException: ";
                error += ex.Message;
                Log.Error(error, true);
                _TcpClient.ReceiveTimeout = nGetTimeOut;
                return ReturnCodes.error;
            }
        }

        /// <summary>
        /// Reads the header in the same order SendFile writes it, then sends OK, which the sender's
        /// first GetRetCode is waiting for. It continues with the frame data in ReceiveFile(file).
        /// The received length becomes file.Size, and the constructor's date argument is
        /// DateTime(0).
        /// </summary>
        public ReturnCodes ReceiveFile()
        {
            string strFilename;
            ReturnCodes ret = Receive(out strFilename);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive filename!", true);
                return ret;
            }
            string strCRC;
            ret = Receive(out strCRC);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive file CRC!", true);
                return ret;
            }
            
            Int64 lFileLength;
            ret = Receive(out lFileLength);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive file length!", true);
                return ret;
            }

            int nFileType;
            ret = Receive(out nFileType);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive file type!", true);
                return ret;
            }

            bool bCompressed;
            ret = Receive(out bCompressed);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive file compression!", true);
                return ret;
            }

            bool bCached;
            ret = Receive(out bCached);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("ReceiveFiles: did not receive file cached!", true);
                return ret;
            }

            ret = Send(ReturnCodes.OK);
            if (ret != ReturnCodes.OK)
            {
                return ret;
            }
            var file = new CProjectFile(strFilename, lFileLength, strCRC, (EFileType)nFileType, new DateTime(0));
            file.Compressed = bCompressed;
            file.Cached = bCached;

            return ReceiveFile(file);
        }
        /// <summary>
        /// Answers a Close command with OK. The socket itself is left open here.
        /// </summary>
        public ReturnCodes ReceiveClose()
        {
            return Send(ReturnCodes.OK);
        }

        /// <summary>
        /// Sends ClientName and the name, then waits for the reply code. The peer's
        /// ReceiveRenderClientName calls OnClientConnected before it replies.
        /// </summary>
        public ReturnCodes SendRenderClientNameCommand(string strClientName)
        {
            try
            {
                ReturnCodes ret = Send(Commands.ClientName);
                if (ret != ReturnCodes.OK)
                    return ret;
                ret = Send(strClientName);
                if (ret != ReturnCodes.OK)
                    return ret;
                return GetRetCode();
                
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string error = "RenderSeverCommand.Connect:IOException: ";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.error;
            }
        }
        /// <summary>
        /// Overridable hooks with empty defaults. ReceiveRenderClientName calls OnClientConnected
        /// with the received name.
        /// </summary>
        public virtual void OnClientConnected(string strClientName) { }
        public virtual void OnClientDisconnected(string strClientName) { }

        public ReturnCodes ReceiveRenderClientName()
        {
            string strClientName;
            ReturnCodes ret = Receive(out strClientName);
            if (ret != ReturnCodes.OK)
                return ret;
            OnClientConnected(strClientName);
            return Send(ReturnCodes.OK);
        }

        /// <summary>
        /// Asks the peer for its timeout, stores it through the TimeOut setter, which also writes
        /// the registry, and applies it to both socket timeouts of this connection.
        /// </summary>
        public ReturnCodes SendGetTimeOutCommand()
        {
            try
            {
                var ret = Send(Commands.GetTimeOut);
                if (ret != ReturnCodes.OK)
                    return ret;
                int n;
                ret = Receive(out n);
                Log.Warning("New timeout recived and set: " + n.ToString(), Log.Level.Minimal, true);
                TimeOut = n;
                _TcpClient.ReceiveTimeout = n;
                _TcpClient.SendTimeout = n;

                return ret;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string error = "StreamCommand.SendGetTimeOutCommand:IOException: ";
                error += ex.Message;
                Log.Error(error, true);
                return ReturnCodes.error;
            }
        }

        /// <summary>
        /// Reply to GetTimeOut: a single 4-byte integer holding this side's TimeOut.
        /// </summary>
        public ReturnCodes ReceiveGetTimeOut() { return Send(TimeOut); }

        /// <summary>
        /// The version number SendCheckVersionCommand sends. Derived types can override it.
        /// </summary>
        public virtual int GetVersion() { return 1; }

        /// <summary>
        /// Sends CheckVersion and this side's GetVersion, then reads a one-byte verdict into
        /// bEnabled. bEnabled stays false if any step fails.
        /// </summary>
        public ReturnCodes SendCheckVersionCommand(out bool bEnabled)
        {
            try
            {
                bEnabled = false;
                ReturnCodes ret = Send(Commands.CheckVersion);
                if (ret != ReturnCodes.OK)
                    return ret;
                ret = Send(GetVersion());
                if (ret != ReturnCodes.OK)
                    return ret;
                ret = Receive(out bEnabled);
                return ret;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string error = "StreamCommand.SendGetTimeOutCommand:IOException: ";
                error += ex.Message;
                
                Log.Error(error, true);
                bEnabled = false;
                return ReturnCodes.error;
            }
        }

        /// <summary>
        /// The default accepts every version. An override lets the receiving side refuse a peer
        /// during ReceiveCheckVersion.
        /// </summary>
        public virtual bool IsVersionEnabled(int nVersion) { return true; }

        /// <summary>
        /// Reads the peer's 4-byte version and answers with IsVersionEnabled as a one-byte bool.
        /// </summary>
        public ReturnCodes ReceiveCheckVersion()
        {
            int nVersion;
            ReturnCodes ret = Receive(out nVersion);
            if (ret != ReturnCodes.OK)
                return ret;
            return Send(IsVersionEnabled(nVersion));
        }

        /// <summary>
        /// Overridable hook with an empty default.
        /// </summary>
        public virtual void OnConnecionTerminated() { }
    }
}
