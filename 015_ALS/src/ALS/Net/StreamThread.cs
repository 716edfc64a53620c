#region

using System.Net.Sockets;
using System.Threading;
using ALS.IO;

#endregion

namespace ALS.Net
{
    /// <summary>
    ///     This is the basic stream processing object.
    /// </summary>
    public class StreamThread
    {
        #region Variables

        /// <summary>
        ///     Name of the stream thread.
        /// </summary>
        private string _strName;

        private IThreadStatusHandler _ThreadStatusHandler;
        /// <summary>
        ///     Tcp client object
        /// </summary>
        private TcpClient _Client;

        /// <summary>
        ///     Thread in which this stream is being handled.
        /// </summary>
        private Thread _StreamThread;

        /// <summary>
        ///     StreamCommand object for this thread. This will be unique to the thread.
        /// </summary>
        private StreamCommand _Command;

        #endregion

        #region Class Properties
        /// <summary>
        /// Name of the thread.
        /// </summary>
        public string Name
        {
            get
            {
                return _strName;
            }
            private set
            {
                _strName = value;
                // Setting the name here also renames the thread object, so _StreamThread must
                // already exist; Start creates it before assigning Name for that reason.
                _StreamThread.Name = value;
            }
        }

        /// <summary>
        /// ClientName from the StreamCommand for this Thread.
        /// </summary>
        public string ClientName
        {
            get
            {
                // Before Start is called there is no command, so an empty name is returned instead
                // of throwing.
                if (_Command == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _Command.GetClientName();
                }
            }
        }

        /// <summary>
        /// Notifies the StreamCommand that its client has disconnected.
        /// </summary>
        public void ClientDisconnected()
        {
            // Does nothing if Start was never called, since there is no command to notify.
            if (_Command != null)
            {
                _Command.OnClientDisconnected(_Command.GetClientName());
            }
        }

        /// <summary>
        /// Is thread alive and running.
        /// </summary>
        public bool IsAlive
        {
            get
            {
                // False both before Start has created the thread and after Run has returned.
                return _StreamThread != null && _StreamThread.IsAlive;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for this thread. This routine is called and executed from the main
        /// thread and not because it will execute under its own thread. This is merely
        /// to create some needed resouces. It returns immediately.
        /// </summary>
        /// <param name="threadStatusHandler"></param>
        /// <param name="client"></param>
        public StreamThread(IThreadStatusHandler threadStatusHandler, TcpClient client)
        {
            // Only stores the references; no thread exists until Start is called. A null handler
            // is allowed and is checked before every use.
            _ThreadStatusHandler = threadStatusHandler;
            _Client = client;
        }

        /// <summary>
        /// Launch the streamthread and return.
        /// </summary>
        public void Start(StreamCommand command)
        {
            // Create shell thread
            _Command = command;
            // The thread must be created before Name is set, because the Name setter also writes
            // _StreamThread.Name.
            _StreamThread = new Thread(Run);

            // The endpoint is read from the command's client rather than _Client, so the command
            // passed in is expected to wrap the same connection. Without a handler the name starts
            // with "???".
            Name = (_ThreadStatusHandler == null ? "???" : _ThreadStatusHandler.Name) + " at " + command.TcpClient.Client.RemoteEndPoint.ToString();

            // Established thread priority.
            _StreamThread.Priority = ThreadPriority.Normal;

            // Fire Thread
            _StreamThread.Start(command);
        }

        /// <summary>
        /// This will stop a stream in progress and release all its resources.
        /// </summary>
        internal void Stop()
        {
            // Abort raises ThreadAbortException inside Run, so its finally block still closes the
            // client and reports ThreadFinished before Join returns.
            _StreamThread.Abort();
            _StreamThread.Join();
        }

        /// <summary>
        /// The "main" thread will need to do the join. No sense having the thread do it.
        /// </summary>
        public void Join()
        {
            // Blocks the caller until Run has finished, including its finally block.
            _StreamThread.Join();
        }

        #endregion

        #region Operations

        /// <summary>
        ///     Takes in commands from the client as a stream. This is useful for the server as well.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static StreamCommand.Commands CommandLoop(NetworkStream stream, StreamCommand streamCommand)
        {
            StreamCommand.Commands cmdCommand;

            // Each pass waits for incoming data and then reads exactly one command; the loop ends
            // only on a Close command or on a failure path that returns Unknown.
            do
            {
                int nTicks = 0;
                // Polls every 20 ms rather than blocking in a read, so a dropped link can be
                // noticed even while the client stays silent.
                while (!stream.DataAvailable)
                {
                    Thread.Sleep(20);
                    nTicks += 1;
                    // 100 ticks of 20 ms is about 2 seconds. The counter is not reset after a
                    // successful check, so once past 100 the liveness check runs on every 20 ms
                    // tick until data arrives.
                    if (nTicks > 100)
                    {
                        // 2 seconds elapsed. Is connection still alive.
                        // It would be best for the application that dropped the connection to notify us via streamCommand
                        // however we don't want this scenario - a dropped connection should cause us to clean up the thread
                        if (!streamCommand.IsConnectionAlive)
                        {
                            streamCommand.OnConnecionTerminated();
                            return (StreamCommand.Commands.Unknown);
                        }

                        try
                        {
                            // This will cause an exception if the socket has been closed.
                            byte[] SendingBuffer = {0};
                            // A zero-length write sends no bytes but still goes through the
                            // socket, so a closed connection surfaces as an exception here.
                            stream.Write(SendingBuffer, 0, 0);
                        }
                        catch (System.IO.IOException)
                        {
                            streamCommand.OnConnecionTerminated();
                            return (StreamCommand.Commands.Unknown);
                        }
                        catch (SocketException)
                        {
                            streamCommand.OnConnecionTerminated();
                            return (StreamCommand.Commands.Unknown);
                        }
                    }
                }

                // Any result other than OK is treated as fatal: the termination callback runs and
                // Unknown is returned, which ends the thread.
                if (streamCommand.ReceiveCommand(out cmdCommand) != ReturnCodes.OK)
                {
                    Log.Error("Stream error: " + streamCommand.TcpClient.Client.RemoteEndPoint.ToString() + " !", true);
                    streamCommand.OnConnecionTerminated();
                    return (StreamCommand.Commands.Unknown); // Any error will destroy this thread.
                }
            } while (!(cmdCommand == StreamCommand.Commands.Close));

            // Reached only when the client sent Close, so the return value is always Close on this
            // path and Unknown on every other path.
            return (cmdCommand);
        }

        /// <summary>
        ///     This is the main entry function for the thread
        /// </summary>
        /// <param name="o"></param>
        private void Run(object o)
        {
            try
            {
                // If o is not a StreamCommand, cmd is null and CommandLoop fails on its first use
                // of it.
                var cmd = o as StreamCommand;

                NetworkStream stream = _Client.GetStream();

                if (_ThreadStatusHandler != null)
                {
                    // ThreadStarted is raised only after the stream has been obtained, so a
                    // failure in GetStream goes straight to the finally block without a matching
                    // start notice.
                    _ThreadStatusHandler.ThreadStarted(this);
                }

                // Loop till connection dropped or we pick up a serious error. A close command by the client will cause an exit.
                CommandLoop(stream, cmd);
            }
            catch (SocketException ex)
            {
                string info = "SocketException:";
                info += ex.Message;
                Log.Error(info, true);
            }
            finally
            {
                // Closes the client on every exit path, whether the client sent Close, the link
                // dropped, an error occurred or the thread was aborted, and does so before
                // ThreadFinished is reported.
                _Client.Close();

                if (_ThreadStatusHandler != null)
                {
                    _ThreadStatusHandler.ThreadFinished(this);
                }
            }
        }

        #endregion
    }
}
