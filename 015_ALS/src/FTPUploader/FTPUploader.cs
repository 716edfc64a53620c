using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;

using BrileVan;

using WebDav;

namespace FTPUploader
{
    /// <summary>
    /// Class for uploading Files to FTP-Server.
    /// </summary>
    public class FTPUploader
    {
        private delegate void IntSetter(int i);
        private delegate void StringSetter(string str);
        private delegate void VoidSetter();

        /// <summary>
        /// Checked only by the FTP upload loop and the WebDAV download loop. It is reset to false
        /// when it takes effect, so the object can be reused.
        /// </summary>
        private bool _stop = false;//soll der Upload gestoppt werden?
        /// <summary>
        /// Datei mit FTP oder WebDAV übertragen
        /// </summary>
        /// <param name="FTPAddress">Adresse des Zielservers</param>
        /// <param name="username">Username für den Zielserver</param>
        /// <param name="password">zugehörings Passwort für den Server</param>
        /// <param name="protocol">"ftp" für FTP, sonst WebDAV</param>
        /// <param name="files">Dictionary mit den zu übertragenden Dateien (key: Pfad auf lokalem System, value: Pfad auf dem Server)</param>
        /// <param name="parent">Das Formular, das den Upload anzeigt</param>
        /// <returns>true wenn die Übertragung erfolgreich war, andernfalls false</returns>
        public bool uploadFiles(string FTPAddress, string username, string password, string protocol, Dictionary<string, string> files, ProgressForm parent)
        {
            // The test ignores case, and anything but "ftp" goes to WebDAV. downloadFiles differs:
            // an unknown protocol there returns false.
            if (protocol.ToLower() == "ftp")
                return uploadFtpFiles(FTPAddress, username, password, files, parent);
            else
                return uploadWebdavFiles(FTPAddress, username, password, files, parent);
        }
        public bool uploadWebdavFiles(string WebDavAddress, string username, string password, Dictionary<string, string> files, ProgressForm parent)
        {

            bool result = true;

            // Speichere aktuelle Sicherheitsparameter
            SecurityProtocolType OriginalConfiguration = ServicePointManager.SecurityProtocol;

            // SecurityProtocol is process-wide, so TLS 1.2 also applies to other requests made
            // meanwhile. Since both catches swallow, the restore after this block always runs.
            try
            {
                // Setze Sicherheitsparameter zu Verbindungsaufbau
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                //mit WebDAV für alle Dateien
                WebDavClientParams Params = new WebDavClientParams();
                Params.BaseAddress = new Uri(WebDavAddress);
                Params.Credentials = new NetworkCredential(username, password);
                using (WebDavClient Client = new WebDavClient(Params))
                {
                    // Only the file name of each value is used, so server subfolders are dropped,
                    // and two entries with the same file name target the same remote path.
                    foreach (KeyValuePair<string, string> entry in files)
                    {
                        //Den Dateipfad im DAV-Laufwerks-Verzeichnis finden
                        string destinationPath = WebDavAddress + "/" + Path.GetFileName(entry.Value);

                        try
                        {
                            //die Datei über das Netzwerkkabel schieben
                            using (FileStream fileStream = File.OpenRead(entry.Key))
                            {
                                // .Result blocks this thread. A faulted task surfaces as
                                // AggregateException in the catch below, and one failed file marks
                                // the result false while the loop goes on.
                                if (!Client.PutFile(destinationPath, fileStream).Result.IsSuccessful)
                                    result = false;
                            }
                        }
                        catch (Exception exc)
                        {
                            Trace.WriteLine(exc);
                            result = false;
                        }
                    }
                }


            }
            catch (Exception)
            {
                // Reached for errors before or around the loop, such as a malformed address in the
                // Uri constructor.
                result = false;
            }

            // Stelle ursprüngliche Sicherheitsparameter wieder her
            ServicePointManager.SecurityProtocol = OriginalConfiguration;

            return result;
        }


        /// <summary>
        /// Upload-Methode für FTP-Server.
        /// </summary>
        /// <param name="FTPAddress">Adresse des FTP-Servers inklusive Zielordner</param>
        /// <param name="username">Benutzer-Account vom FTP-Server</param>
        /// <param name="password">Passwort zum Benutzer-Account</param>
        /// <param name="files">Dictionary mit Füllung Key=Dateipfad auf lokaler Festplatte, Value=Dateipfad auf Zielsystem-Festplatte</param>
        /// <param name="parent">ein Formular mit Prozentanzeige, Sachstandsmeldung, Geschwindigkeit</param>
        /// <returns>true wenn Upload erfolgreich, andernfalls false</returns>
        public bool uploadFtpFiles(string FTPAddress, string username, string password, Dictionary<string, string> files, ProgressForm parent)
        {
            bool result = true;
            //Prozentmeldung
            string info = "";
            long fsize = 0;
            double flenInMb = 0;
            try
            {
                /* Create an FTP Request */
                //mit FTP für alle Dateien
                foreach (KeyValuePair<string, string> entry in files)
                {
                    // One request per file. Only the file name of the value is appended to the
                    // address.
                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(FTPAddress + "/" + Path.GetFileName(entry.Value));
                    /* Log in to the FTP Server with the User Name and Password Provided */
                    ftpRequest.Timeout = 5000;
                    ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                    ICredentials Credential = new System.Net.NetworkCredential(username, password);
                    ftpRequest.Credentials = Credential;
                    // Passive mode and binary transfer avoid an inbound data connection and keep
                    // bytes unchanged.
                    ftpRequest.UsePassive = true;
                    ftpRequest.UseBinary = true;
                    // The control connection is closed after each file instead of being reused.
                    ftpRequest.KeepAlive = false;
                    // A WebProxy without an address means a direct connection, bypassing any
                    // system default proxy.
                    IWebProxy proxy = new System.Net.WebProxy();
                    ftpRequest.Proxy = proxy;
                    /* When in doubt, use these options */

                    FileStream fs = File.OpenRead(entry.Key);
                    // With no form, the transfer runs without any progress output.
                    if (parent != null)
                    {
                        if (parent.isProjectTransfer)
                            switch (Path.GetFileNameWithoutExtension(entry.Key))
                            {
                                case "UPLOADFILE": parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), "Uploading the selected file..."); break;
                                case "INFO":
                                    parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), "Uploading the systeminfo..."); break;
                                case "IMAGE":
                                    parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), "Uploading the screenshot..."); break;
                                default: break;
                            }

                        // The bar maximum is the count of full 4096-byte blocks, while the loop
                        // increments once per read, partial block included. For 10000 bytes the
                        // maximum is 2 and three increments arrive; Increment clamps at Maximum.
                        int px = (int)(fs.Length / 4096);
                        // Whole kilobytes, then megabytes rounded to one place. 3,500,000 bytes
                        // give 3417 KB and 3.3 MB.
                        fsize = fs.Length / 1024;
                        flenInMb = Math.Round((double)fsize / 1024, 1);
                        if (parent.isProjectTransfer)
                            info = "0 MB / " + flenInMb.ToString() + " MB";
                        else
                            info = "0 KB / " + fsize.ToString() + " KB";
                        // This runs on the worker thread, so every control update is queued to the
                        // form's thread with BeginInvoke.
                        parent.Progressbar.BeginInvoke(new IntSetter(parent.SetProgressBarRange), px);
                        parent.Progressbar.BeginInvoke(new IntSetter(parent.SetProgressBarValue), 0);
                        parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), info);
                        if (!parent.isProjectTransfer)
                            parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), JaldaraXP.GetDlgString(7053));

                    }
                    /* Get the Stream of the File in question */
                    //Stream-Object aus dem Request-stream holen
                    Stream s = ftpRequest.GetRequestStream();

                    if (parent != null && !parent.isProjectTransfer)
                        parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), JaldaraXP.GetDlgString(7054));//"Upload läuft"

                    //Hochladen der Datei in 4096Bytes-Blöcken
                    //wird benutzt um einen Sachstandsrückmeldung zu geben
                    byte[] buf = new byte[4096];
                    int tmp;
                    long pos = 0;
                    // tmp is the count actually read, so a short final block writes only those
                    // bytes. Read returns 0 at the end of the file.
                    while ((tmp = fs.Read(buf, 0, buf.Length)) > 0)
                    {
                        s.Write((byte[])buf, (int)0, tmp);
                        pos += tmp;
                        if (parent != null)
                        {
                            parent.Progressbar.BeginInvoke(new IntSetter(parent.IncProgressBar), 1);
                            // 1048576 is 1024 * 1024, matching the units of flenInMb.
                            if (parent.isProjectTransfer)
                                info = Math.Round(pos / 1048576.0, 1).ToString() + " MB / " + flenInMb.ToString() + " MB";
                            else
                                info = ((long)(pos / 1024)).ToString() + " KB / " + fsize.ToString() + " KB";

                            parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), info);
                        }
                        Application.DoEvents();
                        //wird Uploadprozess gestoppt ist hier der Ausstiegspunkt
                        if (_stop)
                        {
                            _stop = false;
                            fs.Close();
                            s.Close();
                            if (parent != null && !parent.isProjectTransfer)
                                parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), JaldaraXP.GetDlgString(6722));//"Upload abgebrochen!"
                            return false;
                        }
                    }

                    /* Resource Cleanup */

                    if (parent != null && !parent.isProjectTransfer)
                        parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), JaldaraXP.GetDlgString(7055));//"Upload fertig"
                    fs.Close();
                    s.Close();
                }

            }
            catch (Exception)
            {
                /* for every exception */
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Datei mit FTP oder WebDAV herunterladen
        /// </summary>
        /// <param name="FTPAddress">Adresse des Zielservers</param>
        /// <param name="username">Username für den Zielserver</param>
        /// <param name="password">zugehörings Passwort für den Server</param>
        /// <param name="protocol">"ftp" oder "webdav"</param>
        /// <param name="files">Dictionary mit den zu übertragenden Dateien (key: Pfad auf dem Server, value: Zielordner auf lokalem System)</param>
        /// <param name="parent">Das Formular, das den Download anzeigt</param>
        /// <returns>true wenn der Download erfolgreich war, andernfalls false</returns>
        public bool downloadFiles(string FTPAddress, string username, string password, string protocol, Dictionary<string, string> files, ProgressForm parent)
        {
            // The comparison ignores case. Only "ftp" and "webdav" are accepted; anything else
            // returns false without a transfer.
            switch (protocol.ToLower())
            {
                case "ftp": return downloadFtpFiles(FTPAddress, username, password, files, parent);
                case "webdav": return downloadWebdavFiles(FTPAddress, username, password, files, parent);
                default: break;
            }
            return false;
        }
        public bool downloadWebdavFiles(string WebDavAddress, string username, string password, Dictionary<string, string> files, ProgressForm parent)
        {
            bool result = true;

            // Speichere aktuelle Sicherheitsparameter
            SecurityProtocolType OriginalConfiguration = ServicePointManager.SecurityProtocol;

            try
            {
                // Setze Sicherheitsparameter zu Verbindungsaufbau
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                //mit WebDAV für alle Dateien
                WebDavClientParams Params = new WebDavClientParams();
                Params.BaseAddress = new Uri(WebDavAddress);
                Params.Credentials = new NetworkCredential(username, password);
                using (WebDavClient Client = new WebDavClient(Params))
                {
                    GetFileParameters Params2 = new GetFileParameters();
                    foreach (KeyValuePair<string, string> entry in files)
                    {

                        // Checked once before each file, so a stop cannot interrupt a file already
                        // downloading.
                        Application.DoEvents();
                        //wird Uploadprozess gestoppt ist hier der Ausstiegspunkt
                        if (_stop)
                        {
                            _stop = false;
                            return false;
                        }
                        //Den Dateipfad im DAV-Laufwerks-Verzeichnis finden
                        string sourcePath = WebDavAddress + "/" + Path.GetFileName(entry.Key);
                        // The value is a folder used as a plain prefix, so it must end with a
                        // directory separator. SetDownloadFolder and the temp path default both
                        // ensure that.
                        string destinationPath = entry.Value + Path.GetFileName(entry.Key);

                        try
                        {
                            //die Datei vom Netzwerkkabel holen
                            var response = Client.GetRawFile(sourcePath, Params2).Result;
                            //gucken ob der Abruf erfolgreich war
                            if (response.IsSuccessful)
                            {
                                Stream stream = response.Stream;
                                try
                                {
                                    //Datei auf der Festplatte anlegen
                                    FileStream file = File.Create(destinationPath);
                                    //Filestream in die File schreiben
                                    stream.CopyTo(file);
                                    file.Close();
                                }
                                catch (Exception)
                                {

                                    result = false;
                                }

                            }
                            else
                                result = false;

                            // Only reached when GetRawFile returned, so the response is released
                            // for both success and failure.
                            response.Dispose();

                        }
                        catch (Exception exc)
                        {
                            Trace.WriteLine(exc);
                            result = false;
                        }
                    }
                }


            }
            catch (Exception)
            {
                result = false;
            }

            // Stelle ursprüngliche Sicherheitsparameter wieder her
            ServicePointManager.SecurityProtocol = OriginalConfiguration;

            return result;
        }
        /// <summary>
        /// Download-Methode für FTP-Server.
        /// </summary>
        /// <param name="FTPAddress">Adresse des FTP-Servers inklusive Quellordner</param>
        /// <param name="username">Benutzer-Account vom FTP-Server</param>
        /// <param name="password">Passwort zum Benutzer-Account</param>
        /// <param name="files">Dictionary mit Füllung Key=Dateipfad auf dem Server, Value=Zielordner auf lokaler Festplatte</param>
        /// <param name="parent">ein Formular mit Prozentanzeige, Sachstandsmeldung, Geschwindigkeit</param>
        /// <returns>true wenn Download erfolgreich, andernfalls falsch</returns>
        public bool downloadFtpFiles(string FTPAddress, string username, string password, Dictionary<string, string> files, ProgressForm parent)
        {
            bool result = true;
            try
            {
                //mit FTP für alle Dateien
                foreach (KeyValuePair<string, string> entry in files)
                {
                    /* Create an FTP Request */
                    FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(FTPAddress + "/" + Path.GetFileName(entry.Key));
                    /* Log in to the FTP Server with the User Name and Password Provided */
                    ftpRequest.Timeout = 5000;
                    ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                    ICredentials Credential = new System.Net.NetworkCredential(username, password);
                    ftpRequest.Credentials = Credential;
                    ftpRequest.UsePassive = true;
                    ftpRequest.UseBinary = true;
                    ftpRequest.KeepAlive = false;
                    IWebProxy proxy = new System.Net.WebProxy();
                    ftpRequest.Proxy = proxy;

                    /* Response-Objekt holen */
                    FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                    /* Get the Stream returned from the response */
                    Stream ftpStream = ftpResponse.GetResponseStream();
                    // A local write error marks the result false and moves on to the next file. A
                    // network error from GetResponse goes to the outer catch and ends the whole
                    // loop.
                    try
                    {
                        //Datei auf der Festplatte anlegen
                        FileStream file = File.Create(entry.Value + Path.GetFileName(entry.Key));
                        //Filestream in die File schreiben
                        ftpStream.CopyTo(file);

                        file.Close();
                    }
                    catch (Exception)
                    {

                        result = false;
                    }

                    ftpResponse.Close();

                }

            }
            catch (Exception)
            {
                /* for every exception */
                result = false;
            }

            return result;
        }
        


        /// <summary>
        /// Laufenden Transfer abbrechen. Die Übertragungsschleife prüft das Flag und steigt aus.
        /// </summary>
        public void Stop()
        {
            // Only sets the flag. The running loop notices it at its next check.
            _stop = true;
        }
    }
}
