/*
 * Uploads one local file to an FTP address with the given credentials, as a binary transfer with
 * keep-alive off, copying it to the request stream in 4 KB chunks. It returns true once the whole
 * file is written and false when any exception is raised. Either outcome is logged, and IO errors
 * are logged under a different prefix from other errors.
 */
using System;
using System.IO;
using System.Net;

namespace ALS.Net
{
    public class FTP
    {
        public static bool Upload(string strAddress, string strUserName, string strPassword, string strLocalPath, bool bUsePassiveMode = true)
        {
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(strAddress);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(strUserName, strPassword);
                request.UsePassive = bUsePassiveMode;  // PASV Trace observed 
                request.UseBinary = true;
                request.KeepAlive = false;

                using (var fs = File.OpenRead(strLocalPath))
                {
                    // The local file is opened before the request stream, so a missing or
                    // unreadable local file fails before any FTP connection is made.
                    Stream requestStream = request.GetRequestStream();
                    var buffer = new byte[1024 * 4];
                    int bytesRead;
                    long totalBytesRead = 0;
                    while ((bytesRead = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        requestStream.Write(buffer, 0, bytesRead);
                        totalBytesRead += bytesRead;
                    }
                    fs.Close();
                    requestStream.Close();
                    IO.Log.Warning("File uploaded to: " + strAddress, IO.Log.Level.Normal, true);
                }

                return true;
            }
            catch (IOException ex)
            {
                IO.Log.Error("FTP.Upload IOException: " + ex.Message, true);
                return false;
            }
            catch (Exception ex)
            {
                IO.Log.Error("FTP.Upload Exception: " + ex.Message, true);
                return false;
            }
        }
    }
}
