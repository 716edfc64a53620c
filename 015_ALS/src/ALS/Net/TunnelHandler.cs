/*
 * Routes each incoming connection to a tunnel kept in a static table keyed by connection ID. The
 * wire order is connection ID, then type, then the tunnel name that Tunnel.OnConnected reads.
 */
using System;
using System.Collections.Generic;
using ALS.IO;

namespace ALS.Net
{
  static class TunnelHandler
  {
    static Dictionary<string, Tunnel> _Tunnels = new Dictionary<string, Tunnel>();

    static public void OnNewConnection(StreamCommand command)
    {
      String strConnectionID;
      if (command.Receive(out strConnectionID) != ReturnCodes.OK)
      {
        command.TcpClient.Close();
        Log.Error("TunnelHandler.OnNewConnection: Connection ID not received!", true);
        return;
      }
      String strConnectionType;
      if (command.Receive(out strConnectionType) != ReturnCodes.OK)
      {
        command.TcpClient.Close();
        Log.Error("TunnelHandler.OnNewConnection: Connection type not received!", true);
        return;
      }
      Tunnel tunnel;
      // A known ID reuses its tunnel whatever type is sent now; an unknown ID gets a tunnel only
      // for the type "DataTunnel", and any other type leaves tunnel null so the connection is
      // closed below.
      lock (_Tunnels)
      {
        // New tunnels are stored in _Tunnels, so a known connection ID reuses its tunnel.
        if (_Tunnels.TryGetValue(strConnectionID, out tunnel)) { }
        else
          if (strConnectionType == "DataTunnel")
          {
            tunnel = new DataTunnel();
            _Tunnels.Add(strConnectionID, tunnel);
          }
      }

      if (tunnel == null)
      {
        Log.Error("TunnelHandler.OnNewConnection: Unknown tunnel type: "
          + strConnectionType, true);
        command.TcpClient.Close();
        return;
      }

      // Called outside the lock, so a slow name read does not hold up other connections.
      tunnel.OnConnected(command, strConnectionID);
    }
  }
}
