using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

using BrileVan;

namespace FTPUploader
{
    /// <summary>
    /// Das FTPUploader.ProgressForm dient zum anzeigen des Upload-Fortschrittes.
    /// </summary>
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// Static and shared by every form. The Add methods fill it, and the next worker that finds
        /// it non-empty transfers and then clears it.
        /// </summary>
        public static Dictionary<string, string> _Preparedfiles;
        private delegate void FormCloser();

        public FTPUploader up;//FTPUploader-Objekt
        private Thread upThread;//Thrad, der die Datei verschickt und zugehörige Rückmeldungen gibt
        public bool TransferSuccessful;

        public bool isProjectTransfer;//handelt es sich um einen Projekt-Upload zum JaldaRa.XP Server oder einen regulären Transfer
        /// <summary>
        /// Konstruktor für ein ProgressForm, dass **eine Datei** und **einen Server** definiert.
        /// </summary>
        /// <param name="file">Pfad der Datei als string</param>
        /// <param name="serverAddr">Serveraddresse</param>
        /// <param name="username">Nutzername für den Server</param>
        /// <param name="passw">Passwort für den Server</param>
        /// <param name="protocol">ftp oder webdav</param>
        public ProgressForm(String file,string serverAddr, string username, string passw, string protocol, 
                            bool upload = true)
        {
            isProjectTransfer = false;
            InitializeComponent();
            _FTPAddress = serverAddr;
            _filePath = file;
            _username = username ;
            _password = passw ;
            _protocol = protocol;
            _upLoad = upload;
            TransferSuccessful = false;
        }
        /// <summary>
        /// Konstruktor für ein ProgressForm, dass **einen Server** definiert.
        /// Die Dateien werden vorher über AddFileForUpload bzw. AddFileForDownload gesetzt.
        /// </summary>
        /// <param name="serverAddr">Serveraddresse</param>
        /// <param name="username">Nutzername für den Server</param>
        /// <param name="passw">Passwort für den Server</param>
        /// <param name="protocol">ftp oder webdav</param>
        public ProgressForm(string serverAddr, string username, string passw, string protocol,
                            bool proUpload = false, bool upload = true)
        { 
            isProjectTransfer = proUpload;
            InitializeComponent();
            _FTPAddress = serverAddr;
            _username = username;
            _password = passw;
            _protocol = protocol;
            _upLoad = upload;
            TransferSuccessful = false;
        }
        /// <summary>
        /// in welchem Ordner sollen Datein beim Download gespeichert werden
        /// </summary>
        /// <param name="path">Ordner Adresse als string</param>
        public static void SetDownloadFolder(string path)
        {
            _downloadFolder = path;

            // A trailing separator is added so file names can simply be appended. For an empty
            // path LastIndexOf gives -1, which equals Length - 1, so nothing is added.
            if(_downloadFolder.LastIndexOf(System.IO.Path.DirectorySeparatorChar) != _downloadFolder.Length - 1)
            {
                _downloadFolder += System.IO.Path.DirectorySeparatorChar;
            }
        }
        /// <summary>
        /// öffentlich anpassbare Information auf welchen Server die Datei geschoben werden soll
        /// </summary>
        public string _FTPAddress { get; set; }
        /// <summary>
        /// öffentlich anpassbare Information welche Datei soll auf dem Server gelegt werden
        /// </summary>
        public string _filePath { get; set; }
        /// <summary>
        /// öffentlich anpassbare Information welcher Nutzername soll beim FTP angemeldet werden
        /// </summary>
        public string _username { get; set; }
        /// <summary>
        /// öffentlich anpassbare Information welches Passwort soll beim FTP angemeldet werden
        /// </summary>
        public string _password { get; set; }
        /// <summary>
        /// Protokol für den Server-Zugriff: ftp oder webdav
        /// </summary>
        public string _protocol { get; set; }
        /// <summary>
        /// Soll die Datei auf den Server geschoben oder auf die lokale Festplatte gezogen werden
        /// </summary>
        public bool _upLoad { get; set; }
        /// <summary>
        /// beim download benutzte lokale Folder wohin die Datei geladen wird
        /// </summary>
        public static string _downloadFolder { get; set; }




        #region Methoden für ButtonEvents


        //Wenn der Abbruch-Button gedrückt wird wird der Upload angehalten und das Formular geschlossen
        private void button1_Click(object sender, EventArgs e)
        {
            //up ist die Uploadklasse
            //im WorkerThreadFunction wird das Objekt erst erstellt
            if(up!=null)
            up.Stop();//die Übertragungsschleife wird so abgebrochen
            // Join blocks the UI thread until the worker ends. That includes its one-second pause
            // and any transfer that never checks the stop flag.
            if(upThread != null)
            upThread.Join();

            this.Close();
        }

        #endregion




        #region Methoden und Eigenschaften für Progress-Anzeige

        /// <summary>
        /// arbeitet die Übertragung im Hintergrund ab und schließt danach das Formular
        /// </summary>
        /// <param name="o">das ProgressForm</param>
        private void WorkerThreadFunction(object o)
        {
            ProgressForm pForm = o as ProgressForm;

            if (pForm == null)
                return;
            // up is created here on the worker thread, so a Cancel before this point finds null
            // and only joins.
            pForm.up = new FTPUploader();
            //wenn keine Dateiliste vorbereitet ist, wird die einzelne Datei übertragen
            if (_Preparedfiles == null || _Preparedfiles.Count == 0)
            {
                // Without a prepared list, the single path serves as both source and target.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(_filePath, _filePath);
                //wenn Upload-Modus:
                if (_upLoad)
                    TransferSuccessful = up.uploadFiles(_FTPAddress, _username, _password, _protocol, dic, this);
                else
                    TransferSuccessful = up.downloadFiles(_FTPAddress, _username, _password, _protocol, dic, this);
            }
            else//vorbereitete Dateiliste übertragen
            {
                if (_upLoad)
                    TransferSuccessful = up.uploadFiles(_FTPAddress, _username, _password, _protocol, _Preparedfiles, this);
                else
                    TransferSuccessful = up.downloadFiles(_FTPAddress, _username, _password, _protocol, _Preparedfiles, this);
                // Cleared only after the transfer, so a later form does not send the same files
                // again.
                _Preparedfiles = null;
            }

            // Keeps the final progress visible for a second before the form closes.
            System.Threading.Thread.Sleep(1000);
            //schließen des Fortschrittformulars
            try
            {
                // The form can close between this check and BeginInvoke, hence the catch as well.
                if (!pForm.IsDisposed && pForm.IsHandleCreated)
                    pForm.BeginInvoke(new FormCloser(pForm.Close));
            }
            catch (InvalidOperationException)
            {
                //Formular wurde bereits geschlossen
            }
        }
        public static void AddFileForUpload(string file)
        {
            if (_Preparedfiles == null)
                _Preparedfiles = new Dictionary<string, string>();

            // Dictionary.Add throws ArgumentException if the same source file is added twice.
            _Preparedfiles.Add(file, file);
        }
        public static void AddFileForDownload(string file)
        {
            if (_Preparedfiles == null)
                _Preparedfiles = new Dictionary<string, string>();
            // The temp path already ends with a separator, as the download methods need.
            if (String.IsNullOrEmpty(_downloadFolder))
                _downloadFolder = System.IO.Path.GetTempPath();
            _Preparedfiles.Add(file, _downloadFolder);
        }
        public static void AddFileForUpload(string fromFile, string toFile)
        {
            if (_Preparedfiles == null)
                _Preparedfiles = new Dictionary<string, string>();

            _Preparedfiles.Add(fromFile, toFile);
        }
        /// <summary>
        /// Progressbar so gedreht das von aussen einfach zugegriffen werden kann
        /// </summary>
        public ProgressBar Progressbar
        {
            get
            {
                return progressBar1;
            }
        }
        /// <summary>
        /// Informationslabel so gedreht das von aussen einfach zugegriffen werden kann
        /// </summary>
        public Label InfoLabel
        {
            get
            {
                return label1;
            }
        }
        /// <summary>
        /// Geschwindigkeitslabel so gedreht das von aussen einfach zugegriffen werden kann
        /// </summary>
        public Label SpeedLabel
        {
            get
            {
                return lblSpeed;
            }
        }

        /// <summary>
        /// Setze den aktuellen Wert der ProgressBar
        /// </summary>
        /// <param name="val">Wert innerhalb des gesetzten Bereichs</param>
        public void SetProgressBarValue(int val)
        {
            // Must lie between Minimum and Maximum, or ProgressBar throws
            // ArgumentOutOfRangeException.
            progressBar1.Value = val;
        }
        /// <summary>
        /// setzt das Maximum der ProgressBar auf diesen wert
        /// </summary>
        /// <param name="max">Anzahl der Einheiten die an FTP übertragen werden soll</param>
        public void SetProgressBarRange(int max)
        {
            // The FTP upload sets this once per file, from that file's block count.
            progressBar1.Maximum = max;
        }
        public void SetProgressBarStep(int step)
        {
            progressBar1.Step = step;
        }
        public void IncProgressBar(int step)
        {
            progressBar1.Increment(step);
        }
        /// <summary>
        /// die Methode nur benutzen wenn das Objekt vorher über SetProgressBarRange und SetProgressBarStep
        /// initialisiert wurde. Sonst erfolgt die Anzeige nicht
        /// </summary>
        public void StepProgressBar()
        {
            progressBar1.PerformStep();
        }

        public void ChangeInfoLabelText(string newText)
        {
            label1.Text = newText;
        }
        
        public void ChangeSpeedLabelText(string newText)
        {
            lblSpeed.Text = newText;
        }
        #endregion

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            // The transfer starts from Load, so it begins only when the form is shown, not at
            // construction.
            this.Text = isProjectTransfer ? "JaldaRa.XP uploader" : JaldaraXP.GetDlgString(7052);
            buttonCancel.Text = isProjectTransfer ? "Cancel" : JaldaraXP.GetDlgString(8586); //Abbrechen

            /* Übertragungs-Thread starten */
            upThread = new Thread(WorkerThreadFunction);
            upThread.Name = "Uploader-Thread";
            // The form is passed as the thread state; WorkerThreadFunction casts it back and
            // returns if the cast fails.
            upThread.Start(this);
            // Busy-waits until the worker is running, so Cancel never joins a thread that has not
            // started.
            while (!upThread.IsAlive)
                Thread.Sleep(1);
        }

    }
}
