/*
 * Runs a TCP accept loop on its own thread. The address and port are set first, then Start
 * launches the loop together with the status handler's reclaim thread. The loop polls for pending
 * connections every 20 ms, applies the template command's timeout to each client and runs a packet
 * identifier exchange on its stream. A client that passes both the receive and the send gets a
 * clone of the template command and a StreamThread built with the shared ThreadStatusHandler,
 * while a client failing the receive is closed. Any exception that leaves the loop stops the
 * listener and calls the handler's Stop.
 */
using System;
using System.Linq;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace ALS.Net
{
    //variables for the main listener thread
    public class ListeningThread
    {
        private Thread _AcceptThread;
        private StreamCommand _StreamCommand;
        private TcpListener _Server = null;
        private string _strName = "Unknown thread";
        private ThreadStatusHandler _ThreadHandler = new ThreadStatusHandler();
        /// <summary>
        /// The loopback address and port 13000 are used unless the Port and LocalAddress setters
        /// are called before Start, because Run reads both when it builds the listener.
        /// </summary>
        private int _Port = 13000;
        private IPAddress _LocalAddr = IPAddress.Parse("127.0.0.1"); //default

        public ListeningThread(StreamCommand streamCommand)
        {
            _StreamCommand = streamCommand;
        }

        #region public functions
        public void Start(string strServiceName)
        {
            _strName = strServiceName;

            _AcceptThread = new Thread(new ParameterizedThreadStart(Run));
            _AcceptThread.Name = _strName;
            _AcceptThread.Priority = ThreadPriority.Normal;
            // The instance itself is passed as the thread argument, and Run casts it back to call
            // OnAccept for each identified client.
            _AcceptThread.Start(this);

            _ThreadHandler.Name = strServiceName;
            _ThreadHandler.Start();
        }

        private void Stop()
        {
        }

        #endregion

        #region Parameters

        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        public string LocalAddress
        {
            get
            {
                if (_LocalAddr != null)
                    return _LocalAddr.ToString();
                else
                    return String.Empty;
            }
            set
            {
                // A literal IP is taken as it is. Otherwise TryParse leaves the field null and the
                // name is resolved through DNS, where each address overwrites the previous one, so
                // the last address is kept and a warning is logged from the second address on. For
                // example, a host resolving to two addresses logs one warning and listens on the
                // second. If the lookup throws, the field stays null and Run exits at once.
                if (!IPAddress.TryParse(value, out _LocalAddr))
                {
                    try
                    {
                        IPAddress[] ips = Dns.GetHostAddresses(value);
                        int count = 0;
                        foreach (IPAddress ip in ips)
                        {
                            _LocalAddr = ip;
                            if (count > 0)
                            {
                                ALS.IO.Log.Warning("Multiple host addressing: " + value, ALS.IO.Log.Level.Normal, true);
                            }
                            ++count;
                        }
                    }
                    catch (System.Net.Sockets.SocketException ex)
                    {
                        ALS.IO.Log.Error("LocalAddress: " + value + " -> " + ex.Message, true);
                    }
                }
            }
        }
        #endregion

        private void Run(Object o)
        {
            if (_LocalAddr == null)
            {
                ALS.IO.Log.Error("Invalid server address, exit!", true);
                return;
            }
            ALS.IO.Log.Warning("ListeningThread started and listening at " + LocalAddress, ALS.IO.Log.Level.Minimal, true);
            ListeningThread lt = o as ListeningThread;
            try
            {
                _Server = new TcpListener(_LocalAddr, _Port);

                // Start listening for client requests
                _Server.Start();
                ALS.IO.Log.Warning("TcpListener started at " + _LocalAddr + ":" + _Port.ToString(), ALS.IO.Log.Level.Maximal, true);

                while (true)
                {
                    // Accept is only called when a request is already queued, so the loop never
                    // parks inside AcceptTcpClient and sleeps 20 ms between checks instead.
                    if (!_Server.Pending()) //Determines if there are connection requests waiting to be accepted
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    //if multiple connections are ready to be serviced, you can use the Pending method and create a new thread for each connection. 
                    TcpClient client = _Server.AcceptTcpClient(); //This method blocks while waiting for a connection
                    // Both timeouts come from the template command and are in milliseconds, as
                    // TcpClient expects, so a silent client cannot hold the handshake below
                    // forever.
                    client.ReceiveTimeout = _StreamCommand.TimeOut;
                    client.SendTimeout = _StreamCommand.TimeOut;
                    ALS.IO.Log.Warning("New connection incoming from " + client.Client.RemoteEndPoint.ToString(), ALS.IO.Log.Level.Maximal, true);

                    //try read Packet Identifier
                    NetworkStream strm = client.GetStream();
                    // The handshake runs on this accept thread, so clients are identified one at a
                    // time before any worker thread is started for them.
                    ReturnCodes iRes = GalvarixPacketIdetifier.Receive(strm, client.Client);
                    if (iRes == ReturnCodes.OK)
                    {
                        //Pacchetto riconosciuto
                        StreamCommand command;
                        // The client is set on the clone and not on the template, which is reused
                        // for every later connection.
                        _StreamCommand.Clone(out command);
                        command.TcpClient = client;
                        ReturnCodes iSend = GalvarixPacketIdetifier.Send(strm);
                        if (iSend == ReturnCodes.OK)
                            lt.OnAccept(command);
                    }
                    else
                    {
                        client.Close();
                        ALS.IO.Log.Error("Unknown connection, it is terminated!", true);
                    }
                }
            }
            catch (SocketException ex)
            {
                string strErr = "Listener.Run SocketException:";
                strErr += ex.Message;
                ALS.IO.Log.Error(strErr, true);
            }
            finally
            {
                // The loop only ends through an exception, so this block is where the listener is
                // stopped and the handler is told to stop.
                _Server.Stop();
                _ThreadHandler.Stop();
            }
        }

        private void Progress(string s)
        {
            ALS.IO.Log.Warning(s, ALS.IO.Log.Level.Minimal, true);
        }

        private void OnAccept(StreamCommand command)
        {
            ALS.IO.Log.Warning("Connection accepted...", ALS.IO.Log.Level.Minimal, true);
            StreamThread t = new StreamThread(_ThreadHandler, command.TcpClient);
            t.Start(command);

        }
    }
}
