/*
 * Tunnel subtype that TunnelHandler creates for "DataTunnel" connections.
 */
namespace ALS.Net
{
  class DataTunnel : Tunnel
  {

  }
}
