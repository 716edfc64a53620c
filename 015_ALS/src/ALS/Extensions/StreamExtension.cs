using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ALS.Extensions
{
    /// <summary>
    /// Helper routines for streams.
    /// </summary>
    public static class StreamExtension
    {
        /// <summary>
        /// This routine copies the contents of the source stream to the output stream. NOTE: No status is returned; one should do parameter 
        /// validation before call and include a try/catch block of their own.
        /// </summary>
        /// <param name="theSource"></param>
        /// <param name="output"></param>
        public static void CopyToStream(Stream theSource, Stream output)
        {
            // A 32 KB buffer is reused for every chunk, so memory use stays fixed however long the
            // source is.
            var buffer = new byte[32768];
            while (true)
            {
                int read = theSource.Read(buffer, 0, buffer.Length);
                // A read of zero marks the end of the source stream; the output is neither flushed
                // nor closed here.
                if (read <= 0)
                    return;
                output.Write(buffer, 0, read);
            }
        }

    }

    /// <summary>
    /// This class extends a NetworkStream with some functionality.
    /// </summary>
    public static class NetworkStreamExtension
    {
        /// <summary>
        /// This will read from the stream until size bytes are read, the connection drops or the receive timeout elapses.
        /// Returns the offset after the last byte read.
        /// </summary>
        /// <param name="theNetworkStream"></param>
        /// <param name="sock"></param>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static int Read(ref NetworkStream theNetworkStream, ref Socket sock, byte[] buffer, int offset, int size)
        {
            // offset is both the write position in buffer and the return value, so a result equal
            // to the starting offset plus size means a full read. Example: offset 10 and size 4
            // give 14 on success.
            int bytesRead = 0;
            int bytesLeft = size;
            System.DateTime timer = System.DateTime.Now;
            do
            {
                if (theNetworkStream.DataAvailable)
                {
                    bytesRead = theNetworkStream.Read(buffer, offset, bytesLeft);
                    // Update our DataAvailable timeout timer
                    if (0 < bytesRead)
                    {
                        // Each read that delivers data restarts the timeout clock, so the timeout
                        // bounds a pause, not the whole transfer.
                        timer = System.DateTime.Now;
                    }
                }
                else // Data is not ready. Check for valid connection and timeout error.
                {
                    // A socket that is no longer connected ends the read early, and the caller
                    // sees a short offset. Connected does not see the peer close: a socket that
                    // polls readable with nothing to read has been closed by the peer.
                    if (!sock.Connected || (sock.Poll(0, SelectMode.SelectRead) && sock.Available == 0))
                        return offset;

                    bytesRead = 0;
                    // ReceiveTimeout is in milliseconds; 0 means no timeout.
                    if (sock.ReceiveTimeout > 0 && (System.DateTime.Now - timer).TotalMilliseconds > sock.ReceiveTimeout)
                    {
                        return offset; // timeout
                    }
                    Thread.Sleep(20);
                }

                // After a timed-out or empty poll bytesRead is 0, so the counters stay where they
                // are.
                bytesLeft -= bytesRead;
                offset += bytesRead;
            } while (bytesLeft > 0);
                // Terminates loop when all bytes are read or error is returned.

            return offset; //success
        }
    }
}
