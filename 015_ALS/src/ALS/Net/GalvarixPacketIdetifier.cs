/*
 * Checks and sends a fixed 30-byte ASCII identifier at the start of a network connection. Send
 * writes the identifier string raw to the stream. Receive reads exactly that many bytes back and
 * compares them to the same constant, so both ends must use the same value. Both methods turn
 * socket and I/O exceptions into return codes instead of throwing.
 */
using System;
using System.Text;

using System.Net.Sockets;
using ALS.IO;
using ALS.Extensions;

namespace ALS.Net
{
    /// <summary>
    /// ID: Galvarix packet v 1.0 YYYYMMDD
    /// 29 bytes
    /// </summary>
    public class GalvarixPacketIdetifier
    {
        /// <summary>
        /// The values are explicit. GetID treats only DataQueue specially, and Command falls to the
        /// default branch.
        /// </summary>
        public enum ConnectionType
        {
            Command = 23, 
            DataQueue = 10
        }

        /// <summary>
        /// The full identifier is exactly 30 ASCII characters, which matches _Length. Receive reads
        /// that fixed number of bytes.
        /// </summary>
        private const string _ID = "Galvarix packet v 1.0 20110323";
        private const string _IDBase = "Galvarix packet v 1.0 ";
        private const string _ID10 = "20110323";
        private const string _ID11 = "110609";
        private const int _Length = 30;

        public static string ID
        {
            get 
            {
                return _ID;
            }
        }

        /// <summary>
        /// Builds a per-type identifier from the shared prefix. DataQueue gets _ID11 followed by
        /// the enum name, because concatenating an enum uses its name, so the result ends in
        /// "DataQueue". Every other type gets _ID10. Send and Receive use _ID, not this.
        /// </summary>
        static private string
            GetID(ConnectionType type)
        {
            string idID = _IDBase;
            switch(type)
            {
                default:
                    idID += _ID10;
                    break;
                case ConnectionType.DataQueue:
                    idID += _ID11+type;
                    break;
            }
            return idID;
        }

        static public ReturnCodes Receive(NetworkStream stream, Socket sock)
        {
            try
            {
                byte[] IDBytes = new byte[_Length];

               // Any count other than 30 is reported as a terminated connection, so a partly
               // filled buffer is never compared.
               if (_Length != NetworkStreamExtension.Read(ref stream, ref sock, IDBytes, 0, _Length))
               {
                  return ReturnCodes.connection_terminated;
               }

                string strID = Encoding.ASCII.GetString(IDBytes, 0, _Length);
                // Exact, case-sensitive match against the whole constant; any other 30 bytes
                // reject the connection as unknown.
                if (_ID == strID)
                {
                    Log.Warning("Valid packet detected...", Log.Level.Minimal);
                    return ReturnCodes.OK;
                }
                Log.Error("Invalid packet detected...");
                return ReturnCodes.unknown_connection;
            }
            catch (System.Net.Sockets.SocketException socketException)
            {
                string msg = "GalvarixPacketIdentifier:Receive:SocketException:";
                msg += socketException.Message;
                Log.Error(msg);
                return ReturnCodes.error;
            }
            catch (System.IO.IOException ioException)
            {
                // I/O failures map to connection_terminated, while the socket exception above maps
                // to the generic error code.
                string msg = "GalvarixPacketIdentifier:Receive:IOException:";
                msg += ioException.Message;
                Log.Error(msg);
                return ReturnCodes.connection_terminated;
            }
        }

        /// <summary>
        /// Writes the identifier with no length prefix or terminator, so the receiver relies on its
        /// fixed length.
        /// </summary>
        static public ReturnCodes Send( NetworkStream stream )
        {
            try
            {
                Byte[] IDBytes = Encoding.ASCII.GetBytes(_ID);
                stream.Write(IDBytes, 0, IDBytes.Length);
                return ReturnCodes.OK;
            }
            catch (System.Net.Sockets.SocketException socketException)
            {
                string msg = "GalvarixPacketIdentifier:Send:SocketException: ";
                msg += socketException.Message;
                Log.Error(msg);
                return ReturnCodes.error;
            }
            catch (System.IO.IOException ioException)
            {
                string msg = "GalvarixPacketIdentifier:Send:IOException:";
                msg += ioException.Message;
                Log.Error(msg);
                return ReturnCodes.connection_terminated;
            }
        }
    }
}
