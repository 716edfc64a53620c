/*
 * Collects a project file, contact details and a problem description, then uploads the file and a
 * description text to an FTP server and reports the result. The constructor restores the contact
 * fields from the per-user registry, runs an external tool to learn the serial number and project
 * path (falling back to a license file and the registry), then shows the file's size and save
 * time. The start button checks the inputs, saves the contact fields and builds the description
 * from the form and WMI system data. StartUpload then creates the serial and per-day folders,
 * starts the FtpProgress worker on a temp copy of the project and sends the description file
 * itself. The completion handler deletes the copy, sends an HTTP notification and closes the form;
 * myUploadFile, myALSerial, uploadProgress and uploadCanceled carry state between these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Net;
using Microsoft.Win32;
using System.Management;
using System.Xml;
using System.Xml.XPath;


namespace UploadProjectCSharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Default product version used to build the per-user registry key paths; a non-blank
        /// constructor argument replaces it.
        /// </summary>
        string myALVersion = "2012";
        /// <summary>
        /// Names the top-level server folder and goes into the notification; GetALSerialNumber
        /// returns the same placeholder when it finds nothing.
        /// </summary>
        string myALSerial = "UnknownSerial";

        /// <summary>
        /// Full path of the project to upload, set by GetALData or the file dialog and read by
        /// nearly every other method.
        /// </summary>
        string myUploadFile;
        /// <summary>
        /// Built by PrepareDescriptionString just before the upload; it is written to the
        /// description file and shown again in the completion message.
        /// </summary>
        string myDescription;
        /// <summary>
        /// Product details from GetALData, appended into the description text.
        /// </summary>
        string myALData = "";

        /// <summary>
        /// Null until the first upload; IsBusy on it tells the button and closing handlers whether
        /// a transfer is running.
        /// </summary>
        FtpProgress uploadProgress;
        /// <summary>
        /// Once set, the progress and completion handlers ignore the worker's later events, so a
        /// reset UI is not overwritten.
        /// </summary>
        bool uploadCanceled = false;

        public Form1( string alVersion = "" )
        {
            if ( !string.IsNullOrWhiteSpace( alVersion ) )
            {
                myALVersion = alVersion;
            }
            // Controls must exist before LoadUserData writes into them and before UpdateFileInfo
            // fills the file fields.
            InitializeComponent();
            LoadUserData();
            // Sets myUploadFile and the serial; UpdateFileInfo below reads that path, so this call
            // has to come first.
            GetALData();
            // May warn the user when no existing project file can be found.
            GetCurrentProject();
            UpdateFileInfo();
        }

        /// <summary>
        /// Fills the name, size and last-save fields from myUploadFile and does nothing if the file
        /// is missing. With CheckSaveTime true, as at startup, a file last written over an hour ago
        /// triggers a prompt to save it first; the file dialog passes false.
        /// </summary>
        private void UpdateFileInfo( bool CheckSaveTime = true )
        {
            if ( !File.Exists( myUploadFile ) )
            {
                return;
            }

            DateTime saveDate = new FileInfo( myUploadFile ).LastWriteTime;
            // Compares against now minus one hour, so a file written 90 minutes ago gets the
            // prompt and one written 30 minutes ago does not.
            if ( saveDate < DateTime.Now.Subtract( new TimeSpan( 1,0,0 ) ) )
            {
                if ( CheckSaveTime )
                {
                    MessageBox.Show( text:    "Das Projekt wurde zuletzt vor über einer Stunde gespeichert.\nBitte speichern Sie das Projekt jetzt in JaldaRa.XP und bestätigen diesen Dialog anschließend mit \"OK\"",
                                     caption: "Projekt veraltet",
                                     buttons: MessageBoxButtons.OK,
                                     icon:    MessageBoxIcon.Asterisk );
                }
            }

            // Reuses the checkbox handler so the name box shows the full path or just the file
            // name, matching the checkbox.
            cbShowPath_CheckedChanged( null, null );

            double fileSize = new FileInfo( myUploadFile ).Length;
            // Converts bytes to megabytes: 3,145,728 / 1024 / 1024 = 3.00, shown with two
            // decimals.
            fileSize = fileSize / 1024 / 1024;
            tbFileSize.Text = string.Format( "{0:f2}", fileSize );

            // Read again after the prompt, so a save made while the message box was open shows the
            // new time.
            saveDate = new FileInfo( myUploadFile ).LastWriteTime;
            tbLastSave.Text = saveDate.ToString();
        }

        /// <summary>
        /// Returns myUploadFile if that file exists, otherwise the path stored under the
        /// version-specific registry key if that file exists, otherwise null.
        /// </summary>
        private string GetCurrentProject()
        {
            string fn = "";
            string retString = "";

            if ( File.Exists( myUploadFile ) )
            {
                fn = myUploadFile;
            }
            else
            {
                var key = Registry.CurrentUser.OpenSubKey( $"SOFTWARE\\GalvaRix\\JaldaRa.XP{myALVersion}\\Environment Params" );
                // The null-conditional chain turns a missing key or value into an empty string
                // instead of throwing.
                fn = key?.GetValue( name:         "CurrentProject",
                                    defaultValue: "" )?.ToString() ?? "";

            }

            if ( File.Exists( fn ) )
            {
                retString = fn;
                return retString;
            }
            else
            {
                // The registry names a file that does not exist: the message suggests saving the
                // project first.
                if ( !string.IsNullOrWhiteSpace( fn ) )
                {
                    MessageBox.Show( text:    "Projektdatei existiert nicht!\n\nEvtl. müssen Sie das Projekt erst speichern.",
                                     caption: "Kein aktuelles Projekt vorhanden",
                                     buttons: MessageBoxButtons.OK,
                                     icon:    MessageBoxIcon.Hand );
                    return null;
                }

                // Neither the registry nor myUploadFile gives any path.
                if ( string.IsNullOrWhiteSpace( myUploadFile ) )
                {
                    MessageBox.Show( text:    "Aktuelle Projektdatei wurde nicht gefunden!\nEvtl. müssen Sie das Projekt erst speichern.",
                                     caption: "Kein aktuelles Projekt vorhanden",
                                     buttons: MessageBoxButtons.OK,
                                     icon:    MessageBoxIcon.Hand );
                    return null;
                }
            }
            // Reached when the registry is empty but myUploadFile names a missing file: null is
            // returned without a message.
            return null;
        }

        /// <summary>
        /// Stores the contact fields under HKCU\SOFTWARE\GalvaRix\Uploader so they can be filled in
        /// again on the next start. Write failures are ignored.
        /// </summary>
        private void SaveUserData()
        {
            // Opened writable because CreateSubKey and the later SetValue calls need write access.
            var key = Registry.CurrentUser.OpenSubKey( @"SOFTWARE\GalvaRix", true );
            key.CreateSubKey( @"Uploader" );
            key = key.OpenSubKey( @"Uploader", true );

            try
            {
                key.SetValue( @"Company", tbCompany.Text );
                key.SetValue( @"UserName", tbName.Text );
                key.SetValue( @"EMail", tbEmail.Text );
                key.SetValue( @"Phone", tbPhone.Text );
            }
            catch { }
        }

        /// <summary>
        /// Fills the four contact boxes from the subkey SaveUserData writes; missing values give
        /// empty text, and an error stops filling at the value that failed.
        /// </summary>
        private void LoadUserData()
        {
            var key = Registry.CurrentUser.OpenSubKey( @"SOFTWARE\GalvaRix", true );
            // Creates the subkey on first run so that reopening it below finds a key.
            key.CreateSubKey( @"Uploader" );
            key = key.OpenSubKey( @"Uploader", true );

            try
            {
                tbCompany.Text = key.GetValue( @"Company", "" ).ToString();
                tbName.Text = key.GetValue( @"UserName", "" ).ToString();
                tbEmail.Text = key.GetValue( @"EMail", "" ).ToString();
                tbPhone.Text = key.GetValue( @"Phone", "" ).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Builds the plain-text description in a fixed order: header, time, contact fields, path,
        /// last save time, product data, the user's text between marker lines, then OS, graphics
        /// and CPU data. Each part that can fail has its own try, so a failure adds a note instead
        /// of aborting the whole text.
        /// </summary>
        private string PrepareDescriptionString()
        {
            string retString = "JaldaRa.XP Project Upload:\n";

            retString += "\nDatum: " + DateTime.Now.ToString();
            retString += "\nFirma: " + tbCompany.Text;
            retString += "\nBenutzer: " + tbName.Text;
            retString += "\nEmail: " + tbEmail.Text;
            retString += "\nTelefon: " + tbPhone.Text;
            retString += "\nOriginal Dateiname: " + myUploadFile;
            retString += "\nzuletzt gespeichert: ";
            // Guarded because myUploadFile may be null or invalid; the text then records a note in
            // place of the time.
            try
            {
                retString += new FileInfo( myUploadFile ).LastWriteTime.ToString();
            }
            catch
            {
                retString += "couldn't get LastWriteTime";
            }
            retString += myALData;

            retString += "\n\n-----------------Beschreibung-------------------\n";
            retString += tbDescription.Text;

            retString += "\n-----------------Beschreibung-------------------\n";
            retString += "\nSystem Info:\n";
            retString += "\nBetriebssystem: ";
            try
            {
                retString += Environment.OSVersion.ToString();
                // Adds the bitness after the version string, for example " - 64bit".
                retString += Environment.Is64BitOperatingSystem ? " - 64bit\n" : " - 32bit\n";
            }
            catch
            {
                retString += "couldn't get OSVersion";
            }
            try
            {
                var os = new ManagementObjectSearcher( "select * from Win32_OperatingSystem" );

                // Only the first operating system entry is used, because of the break.
                foreach ( ManagementObject os_type in os.Get() )
                {
                    retString += "\nBetriebssystem Name: " + os_type["Caption"].ToString() + Environment.NewLine;
                    break;
                }

                ManagementObjectSearcher vc = new ManagementObjectSearcher( "select * from Win32_VideoController" );
                // Every graphics adapter is listed, not just the first.
                foreach ( ManagementObject virtualControllerResource in vc.Get() )
                {
                    retString += "\nGrafik: " + virtualControllerResource [ "Name" ].ToString();
                    retString += "\nTreiber Version: " + virtualControllerResource [ "DriverVersion" ].ToString();
                    retString += "\nTreiber Datum: " + virtualControllerResource [ "DriverDate" ].ToString();
                    retString += "\nVideo Mode: " + virtualControllerResource [ "VideoModeDescription" ].ToString();
                }

                ManagementObjectSearcher cpu = new ManagementObjectSearcher( "select * from Win32_Processor" );
                // Only the first processor is reported, because of the break.
                foreach ( ManagementObject cpuResource in cpu.Get() )
                {
                    retString += "\n\nCPU: " + cpuResource [ "Name" ].ToString();
                    retString += "\nCores: " + cpuResource [ "NumberOfCores" ].ToString();
                    retString += "\nThreads: " + cpuResource [ "NumberOfLogicalProcessors" ].ToString();
                    retString += "\nMax Speed: " + cpuResource [ "MaxClockSpeed" ].ToString();

                    break;
                }
            }
            catch
            {
                // A null WMI property makes ToString throw and lands here; text already added
                // stays, and the remaining WMI lines are skipped.
                retString += "\nCouldn't get System Information!";
            }
            return retString;
        }

        /// <summary>
        /// Initial folder for the file dialog: the DRAWINGDIR value under the version-specific
        /// registry key, or, if the key or value is missing, a folder under the user's documents.
        /// </summary>
        private string GetDefaultProjectPath()
        {
            var retString = "";
            try
            {
                var key = Registry.CurrentUser.OpenSubKey( $"SOFTWARE\\GalvaRix\\JaldaRa.XP{myALVersion}\\Environment Params" );
                retString = key.GetValue( "DRAWINGDIR" ).ToString();
            }
            catch
            {
                retString = Environment.GetFolderPath( Environment.SpecialFolder.Personal ) + $"JaldaRa.XP {myALVersion} Projekte";
            }
            return retString;
        }

        /// <summary>
        /// Runs an external tool that exports project properties as XML into a temp file, waits for
        /// it, then reads the serial, project path, product name, license type and version
        /// attributes. If loading or any lookup fails, the serial comes from the license file and
        /// the path from GetCurrentProject.
        /// </summary>
        private void GetALData()
        {
            // Creates an empty file with a unique name; the finally block deletes it whether or
            // not parsing succeeded.
            string tmpOutputFile = System.IO.Path.GetTempFileName();

            Process proc = new Process();

            proc.StartInfo.FileName = "ShowIds.exe";
            proc.StartInfo.Arguments = "-e \"systemdialog xml Layer; \"" + tmpOutputFile + "\"\"";
            proc.StartInfo.UseShellExecute = false;
            proc.Start();
            // Blocks the UI thread until the tool exits, because the XML must be complete before
            // it is loaded.
            proc.WaitForExit();

            XmlDocument xmldoc = new XmlDocument();

            // Cleared before appending; lines added before a failure below stay in it.
            myALData = "";
            try
            {
                xmldoc.Load( tmpOutputFile );

                XPathNavigator xpnav = xmldoc.CreateNavigator();

                // A missing attribute makes SelectSingleNode return null, so .Value throws and the
                // fallback in the catch runs.
                myALData += "\nJaldaRa.XP Serial: " + xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@SerialNumber" ).Value;
                myALSerial = xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@SerialNumber" ).Value;
                myUploadFile = xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@ProjName" ).Value;
                myALData += "\nJaldaRa.XP Name: " + xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@ProductName" ).Value;
                myALData += " - " + xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@LicenseType" ).Value;
                myALData += "\nJaldaRa.XP Version: " + xpnav.SelectSingleNode( "JaldaRaXP/ProjectProperties/@ProductVersion" ).Value;
            }
            catch
            {
                myALData += "\nJaldaRa.XP Serial: " + GetALSerialNumber();
                myALSerial = GetALSerialNumber();
                // The fallback lookup may show a message and may return null.
                myUploadFile = GetCurrentProject();
            }
            finally
            {
                System.IO.File.Delete( tmpOutputFile );
            }
        }

        /// <summary>
        /// Reads the ActualPassword element from the key file in the common application data
        /// folder; any load or lookup failure returns the placeholder serial.
        /// </summary>
        private string GetALSerialNumber()
        {
            string retString;
            try
            {
                string proDataPath = Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) + @"\GalvaRix\JaldaRaXP2013\Support\";
                string licenseFileName = "JaldaRaXP2013.key";

                string licenseFileFullName = proDataPath + licenseFileName;
                XmlDocument xmld = new XmlDocument();

                xmld.Load( licenseFileFullName );

                XPathNavigator xpn = xmld.CreateNavigator();
                retString = xpn.SelectSingleNode( "JaldaRaXP_passwords/ActualPassword" ).Value;
            }
            catch
            {
                retString = "UnknownSerial";
            }
            return retString;
        }

        /// <summary>
        /// Sends an FTP MKD for the path relative to the server root. Errors are swallowed, so an
        /// existing folder does not count as a failure.
        /// </summary>
        private static void CreateDirectoryOnFTP( string newDirectory )
        {
            string serverURL = Properties.Resources.ServerURL;
            if ( !serverURL.ToLower().StartsWith( "ftp://" ) )
            {
                serverURL = "ftp://" + serverURL;
            }

            FtpWebRequest ftpRequest = ( FtpWebRequest )WebRequest.Create( serverURL + "/" + newDirectory );
            ftpRequest.Credentials = new NetworkCredential( Properties.Resources.ServerUser,
                                                            Properties.Resources.ServerPWD );
            ftpRequest.UsePassive = true;
            ftpRequest.UseBinary = true;
            ftpRequest.KeepAlive = false;
            ftpRequest.Proxy = null;

            ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
            try
            {
                FtpWebResponse response = ( FtpWebResponse )ftpRequest.GetResponse();
            }
            catch { } // already exists most probably
        }

        /// <summary>
        /// Copies the project to the temp folder, creates the folders, starts the FtpProgress
        /// worker on the copy, then uploads the description file synchronously while the worker
        /// runs. Returns an empty string on success or an error message; the worker's own result
        /// arrives in uploadProgress_RunWorkerCompleted.
        /// </summary>
        private string StartUpload()
        {
            if ( !File.Exists( myUploadFile ) )
            {
                return "Das Projekt wurde nicht gefunden!";
            }

            // The worker uploads this copy, not the original; the completion handler rebuilds the
            // same path to delete it.
            string tmpUploadFile = Path.Combine( Path.GetTempPath(), Path.GetFileName( myUploadFile ) );
            if ( File.Exists( tmpUploadFile ) ) File.Delete( tmpUploadFile );

            File.Copy( myUploadFile, tmpUploadFile, true );

            // Both buttons are disabled while the folders are created, so neither can be pressed
            // during those blocking calls.
            btStartUpload.Enabled = false;
            btCancel.Enabled = false;
            lProgressValue.Text = "Verbinde zu Server";
            pbUpload.Value = 0;
            // Repaints now, because the FTP calls below block the UI thread and no paint messages
            // would run.
            Refresh();

            string ftpDir = myALSerial;
            CreateDirectoryOnFTP( ftpDir );

            pbUpload.Value = 50;
            Refresh();

            // yyMMdd gives six digits (year, month, day), so uploads land in one folder per day
            // below the serial folder.
            ftpDir += '/' + DateTime.Now.ToString( "yyMMdd" );
            CreateDirectoryOnFTP( ftpDir );

            pbUpload.Value = 100;
            Refresh();

            FtpSettings settings = new FtpSettings();
            settings.Host = Properties.Resources.ServerURL;
            settings.Port = 21;
            settings.Username = Properties.Resources.ServerUser;
            settings.Password = Properties.Resources.ServerPWD;
            settings.Passive = true;
            settings.TargetFolder = ftpDir;

            settings.SourceFile = tmpUploadFile;

            uploadProgress = new FtpProgress();
            uploadProgress.ProgressChanged += uploadProgress_ProgressChanged;
            uploadProgress.RunWorkerCompleted += uploadProgress_RunWorkerCompleted;

            uploadProgress.RunWorkerAsync( settings );

            // Reset for this run; a cancel left over from an earlier run would otherwise hide this
            // run's progress and completion.
            uploadCanceled = false;

            // The same button now cancels; btStartUpload_Click checks IsBusy to decide which
            // action a click means.
            btStartUpload.Text = "Upload abbrechen";
            btStartUpload.Enabled = true;

            // The description file takes the project's base name, so "Plant.pro" becomes
            // "Plant.txt" in the temp folder.
            string tempDescriptionFile = System.IO.Path.GetTempPath() + Path.GetFileNameWithoutExtension( myUploadFile ) + ".txt";
            System.IO.File.WriteAllText( tempDescriptionFile, myDescription );

            #region upload description

            var request = ( FtpWebRequest )WebRequest.Create( "ftp://" + settings.Host + "/" + settings.TargetFolder + "/" + Path.GetFileName( tempDescriptionFile ) );
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential( settings.Username, settings.Password );
            request.UsePassive = true;
            request.Proxy = null;

            try
            {
                Stream reqStream = request.GetRequestStream();
                FileStream fileStream = System.IO.File.OpenRead( tempDescriptionFile );

                // Copies in 1024-byte chunks; the last Read returns 0, writes nothing, and ends
                // the loop.
                int buffLength = 1024;
                byte [ ] buff = new byte [ buffLength ];
                int bytesRead = 0;
                do
                {
                    bytesRead = fileStream.Read( buff, 0, buffLength );
                    reqStream.Write( buff, 0, bytesRead );

                } while ( bytesRead != 0 );

                fileStream.Close();
                System.IO.File.Delete( tempDescriptionFile );

                reqStream.Close();
            }
            catch ( Exception ex )
            {
                // Makes the completion handler skip the notification and the closing; the caller
                // shows this message instead.
                uploadCanceled = true;
                return ex.Message;
            }
            return "";
            #endregion
        }

        /// <summary>
        /// Deletes the temp copy first in every case and then stops if the upload was cancelled. On
        /// a worker error it resets the UI and shows the message; otherwise it sends the HTTP
        /// notification, reports whether that worked and closes the form.
        /// </summary>
        private void uploadProgress_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if ( File.Exists( Path.Combine( Path.GetTempPath(), Path.GetFileName( myUploadFile ) ) ) )
            {
                File.Delete( Path.Combine( Path.GetTempPath(), Path.GetFileName( myUploadFile ) ) );
            }
            if ( uploadCanceled )
            {
                return;
            }
            if ( e.Error != null )
            {
                btStartUpload.Text = "Upload starten";
                btCancel.Enabled = true;
                lProgressValue.Text = "Fehler beim Upload";
                pbUpload.Value = 0;
                MessageBox.Show(  text: "Beim Upload ist folgender Fehler aufgetreten;\n\n" +
                                        e.Error.Message + "\n\n" +
                                        "Bitte kontaktieren Sie den PRISATRO Support direkt.",
                                  caption: "Fehler beim Upload",
                                  buttons: MessageBoxButtons.OK,
                                  icon: MessageBoxIcon.Hand );
                return;
            }

            bool notificationSent = true;
            try
            {
                string url_f = "http://static.upload-notify.example/scripts/prjUpload.php?serial={0}&email={1}&username={2}&filename={3}";
                // EscapeDataString keeps spaces and ampersands in names from breaking the query,
                // for example "A & B" becomes "A%20%26%20B".
                WebRequest wr_req = WebRequest.Create( string.Format( url_f,
                                                                      Uri.EscapeDataString( myALSerial ?? "" ),
                                                                      Uri.EscapeDataString( tbEmail.Text ),
                                                                      Uri.EscapeDataString( tbName.Text + " (" + tbCompany.Text + ")" ),
                                                                      Uri.EscapeDataString( Path.GetFileName( myUploadFile ) ?? "" ) ) );
                WebResponse wr_resp = wr_req.GetResponse();
                // Any status other than 200 OK, or any exception, counts as a failed notification.
                if ( ( ( HttpWebResponse )wr_resp ).StatusCode != HttpStatusCode.OK )
                    notificationSent = false;
            }
            catch
            {
                notificationSent = false;
            }
            if ( notificationSent )
            {
                MessageBox.Show(  text: "Upload abgeschlossen.\n" +
                                        "PRISATRO Support wird mit den folgenden Daten benachrichtigt:\n\n" +
                                        myDescription +
                                        "\n\n\nDas Programm wird sich nun beenden.",
                                 caption: "Upload abgeschlossen",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
            }
            else
            {
                MessageBox.Show(  text: "Das PRISATRO Support Team konnte leider nicht automatisch benachrichtigt werden.\n" +
                                        "Bitte schreiben Sie eine Mail an den PRISATRO Support (support@support-desk.example) oder " +
                                        "rufen Sie unter folgender Telefonnummer +43 000 00000 00 an.",
                                 caption: "Benachrichtigung fehlgeschlagen!",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Hand );
            }
            // Closes whether or not the notification succeeded.
            Close();
        }

        /// <summary>
        /// Shows the worker's state text and clamps the percentage to the bar's maximum, since the
        /// progress bar throws on a value above Maximum.
        /// </summary>
        private void uploadProgress_ProgressChanged( object sender, ProgressChangedEventArgs e )
        {
            if ( !uploadCanceled )
            {
                lProgressValue.Text = e.UserState.ToString();
                pbUpload.Value = Math.Min( pbUpload.Maximum, e.ProgressPercentage );
            }
        }

        /// <summary>
        /// Opens in the default project folder with a .pro filter; the chosen path replaces
        /// myUploadFile and refreshes the fields without the save-age prompt.
        /// </summary>
        private void btChooseFile_Click( object sender, EventArgs e )
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = GetDefaultProjectPath();
            open.Filter = "JaldaRa.XP Projekt (*.pro)|*.pro|Alle Dateien (*.*)|*.*";
            open.DefaultExt = "pro";
            if ( open.ShowDialog() == DialogResult.OK )
            {
                myUploadFile = open.FileName;
                UpdateFileInfo( false );
            }
        }

        /// <summary>
        /// Acts as both start and cancel. While the worker is busy a click cancels; otherwise it
        /// checks the inputs, saves the contact data, builds the description and runs StartUpload.
        /// </summary>
        private void btStartUpload_Click( object sender, EventArgs e )
        {
            if ( uploadProgress != null && uploadProgress.IsBusy )
            {
                // Set before CancelAsync, so progress and completion events that arrive later
                // leave the reset UI alone.
                uploadCanceled = true;
                uploadProgress.CancelAsync();
                btStartUpload.Text = "Upload starten";
                btCancel.Enabled = true;
                lProgressValue.Text = "0 MB/0 MB";
                pbUpload.Value = 0;
                Refresh();
                return;
            }

            #region Pruefen der Eingabefelder

            // The checks run in order and stop at the first empty field, so only one message is
            // shown per click.
            if ( string.IsNullOrWhiteSpace( myUploadFile ) )
            {
                MessageBox.Show( text:    "Bitte wählen Sie eine Datei zum Upload aus!",
                                 caption: "Keine Datei gewählt",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            if ( string.IsNullOrWhiteSpace( tbCompany.Text ) )
            {
                MessageBox.Show( text: "Bitte geben Sie einen Firmennamen an!",
                                 caption: "Kein Firmenname angegeben",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            if ( string.IsNullOrWhiteSpace( tbName.Text ) )
            {
                MessageBox.Show( text: "Bitte geben Sie einen Namen an!",
                                 caption: "Kein Name angegeben",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            if ( string.IsNullOrWhiteSpace( tbEmail.Text ) )
            {
                MessageBox.Show( text: "Bitte geben Sie eine Email Adresse an!",
                                 caption: "Keine Email Adresse angegeben",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            if ( string.IsNullOrWhiteSpace( tbPhone.Text ) )
            {
                MessageBox.Show( text: "Bitte geben Sie eine Telefonnummer an!",
                                 caption: "Keine Telefonnummer angegeben",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            if ( string.IsNullOrWhiteSpace( tbDescription.Text ) )
            {
                MessageBox.Show( text: "Bitte geben Sie eine Beschreibung an!",
                                 caption: "Keine Beschreibung angegeben",
                                 buttons: MessageBoxButtons.OK,
                                 icon: MessageBoxIcon.Asterisk );
                return;
            }

            #endregion

            // Saved before the upload, so the contact data is kept even if the upload fails.
            SaveUserData();
            myDescription = PrepareDescriptionString();
            string resultString = StartUpload();
            // A non-empty result means the file was missing or the description upload failed;
            // Start stays disabled and Cancel is left as the way out.
            if ( !string.IsNullOrWhiteSpace( resultString ) )
            {
                btCancel.Enabled = true;
                btStartUpload.Enabled = false;
                lProgressValue.Text = "Fehler beim Upload";
                pbUpload.Value = 0;

                MessageBox.Show(  text: "Beim Upload ist folgender Fehler aufgetreten;\n\n" +
                                        resultString + "\n\n" +
                                        "Bitte kontaktieren Sie den PRISATRO Support direkt.",
                                  caption: "Fehler beim Upload",
                                  buttons: MessageBoxButtons.OK,
                                  icon: MessageBoxIcon.Hand );
            }
        }

        private void btCancel_Click( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Shows the full path or just the file name; UpdateFileInfo also calls it with null
        /// arguments. If GetFileName throws, the catch keeps the old text.
        /// </summary>
        private void cbShowPath_CheckedChanged( object sender, EventArgs e )
        {
            if ( cbShowPath.Checked )
            {
                tbFileName.Text = myUploadFile;
            }
            else
            {
                try
                {
                    tbFileName.Text = Path.GetFileName( myUploadFile );
                }
                catch { }
            }
        }

        /// <summary>
        /// Shared by the four contact boxes: a click selects the whole text, so typing replaces it.
        /// </summary>
        private void TextBox_Click( object sender, EventArgs e )
        {
            var tb = ( TextBox )sender;
            tb.SelectAll();
        }

        /// <summary>
        /// Closing during a transfer asks first: Yes cancels through the start button's cancel
        /// branch and lets the close go on, No keeps the form open.
        /// </summary>
        private void Form1_FormClosing( object sender, FormClosingEventArgs e )
        {
            if ( uploadProgress != null && uploadProgress.IsBusy )
            {
                if ( MessageBox.Show(   text:    "Upload ist derzeit aktiv, um das Fenster zu schließen, müssen Sie diesen abbrechen.\n\n " + 
                                                 "Wollen Sie den Upload jetzt abbrechen?",
                                        caption: "Upload aktiv",
                                        buttons: MessageBoxButtons.YesNo,
                                        icon:    MessageBoxIcon.Asterisk ) == DialogResult.Yes )
                    btStartUpload_Click( null, null );
                else
                    e.Cancel = true;
            }
        }
    }
}
