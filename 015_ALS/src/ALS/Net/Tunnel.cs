/*
 * Receives framed data over one TCP connection on a background thread. OnConnected reads the
 * tunnel name, adopts the connection ID and starts ReceiveLoop, which polls the socket, tracks
 * idle time and dispatches close, keep-alive and send-data commands. ReceiveData reads sizes and
 * numbered packets into a reusable buffer and passes each packet, then the end of the transfer, to
 * virtual hooks for subclasses. The opened and terminated flags are shared between caller threads
 * and the loop thread and are accessed under _lockObject.
 */
using System;
using System.Net.Sockets;
using ALS.IO;
using ALS.Extensions;
using System.Threading;

namespace ALS.Net
{
  class Tunnel
  {
    /// <summary>
    /// Upper bound for the reusable receive buffer, 128 KiB; ReceiveData rejects a transfer that
    /// announces a larger packet size.
    /// </summary>
    const int _MaxDataBufferSize = 131072;
    private object _lockObject = new Object();
    private String _ID;
    private String _Name;
    private bool _bOpened;
    private bool _bConnectionTerminted;

    /// <summary>
    /// Time of the last command received; ReceiveLoop compares it with the stream's read timeout to
    /// flag an idle connection.
    /// </summary>
    private DateTime _LastData = DateTime.Now;

    private TunnelCommand _Command;
    private Thread _Thread;
    /// <summary>
    /// Receive buffer reused across transfers; GetDataBuffer grows it and never shrinks it.
    /// </summary>
    private byte[] _DataBuffer;
    private int _DataBufferSize;

    /// <summary>
    /// Lock-protected accessors so the receive thread and connecting threads see consistent flags.
    /// </summary>
    private bool Opened
    {
      get
      {
        lock (_lockObject)
        {
          return _bOpened;
        }
      }
      set
      {
        lock (_lockObject)
        {
          _bOpened = value;
        }
      }
    }

    private bool ConnectionTerminted
    {
      get
      {
        lock (_lockObject)
        {
          return _bConnectionTerminted;
        }
      }
      set
      {
        lock (_lockObject)
        {
          _bConnectionTerminted = value;
        }
      }
    }

    /// <summary>
    /// On the first call starts a tunnel with a new GUID ID and a SendLoop thread; a later call
    /// while open only clears the terminated flag.
    /// </summary>
    public void Open(String strServer, int nPort, String strTunnelName)
    {
      lock (_lockObject)
      {
        if (!_bOpened)
        {
          _Command = new TunnelCommand();

          _ID = Guid.NewGuid().ToString();
          _Name = strTunnelName;

          _bOpened = true;
          _Thread = new Thread(SendLoop);
          _Thread.Priority = ThreadPriority.Normal;
          _Thread.Start(_Command);

        }
        else
        {
          _bConnectionTerminted = false;
        }
      }
    }
    private void SendLoop(object o)
    {

    }
    /// <summary>
    /// Reads the tunnel name that follows the ID and type already read by TunnelHandler. A closed
    /// tunnel adopts the ID and name and starts ReceiveLoop on this command; an open one only
    /// clears the terminated flag. ID or name mismatches are logged, but the connection is not
    /// refused.
    /// </summary>
    public void OnConnected(StreamCommand command, String strID)
    {
      String strTunnelName;
      if (command.Receive(out strTunnelName) != ReturnCodes.OK)
      {
        command.TcpClient.Close();
        Log.Error("Tunnel.OnConnect: Connection name not received!", true);
        return;
      }

      lock (_lockObject)
      {
        if (!_bOpened)
        {
          _ID = strID;
          _Name = strTunnelName;

          _bOpened = true;
          _Thread = new Thread(ReceiveLoop);
          _Thread.Priority = ThreadPriority.Normal;
          _Thread.Start(command);
        }
        else
        {
          _bConnectionTerminted = false;
        }
        if (strID != _ID)
        {
          Log.Error("Tunnel.OnConnect: Connection id missmatch: " + strID + " is connected to " + _ID, true);
        }
        if (strTunnelName != _Name)
        {
          Log.Error("Tunnel.OnConnect: Connection name missmatch: " + strTunnelName + " is connected to " + _Name, true);
        }
      }
    }

    /// <summary>
    /// Polls instead of blocking: with no data it checks for a closed peer, sleeps 20 ms and, once
    /// no command has arrived for longer than the stream's ReadTimeout in milliseconds, sets
    /// ConnectionTerminted and keeps waiting. The finally block closes the client and clears Opened
    /// on every exit, including TunnelClose, so the next OnConnected starts a new thread.
    /// </summary>
    private void ReceiveLoop(object o)
    {
      StreamCommand cmd = o as StreamCommand;
      try
      {
        NetworkStream stream = cmd.TcpClient.GetStream();
        double dTimeOut = Convert.ToDouble(stream.ReadTimeout);

        while (true)
        {
          if (!stream.DataAvailable)
          {
            // The socket reads as ready with no data once the peer has gone.
            if (cmd.TcpClient.Client.Poll(0, SelectMode.SelectRead) && !stream.DataAvailable)
            {
              return;
            }
            Thread.Sleep(20);

            if (!ConnectionTerminted)
            {
              if ((DateTime.Now - _LastData).TotalMilliseconds > dTimeOut)
              {
                ConnectionTerminted = true;
              }
            }
            continue;
          }

          StreamCommand.Commands command;
          if (cmd.ReceiveCommand(out command) != ReturnCodes.OK)
          {
            Log.Error("Stream error: " + cmd.TcpClient.Client.RemoteEndPoint.ToString() + " !", true);
            ConnectionTerminted = true;
            return;
          }
          // Any command read successfully, including TunnelKeep, resets the idle timer.
          _LastData = DateTime.Now;
          switch (command)
          {
            case StreamCommand.Commands.TunnelClose:
              cmd.TcpClient.Close();
              Opened = false;
              return;

            case StreamCommand.Commands.TunnelKeep:
              break;

            case StreamCommand.Commands.TunnelSendData:
              // ReceiveData's result is ignored; the loop keeps reading commands after a failed
              // transfer.
              ReceiveData(cmd);
              break;
          }
        }
      }
      catch (SocketException e)
      {
        Log.Error("Tunnel.ThreadMain: SocketException" +
          e.Message, true);
      }
      finally
      {
        cmd.TcpClient.Close();
        Opened = false;
      }
    }

    /// <summary>
    /// Reads one string and lets OnHeaderReceived accept or reject it; false if the string cannot
    /// be received.
    /// </summary>
    private bool ReceiveHeader(StreamCommand streamCommand)
    {
      String strHeader;
      if (streamCommand.Receive(out strHeader) != ReturnCodes.OK)
      {
        return false;
      }
      return OnHeaderReceived(strHeader);
    }
    protected virtual bool OnHeaderReceived(String strHeader)
    {
      return true;
    }
    /// <summary>
    /// Reuses the current buffer when it is big enough, otherwise allocates twice the request
    /// capped at _MaxDataBufferSize. From an empty buffer, a request of 1000 allocates 2000 bytes,
    /// 100000 allocates 131072, and 200000 also allocates 131072, which ReceiveData then rejects as
    /// too small. Returns null on OutOfMemoryException.
    /// </summary>
    private byte[] GetDataBuffer(int nRequestSize)
    {
      try
      {
        if (nRequestSize <= _DataBufferSize)
          return _DataBuffer;

        int nNewBufferSize = nRequestSize * 2;
        if (nNewBufferSize > _MaxDataBufferSize)
          nNewBufferSize = _MaxDataBufferSize;
        _DataBuffer = new byte[nNewBufferSize];
        _DataBufferSize = nNewBufferSize;
        return _DataBuffer;
      }
      catch (System.OutOfMemoryException e)
      {
        Log.Error("Tunnel.GetDataBuffer:OutOfMemoryException: "
              + e.Message, true);
        return null;
      }
    }
    /// <summary>
    /// Reads the packet size, total data size and packet count in that order, then for each packet
    /// its ID, which must equal a counter starting at 0, followed by exactly that many bytes; the
    /// last packet is shortened to the remaining data. With packet size 65536 and 150000 bytes,
    /// packets 0 and 1 carry 65536 and packet 2 carries 18928. Finally it replies OK if
    /// OnDataReceived accepts the data, otherwise error, and returns whether that reply was sent.
    /// </summary>
    private bool ReceiveData(StreamCommand streamCommand)
    {
      Log.Level level = Log.Level.Minimal;
      TcpClient tcpClient = streamCommand.TcpClient;

      int nTimeOut = tcpClient.ReceiveTimeout;

      try
      {
        NetworkStream stream = tcpClient.GetStream();
        Socket socket = tcpClient.Client;

        int nBufferSize;
        ReturnCodes ret = streamCommand.Receive(out nBufferSize);
        if (ret != ReturnCodes.OK)
        {
          Log.Error("Tunnel.ReceiveData: buffer size not received!", true);
          return false;
        }

        byte[] buffer = GetDataBuffer(nBufferSize);
        if (buffer == null || buffer.Length < nBufferSize)
        {
          return false;
        }

        int nDataSize;
        ret = streamCommand.Receive(out nDataSize);
        if (ret != ReturnCodes.OK)
        {
          Log.Error("Tunnel.ReceiveData: data size not received!", true);
          return false;
        }

        int nNumOfPackets;
        ret = streamCommand.Receive(out nNumOfPackets);
        if (ret != ReturnCodes.OK)
        {
          Log.Error("Tunnel.ReceiveData: num of packets not received!", true);
          return false;
        }

        //extend timeout
        if (tcpClient.ReceiveTimeout > 0)
          tcpClient.ReceiveTimeout *= 10;

        long iRemainingData = nDataSize;
        int nPacketID = 0;
        while (iRemainingData > 0)
        {
          int nID;
          ret = streamCommand.Receive(out nID);
          if (ret != ReturnCodes.OK)
          {
            Log.Error("Tunnel.ReceiveData: packet ID not received: " + nPacketID +
             " !", true);
            tcpClient.ReceiveTimeout = nTimeOut;
            return false;
          }
          if (nPacketID != nID)
          {
            Log.Error("Tunnel.ReceiveData: Packet ID error:" + nPacketID.ToString(), true);
            tcpClient.ReceiveTimeout = nTimeOut;
            return false;
          }
          if (iRemainingData < nBufferSize)
          {
            nBufferSize = Convert.ToInt32(iRemainingData);
          }
          if (NetworkStreamExtension.Read(ref stream, ref socket, buffer, 0, nBufferSize) != nBufferSize)
          {
            Log.Error("Tunnel.ReceiveData: connection terminated: "
              + tcpClient.Client.RemoteEndPoint.ToString(), true);
            tcpClient.ReceiveTimeout = nTimeOut;
            return false;
          }
          // One dot per packet is logged as progress when Minimal logging is enabled.
          if (Log.Enabled(level))
          {
            Log.Warning(".", level, false);
          }

          // A true result from OnPacketReceived stops the transfer early and returns false without
          // sending any reply.
          if (OnPacketReceived(buffer, nBufferSize, nPacketID))
          {
            tcpClient.ReceiveTimeout = nTimeOut;
            return false;
          }

          iRemainingData -= nBufferSize;
          nPacketID++;

        }

        // reset timeout
        tcpClient.ReceiveTimeout = nTimeOut;

        // send OK command if the job can be finished
        if (OnDataReceived())
        {
          ret = streamCommand.Send(ReturnCodes.OK);
          if (ret != ReturnCodes.OK) return false;
          return ret == ReturnCodes.OK;
        }

        // send error command
        Log.Error("Tunnel.ReceiveData: Reive failed!", true);
        ret = streamCommand.Send(ReturnCodes.error);
        return ret == ReturnCodes.OK;
      }
      catch (System.OutOfMemoryException e)
      {
        String strMessage = "Tunnel.ReceiveData:OutOfMemoryException: ";
        strMessage += e.Message;
        Log.Error(strMessage, true);
        tcpClient.ReceiveTimeout = nTimeOut;
        return false;
      }
      catch (SocketException e)
      {
        String strMessage = "Tunnel.ReceiveData:SocketException: ";
        strMessage += e.Message;
        Log.Error(strMessage, true);
        tcpClient.ReceiveTimeout = nTimeOut;
        return false;
      }
      catch (System.IO.IOException e)
      {
        String strMessage = "Tunnel.ReceiveData:IOException:";
        strMessage += e.Message;
        Log.Error(strMessage, true);
        tcpClient.ReceiveTimeout = nTimeOut;
        return false;
      }
    }


    /// <summary>
    /// Hook for each packet; only the first nBufferSize bytes of buffer are valid and the buffer is
    /// reused for the next packet, so keep a copy if needed. Return true to abort.
    /// </summary>
    protected virtual bool OnPacketReceived(
      byte[] buffer, int nBufferSize, int nPacketID)
    {
      return false;
    }

    /// <summary>
    /// Called after all packets have arrived; returning false, as this base does, makes ReceiveData
    /// send an error reply.
    /// </summary>
    protected virtual bool OnDataReceived()
    {
      return false;
    }


  }
}
