/*
 * Decides whether updates are due, builds the patch list and launches the main program after
 * updating. When given arguments, the constructor opens a trace log, locates the program's .bin
 * file and reads the update settings from the registry. It then calls GetUpdateData, which merges
 * the remote update XML with the locally saved list and marks each patch as installed or selected.
 * If new patches turn up, SelectUpdates shows the selection dialog and StartUpdates runs
 * DownLoadDlg over AvailablePatches, saving updates.xml before and after that dialog; whether the
 * program is then launched depends on the dialog's result. CurrentALVersion, taken from the
 * running executable's name, picks the registry keys, URLs and local folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Win32;
using System.Xml.XPath;
using System.IO;
using System.Windows.Forms;
using AutoUpdateWrapper.Properties;
using System.Xml;
using System.Text.RegularExpressions;

namespace AutoUpdateWrapper
{
    public class UpdateCheck
    {
        /// <summary>
        /// Empty when no .bin file was found; the constructor then also sets _fileError.
        /// </summary>
        private string _alRealExe = "";
        /// <summary>
        /// Stays null when the constructor gets no arguments.
        /// </summary>
        private List<string> _cmdArgs = null;
        private bool _fileError = false;

        /// <summary>
        /// "0000" means not read yet. The first read through CurrentALVersion replaces it, and an
        /// empty result from GetCurrentALVersion is then kept as it is.
        /// </summary>
        private string currentALVersion = "0000";
        public string CurrentALVersion
        {
            get
            {
                if (currentALVersion == "0000")
                    currentALVersion = GetCurrentALVersion();
                return currentALVersion;
            }
        }

        public string RemoteUpdateFile
        {
            get {
                if (Settings.Default.BetaUpdatesEnabled)
                    return "http://updates.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/updateBETA.xml";
                return "http://updates.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/update.xml"; 
            }
        }
        public string RemoteUpdateBasePath { get { return "http://updates.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/"; } }

        /// <summary>
        /// Null until GetUpdateData runs, so UpdateAvailable and PatchesSelectedForInstall need
        /// that call first.
        /// </summary>
        public List<Patch> AvailablePatches { get; private set; }

        /// <summary>
        /// With no arguments, only the trace log is set up. With arguments, the full check runs,
        /// and SelectUpdates may show dialogs and start the program before the constructor returns.
        /// </summary>
        public UpdateCheck(List<string> args = null)
        {
            // The log is opened in append mode with ReadWrite sharing. Replacing all Trace
            // listeners sends every SendTraceMsg line to it, and AutoFlush writes each line at
            // once.
            FileStream logFile = new FileStream(Path.GetTempPath() + "\\JaldaRa.XP.update.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            Trace.Listeners.Clear();
            Trace.Listeners.Add(new TextWriterTraceListener(logFile));
            Trace.AutoFlush = true;
            if (args == null)
                return;
            if (Settings.Default.BetaUpdatesEnabled)
                SendTraceMsg("BETA Updates enabled!");
            _cmdArgs = args;
            _alRealExe = GetRealALExe();
            // Without the .bin file the check stops here: no update data is read, and StartJaldaRa
            // does nothing later.
            if (string.IsNullOrWhiteSpace(_alRealExe))
            {
                _fileError = true;
                SendTraceMsg("Could not find JaldaRa.XP EXE File!!!");
                return;
            }
            SendTraceMsg("Found JaldaRa.XP EXE File: " + _alRealExe);
            // This local hides the CurrentALVersion property; it holds the .bin file's version and
            // is used only for the log line.
            Version CurrentALVersion = GetALVersion();
            SendTraceMsg("Version: " + CurrentALVersion.ToString());
            this.UpdateSettingsFromRegistry();
            
            //Detect Local Update Data
            if(string.IsNullOrWhiteSpace(Settings.Default.LocalUpdateDataPath))
            {
                var updateDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\GalvaRix\\";
                // Reads the field directly; it is already filled because GetRealALExe went through
                // the CurrentALVersion property.
                updateDataPath += "JaldaRaXP" + this.currentALVersion + "\\AutoUpdate";
                if (!Directory.Exists(updateDataPath))
                    Directory.CreateDirectory(updateDataPath);
                // The chosen folder is saved, so later runs skip this branch and reuse it.
                Settings.Default.LocalUpdateDataPath = updateDataPath;
                Settings.Default.Save();
            }
            SendTraceMsg("Local Update Path: " + Settings.Default.LocalUpdateDataPath);

            // The selection dialog appears only when the merge finds patch IDs that are not yet in
            // the local list.
            if (this.GetUpdateData())
                this.SelectUpdates();
        }

        public void SendDebugMsg(string message)
        {
            Debug.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + message, "DEBUG");
        }
        /// <summary>
        /// Goes through Trace, so the line reaches the log file set up in the constructor;
        /// SendDebugMsg goes through Debug instead.
        /// </summary>
        public void SendTraceMsg(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + message, "[TRACE]");
        }

        /// <summary>
        /// Takes the first run of digits in the running executable's name: Setup2014.exe gives
        /// "2014", and a name with no digits gives an empty string.
        /// </summary>
        private string GetCurrentALVersion()
        {
            var exeName = AppDomain.CurrentDomain.FriendlyName;
            var version = Regex.Match(exeName,"\\d+").Value;
            return version;
        }

        /// <summary>
        /// True only when a check is due and some patch is neither installed nor skipped by the
        /// user.
        /// </summary>
        public bool UpdateAvailable()
        {
            if (!this.CheckNowForUpdates())
                return false;
            foreach (var workingPatch in AvailablePatches)
            {
                if (!workingPatch.IsInstalled && !workingPatch.UserSkip)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Due when auto-update is on and the current time is at or past LastUpdateCheck plus the
        /// interval plus one day. For example, a check stored as midnight of day D with interval 7
        /// becomes due from midnight of D+8.
        /// </summary>
        private bool CheckNowForUpdates()
        {
            if (!Settings.Default.AutoUpdateEnabled)
                return false;
            var nextCheckdate = Settings.Default.LastUpdateCheck.AddDays(Settings.Default.AutoUpdateIntervall + 1);
            if (nextCheckdate > DateTime.Now)
                return false;
            return true;
        }

        /// <summary>
        /// Matches substrings of process names, so any process whose name contains the given text
        /// counts as open.
        /// </summary>
        private bool IsProcessOpen(string name)
        {

            //here we're going to get a list of all running processes on
            //the computer 
            foreach (Process clsProcess in Process.GetProcesses())
                if (clsProcess.ProcessName.Contains(name))
                    return true;
            return false;
        }

        public bool IsJaldaRaRunning()
        {
            return IsProcessOpen(Path.GetFileName(_alRealExe));
        }

        /// <summary>
        /// Each argument is wrapped in double quotes and followed by a space, so a b and c become
        /// "a b" "c" with a trailing space. Nothing starts when the .bin file is missing or an
        /// instance is already running.
        /// </summary>
        public void StartJaldaRa()
        {
            if (_fileError)
                return;
            string args = "";
            foreach (string arg in _cmdArgs)
            {
                args += "\"" + arg + "\" ";
            }
            IsProcessOpen(_alRealExe);
            if (IsJaldaRaRunning())
            {
                SendTraceMsg("JaldaRa.XP already running - not starting new");
                return;
            }
            SendTraceMsg("Starting JaldaRa.XP with the following Arguments: " + args);
            System.Diagnostics.Process pc = new System.Diagnostics.Process();
            pc.StartInfo.FileName = _alRealExe;
            pc.StartInfo.Arguments = args;
            pc.StartInfo.UseShellExecute = false;
            pc.Start();
        }

        /// <summary>
        /// The App Paths Path value is joined to the file name by plain concatenation, so it must
        /// end with a separator; versions below 2013 use an exe subfolder joined with Path.Combine.
        /// Any exception, such as a missing key or a non-numeric version, switches to the current
        /// executable's path with the extension changed to .bin. A path that does not exist gives
        /// an empty string.
        /// </summary>
        private string GetRealALExe()
        {
            var alExe = "";
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\JaldaRaXP" + this.CurrentALVersion + ".exe");
                var alPath = key.GetValue("Path").ToString();
                alExe = alPath + "JaldaRaXP" + CurrentALVersion + ".bin";
                if (Int32.Parse(CurrentALVersion) < 2013)
                    alExe = Path.Combine(alPath, "exe", "JaldaRaXP" + CurrentALVersion + ".bin");
            }
            catch 
            {
                alExe = Path.ChangeExtension(Process.GetCurrentProcess().MainModule.FileName, ".bin");
            }
            if(File.Exists(alExe))
                return alExe;
            return "";
        }

        /// <summary>
        /// Builds a four-part Version from the file version resource of the .bin file; returns null
        /// when no file was found.
        /// </summary>
        private Version GetALVersion()
        {
            if (this._fileError)
                return null;

            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(this._alRealExe);
            return new Version(fvi.FileMajorPart + "." + fvi.FileMinorPart + "." + fvi.FileBuildPart + "." + fvi.FilePrivatePart);
        }

        /// <summary>
        /// With DTDs prohibited and no resolver, any document that has a DOCTYPE throws, and the
        /// callers' catch blocks turn that into an empty list.
        /// </summary>
        private static XmlReaderSettings SafeXmlSettings()
        {
            var settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return settings;
        }

        /// <summary>
        /// A failed download leaves the remote text empty, and empty text parses to no patches.
        /// Returns true only when the remote list holds an ID that is missing from the local
        /// updates.xml.
        /// </summary>
        public bool GetUpdateData(string RemoteName = null)
        {
           
            string remoteUpdateInfo = "";
            Download updateCheck = new Download(this);
            if (RemoteName == null)
                updateCheck.RemoteFile = new Uri(this.RemoteUpdateFile);
            else
                updateCheck.RemoteFile = new Uri(RemoteName);
            if (updateCheck.DownloadString())
            {
                SendTraceMsg("Got Update File: "+updateCheck.RemoteFile);
                remoteUpdateInfo = updateCheck.StringValue;
            }
            else
            {
                this.SendTraceMsg("Failed to get Update File: "+updateCheck.RemoteFile);
                remoteUpdateInfo = "";
            }
           

            var oldIncPatches = new List<string>();
            var oldIncPatchesFile = Settings.Default.LocalUpdateDataPath + "\\IncludedPatches.xml";
            string localOldIncPatchesXML = "";
            if (File.Exists(oldIncPatchesFile))
            {
                try
                {
                    localOldIncPatchesXML = File.ReadAllText(oldIncPatchesFile);
                }
                catch { localOldIncPatchesXML = ""; }
            }
            try
            {
                // Expects a JaldaRaXPUpdateData root whose IncludedPatches children each carry an
                // ID attribute; empty or unreadable text throws, and the catch leaves the ID list
                // empty.
                XPathNavigator localOldIncPatchesNav = new XPathDocument(XmlReader.Create(new StringReader(localOldIncPatchesXML), SafeXmlSettings())).CreateNavigator();
                XPathNavigator localOldIncPatchesData = localOldIncPatchesNav.SelectSingleNode("JaldaRaXPUpdateData");
                XPathNodeIterator localOldIncPatchesIterator = localOldIncPatchesData.Select("IncludedPatches/*");
                while (localOldIncPatchesIterator.MoveNext())
                    oldIncPatches.Add(localOldIncPatchesIterator.Current.SelectSingleNode("@ID").Value);
            }
            catch { oldIncPatches = new List<string>(); }

            // ParseUpdateData also resets AvailablePatches to an empty list; the assignment from
            // the local file overwrites it below.
            List<Patch> remoteUpdates = ParseUpdateData(remoteUpdateInfo);



            var updatesFile = Settings.Default.LocalUpdateDataPath+"\\updates.xml";
            string localUpdateInfo = "";
            if (File.Exists(updatesFile))
            {
                try
                {
                    localUpdateInfo = File.ReadAllText(updatesFile);
                }
                catch { localUpdateInfo = ""; }
            }
            AvailablePatches = ParseUpdateData(localUpdateInfo);

            bool newPatchesFound = false;
            // Local entries win for IDs found in both lists, so their saved state is kept; only
            // remote patches not seen before are appended.
            foreach (var remotePatch in remoteUpdates)
            {
                bool newPatch = true;
                foreach(var localPatch in AvailablePatches)
                {
                    if(localPatch.ID == remotePatch.ID)
                        newPatch = false;
                }
                if (newPatch)
                {
                    SendTraceMsg("Found new Update: " + remotePatch.Description);
                    newPatchesFound = true;
                    this.AvailablePatches.Add(remotePatch);
                }
            }
            if (!newPatchesFound)
                SendTraceMsg("No new Updates found!");

            foreach (var workingPatch in AvailablePatches)
            {
                if (workingPatch.InstallMode == Patch.PatchType.JaldaRa)
                {
                    if (this.GetALVersion() >= workingPatch.PatchVersion)
                    {
                        workingPatch.SetInstalled(true);
                        workingPatch.InstallOnStart = false;
                    }
                    else if (workingPatch.IsMandatory || workingPatch.IsDownloaded)
                    {
                        workingPatch.SetInstalled(false);
                        workingPatch.InstallOnStart = true;
                    }
                    else
                    {
                        workingPatch.SetInstalled(false);
                        workingPatch.InstallOnStart = false;
                    }
                }
                if (workingPatch.InstallMode == Patch.PatchType.AutoUpdateSetup)
                {
                    if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version >= workingPatch.PatchVersion)
                    {
                        workingPatch.SetInstalled(true);
                        workingPatch.InstallOnStart = false;
                    }
                }
                if(oldIncPatches.Contains(workingPatch.ID))
                {
                    workingPatch.SetInstalled(true);
                    workingPatch.InstallOnStart = false;
                }
            }
            return newPatchesFound;
        }

        /// <summary>
        /// Turns each child of Patches under a JaldaRaXPUpdateData root into a Patch built from its
        /// outer XML. Empty or malformed input, or any exception during parsing, discards
        /// everything read so far and returns an empty list.
        /// </summary>
        private List<Patch> ParseUpdateData(string xml)
        {
            var UpdateData = new List<Patch>();
            try
            {
                this.AvailablePatches = new List<Patch>();
                XPathNavigator nav = new XPathDocument(XmlReader.Create(new StringReader(xml), SafeXmlSettings())).CreateNavigator();
                XPathNavigator updateData = nav.SelectSingleNode("JaldaRaXPUpdateData");
                XPathNodeIterator updatePatchesIterator = updateData.Select("Patches/*");
                while (updatePatchesIterator.MoveNext())
                {
                    UpdateData.Add(new Patch(updatePatchesIterator.Current.OuterXml));
                }

            }
            catch { UpdateData = new List<Patch>(); }
            return UpdateData;
        }

        /// <summary>
        /// Writes the same root and Patches wrapper that ParseUpdateData reads, filled with each
        /// patch's ToXML text. A null list writes an empty Patches element, and the file is
        /// overwritten each time.
        /// </summary>
        private void SaveUpdateData(List<Patch> patches, string fileName = null)
        {
            if (fileName == null)
                fileName = Settings.Default.LocalUpdateDataPath + "\\updates.xml";
            string xml = "<JaldaRaXPUpdateData>\n\t<Patches>\n";
            if (patches != null)
            {
                foreach (Patch workingPatch in patches)
                {
                    xml += workingPatch.ToXML();
                }
            }
            xml += "\t</Patches>\n</JaldaRaXPUpdateData>";
            File.WriteAllText(fileName, xml);
        }


        /// <summary>
        /// Reads three values, where "1" means on. A missing key or value throws inside the try, so
        /// settings assigned before the failure keep their new values and the rest keep their old
        /// ones; Save runs either way.
        /// </summary>
        private void UpdateSettingsFromRegistry()
        {
            //Read Updatsettings from registry
            try
            {
                RegistryKey jaldaraSettingsKey = Registry.CurrentUser.OpenSubKey("Software\\GalvaRix\\JaldaRa.XP" + this.CurrentALVersion + "\\screen parameters");
                Settings.Default.AutoUpdateEnabled = jaldaraSettingsKey.GetValue("UpdateJaldaraEnabled").ToString() == "1" ? true : false;
                Settings.Default.AutoUpdateIntervall = int.Parse(jaldaraSettingsKey.GetValue("UpdateSchedule").ToString());
                Settings.Default.AutoUpdateAskForConfirmation = jaldaraSettingsKey.GetValue("UpdateConfirmDownload").ToString() == "1" ? true : false;
            }
            catch { }
            Settings.Default.Save();
        }

        /// <summary>
        /// LastUpdateCheck is stored as today at midnight, so CheckNowForUpdates counts in whole
        /// days. The program starts in every case except when StartUpdates returns No, which
        /// DownLoadDlg sets after handling a JaldaRa-mode patch.
        /// </summary>
        public void SelectUpdates()
        {
            UpdateSelectDlg selectionDlg = new UpdateSelectDlg(this);
            Settings.Default.LastUpdateCheck = DateTime.Parse(DateTime.Now.ToShortDateString());
            Settings.Default.Save();
            if (selectionDlg.ShowDialog() == DialogResult.OK)
            {
                if (StartUpdates(true) != DialogResult.No)
                    this.StartJaldaRa();
            }
            else
                this.StartJaldaRa();
        }

        /// <summary>
        /// True when any patch is selected and not yet installed; an empty list gives false.
        /// </summary>
        private bool PatchesSelectedForInstall(List<Patch> patches)
        {
            foreach (var patch in patches)
            {
                if (!patch.IsInstalled && patch.InstallOnStart)
                    return true;
            }
            return false;
        }

        public bool PatchesSelectedForInstall()
        {
            return PatchesSelectedForInstall(AvailablePatches);
        }

        /// <summary>
        /// The first save stores the merged list and its selections; the second stores whatever the
        /// dialog changed on the same patch objects. The window opens restored only when showWindow
        /// is set and some patch is selected.
        /// </summary>
        public DialogResult StartUpdates(bool showWindow)
        {
            this.SaveUpdateData(AvailablePatches, null);
            var dlg = new DownLoadDlg(this, showWindow && PatchesSelectedForInstall(AvailablePatches));
            SendTraceMsg("Starting Updates");
            var result = dlg.ShowDialog();
            this.SaveUpdateData(AvailablePatches, null);
            return result;
        }

    }
}
