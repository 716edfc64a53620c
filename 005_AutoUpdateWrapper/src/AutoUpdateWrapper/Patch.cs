/*
 * Holds one update patch read from a Patch XML element, together with its download and install
 * state, and writes that state back with ToXML in the element names the constructor reads. The
 * constructor reads through XPathNavigatorPlus, so most absent elements become empty strings, zero
 * or false. DownloadNow uses a Download to fetch DownloadURL into LocalFileName in the background,
 * and its own completion handler marks the patch downloaded. InstallNow requires IsDownloaded,
 * then either starts the file as a process for the setup types or unpacks a zip for ZipPackage.
 * SetInstalled records the outcome and the install time.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.XPath;
using XPathPlus;
using System.Net;
using System.IO;
using System.Diagnostics;
using Ionic.Zip;
using AutoUpdateWrapper.Properties;

namespace AutoUpdateWrapper
{
    public class Patch
    {
        /// <summary>
        /// Backing field for IsDownloaded; it only counts while a file exists at LocalFileName.
        /// </summary>
        private bool _isDownloaded;
        private Version DependOnMainVersion;
        private Download _download;
        /// <summary>
        /// InstallSetup returns this marker in ErrorDescription, together with true, when a
        /// MainSetup has been started and the caller has to restart.
        /// </summary>
        public String mustRestart = "***RESTART***";

        public String ID {get;private set;}

        public String Description {get; private set;}
        public DateTime ReleaseDate {get; private set;}
        public DateTime InstallDate {get;private set;}
        public String LongText { get; private set; }
        public Uri InfoURL { get; private set; }
        public Uri DownloadURL { get; private set; }
        public Boolean IsMandatory { get; private set; }
        public String LocalFileName { get; set; }
        /// <summary>
        /// Every read checks again that the file exists and stores the result, so a deleted file
        /// clears the flag for good. The setter accepts true only when the file is present.
        /// </summary>
        public Boolean IsDownloaded
        {
            get
            {
                if (this._isDownloaded && File.Exists(this.LocalFileName))
                {
                    _isDownloaded = true;
                }
                else
                {
                    _isDownloaded = false;
                }

                return _isDownloaded;
            }
            set
            {
                if (!File.Exists(this.LocalFileName))
                {
                    _isDownloaded = false;
                    return;
                }
                _isDownloaded = value;
            }
        }
        public Boolean IsInstalled { get; private set; }

        public Version PatchVersion {get;private set;}

        public Boolean UserSkip { get; set; }
        public Boolean InstallOnStart { get; set; }

        /// <summary>
        /// The underlying integers 0 to 3 are the numbers stored in the PatchType element. Other
        /// numbers cast to undefined values, for which InstallNow returns false.
        /// </summary>
        public enum PatchType
        {
            MainSetup,
            ZipPackage,
            Setup,
            AutoUpdateSetup
        }

        public PatchType InstallMode { get; private set; }
        private String Parameters;
        public List<String> Dependencies { get; private set; }
        /// <summary>
        /// Incremented only when a MainSetup is started. Once it exceeds 1, InstallSetup refuses
        /// until ResetInstallAttempts is called.
        /// </summary>
        public int InstallAttempts { get; private set; }


        /// <summary>
        /// The xml must have Patch as its root. DownloadURL, ReleaseDate and the MainVersion
        /// attribute of Dependencies have to parse: an empty value makes Uri, DateTime.Parse or
        /// Version throw. Version and InfoURL may be empty and become null.
        /// </summary>
        public Patch(string xml)
        {
            Dependencies = new List<String>();
            //load Patch XML String

            XPathNavigator nav;
            nav = (new XPathDocument(new StringReader(xml))).CreateNavigator();

            XPathNavigatorPlus patchinfo = new XPathNavigatorPlus(nav.SelectSingleNode("Patch"));

            this.ID = patchinfo.SelectSingleNode("@ID").Value;
            // An absent or non-numeric PatchType reads as 0, which is MainSetup.
            Int32 pTypeInt = patchinfo.SelectSingleNode("PatchType").ValueAsInt;
            InstallMode = (PatchType)pTypeInt;

            this.IsMandatory = patchinfo.SelectSingleNode("Mandatory").ValueAsBoolean;
            
            this.Description = patchinfo.SelectSingleNode("Description").Value;
            this.LongText = patchinfo.SelectSingleNode("LongText").Value;

            String vString = patchinfo.SelectSingleNode("Version").Value;
            if (!String.IsNullOrWhiteSpace(vString))
            {
                this.PatchVersion = Version.Parse(vString);
            }
            else
            {
                this.PatchVersion = null;
            }

            String uInfo = patchinfo.SelectSingleNode("InfoURL").Value;
            if (!String.IsNullOrWhiteSpace(uInfo))
            {
                this.InfoURL = new Uri(uInfo);
            }
            else
            {
                this.InfoURL = null;
            }
            this.DownloadURL = new Uri(patchinfo.SelectSingleNode("DownloadURL").Value);
            this.ReleaseDate = DateTime.Parse(patchinfo.SelectSingleNode("ReleaseDate").Value);

            // Today's short date is used only when the element is absent. An empty InstallDate
            // element yields "", which DateTime.Parse rejects.
            String installDate = patchinfo.SelectSingleNode("InstallDate").StringValue(DateTime.Now.ToShortDateString());
            this.InstallDate = DateTime.Parse(installDate);

            DependOnMainVersion = new Version(patchinfo.SelectSingleNode("Dependencies/@MainVersion").Value);
            // Each child of Dependencies adds the text of its PatchID to the list.
            XPathNodeIterator iterator = patchinfo.Select("Dependencies/*");
            while (iterator.MoveNext())
            {
                String s = iterator.Current.SelectSingleNode("PatchID").Value;
                Dependencies.Add(s);
            }

            LocalFileName = patchinfo.SelectSingleNode("LocalFileName").Value;
            // An absent or empty LocalFileName is derived from the URL. For a DownloadURL ending
            // in /updates/p1.zip it becomes LocalUpdateDataPath\DownloadedUpdates\p1.zip, or just
            // DownloadedUpdates\p1.zip while that setting is empty.
            if (LocalFileName == patchinfo.defaultStringValue)
            {
                String fName = Path.GetFileName(DownloadURL.AbsolutePath);
                LocalFileName = Path.Combine(Settings.Default.LocalUpdateDataPath, "DownloadedUpdates", fName);
            }
            Parameters = patchinfo.SelectSingleNode("Parameters").Value;
            // Assigned after LocalFileName is final, because the IsDownloaded setter checks that
            // path for an existing file.
            IsDownloaded = patchinfo.SelectSingleNode("IsDownloaded").ValueAsBoolean;
            IsInstalled = patchinfo.SelectSingleNode("IsInstalled").ValueAsBoolean;
            InstallOnStart = patchinfo.SelectSingleNode("InstallOnStart").ValueAsBoolean;
            UserSkip = patchinfo.SelectSingleNode("UserSkip").ValueAsBoolean;
            InstallAttempts = patchinfo.SelectSingleNode("InstallAttempts").IntValue(0);

        }

        public override string ToString()
        {
            return this.Description;
        }

        /// <summary>
        /// Passing false marks the patch to be installed on the next start. InstallDate is stamped
        /// in both cases.
        /// </summary>
        public void SetInstalled(bool isInstalled = true)
        {
            this.IsInstalled = isInstalled;
            this.InstallOnStart = !isInstalled;
            this.InstallDate = DateTime.Now;
        }

        public void ResetInstallAttempts()
        {
            this.InstallAttempts = 0;
        }


        /// <summary>
        /// Each call creates a fresh Download and replaces the previous one, which is the one
        /// CancelDownload acts on. The patch's own completion handler is added before the caller's,
        /// so IsDownloaded is already set when completeHandler runs. A true result means only that
        /// the download started.
        /// </summary>
        public Boolean DownloadNow(DownloadProgressChangedEventHandler progressHandler = null, AsyncCompletedEventHandler completeHandler = null)
        {
            _download = new Download(null);
            _download.RemoteFile = this.DownloadURL;
            _download.LocalFile = this.LocalFileName;
            _download.AddDownloadCompleteHandler(new AsyncCompletedEventHandler(this.wc_DownloadFileCompleted));
            if (progressHandler != null)
            {
                _download.AddDownloadProgressHandler(progressHandler);

            }
            if (completeHandler != null)
            {
                _download.AddDownloadCompleteHandler(completeHandler);
            }

            if (_download.DownloadFile())
            {
                return true;
            }
            return false;
        }

        public void CancelDownload()
        {
            if (_download != null)
            {
                _download.CancelDownload();
            }
        }

        /// <summary>
        /// Any completion that was not cancelled, including one that ended in an error, tries to
        /// set the flag. The setter leaves it false if no file exists.
        /// </summary>
        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                IsDownloaded = true;
            }
        }

        /// <summary>
        /// An undefined InstallMode falls through the switch and returns false with an empty
        /// ErrorDescription.
        /// </summary>
        public Boolean InstallNow(out string ErrorDescription)
        {
            ErrorDescription = "";
            if (!IsDownloaded)
            {
                return false;
            }
            switch (InstallMode)
            {
                case PatchType.MainSetup:
                case PatchType.Setup:
                case PatchType.AutoUpdateSetup:
                    return InstallSetup(out ErrorDescription);
                case PatchType.ZipPackage:
                    return InstallZIP(out ErrorDescription);
            }

            return false;
        }

        private Boolean InstallSetup(out string ErrorDescription)
        {
            ErrorDescription = "";
            if (!File.Exists(LocalFileName))
            {
                return false;
            }

            // From the second recorded attempt on, the installer is not started. Instead
            // ErrorDescription holds a prompt that asks about manual installation and ends with
            // the file path.
            if (InstallAttempts > 1)
            {
                ErrorDescription = "JaldaRa.XP AutoUpdate hat bereits mehrmals (>3) erfolglos probiert ein Update zu installieren.\n";
                ErrorDescription += "\nWollen Sie das Update manuell installieren?\n";
                ErrorDescription += "\nJA -> Das Update manuell installieren.";
                ErrorDescription += "\nNEIN -> Installationszähler zurücksetzen.";
                ErrorDescription += "\n\nDateiname für manuelle Installation:\n";
                ErrorDescription += LocalFileName;
                return false;
            }
            Process setup = new Process();
            setup.StartInfo.FileName = LocalFileName;
            // Shell execution lets the operating system open LocalFileName by its file
            // association, with Parameters passed as the arguments.
            setup.StartInfo.UseShellExecute = true;
            setup.StartInfo.Arguments = Parameters;

            try
            {
                setup.Start();
                // A MainSetup is not waited for. SetInstalled is not called on this path, so
                // IsInstalled keeps its old value and only the attempt count rises. The other
                // setup types wait for the process to exit and are then marked installed without
                // any check of the exit code.
                if (InstallMode == PatchType.MainSetup)
                {
                    ErrorDescription = mustRestart;
                    InstallAttempts += 1;
                    return true;
                }
                setup.WaitForExit();
            }
            catch (Exception e)
            {
                // Any exception from Start or WaitForExit is reported as text and flags the patch
                // to be installed on the next start.
                ErrorDescription = e.Message;
                InstallOnStart = true;
                return false;
            }
            SetInstalled();
            return true;
        }

        /// <summary>
        /// Entries are extracted into a fresh temporary folder. Three top-level marker folders are
        /// copied, in this order, to the common application data folder, the user's application
        /// data folder and the user's documents folder. For the first two, the target is a named
        /// subfolder whose name ends in UpdateCheck.CurrentALVersion. Other extracted content is
        /// not copied anywhere. Exceptions from ZipFile.Read propagate, while any failure inside
        /// the try returns false.
        /// </summary>
        private Boolean InstallZIP(out string ErrorDescription)
        {
            ErrorDescription = "";
            if (!File.Exists(LocalFileName))
            {
                return false;
            }
            
            ZipFile zip = Ionic.Zip.ZipFile.Read(LocalFileName);
            //Unzip File
            //create temp folder and unzip
            String outDir = Path.GetTempFileName();
            // GetTempFileName creates an empty file with a unique name. Deleting it frees that
            // name so a folder can be created under it.
            File.Delete(outDir);
            Directory.CreateDirectory(outDir);
            try
            {
                foreach (var entry in zip)
                {
                    entry.Extract(outDir);
                }
                if (Directory.Exists(outDir))
                {
                    if (Directory.Exists(Path.Combine(outDir, "$commonappdatadir$")))
                    {
                        UpdateCheck uc = new UpdateCheck(null);
                        CopyFolder(Path.Combine(outDir, "$commonappdatadir$"), Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "GalvaRix", "JaldaRaXP" + uc.CurrentALVersion));
                    }
                    if (Directory.Exists(Path.Combine(outDir, "$userappdatadir$")))
                    {
                        UpdateCheck uc = new UpdateCheck(null);
                        CopyFolder(Path.Combine(outDir, "$userappdatadir$"), Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "GalvaRix", "JaldaRaXP" + uc.CurrentALVersion));
                    }
                    if (Directory.Exists(Path.Combine(outDir, "$userdocs$")))
                    {
                        UpdateCheck uc = new UpdateCheck(null);
                        CopyFolder(Path.Combine(outDir, "$userdocs$"), System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
                    }
                }
                // The patch is marked installed before the temporary folder is deleted. If that
                // delete throws, the method returns false although IsInstalled is already true.
                SetInstalled();
                Directory.Delete(outDir, true);
            }
            catch
            {
                return false;
            }
            return true;
        }

        //copy subfolders recursively https://support.microsoft.com/en-us/kb/304296 
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            // Copies into the target, merging with what is there, and never deletes files that
            // exist only in the target. Existing target files have their attributes reset to
            // Normal, because File.Copy cannot overwrite a read-only file even with overwrite set
            // to true. Subfolders are then copied by recursion with the same rules.
            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                if (File.Exists(dest))
                {
                    File.SetAttributes(dest, FileAttributes.Normal);
                }
                File.Copy(file, dest,true);
            }
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                string name = Path.GetFileName(folder);
                string dest = Path.Combine(destFolder, name);
                CopyFolder(folder, dest);
            }
        }

        /// <summary>
        /// Convert the Patch info to a XML snippet
        /// </summary>
        /// <example>
        /// Output xml looks like
        /// &lt;Patch ID="1234567a-1234-5678-a989-0123456789ab"&gt;
        ///     &lt;PatchType&gt;0&lt;/PatchType&gt;
        ///     &lt;Mandatory&gt;true&lt;/Mandatory&gt;
        ///     &lt;Version&gt;1.0.0.0&lt;/Version&gt;
        ///     &lt;Description&gt;New JaldaRa.XP Gewandt Version 1.0.0.0&lt;/Description&gt;
        ///     &lt;LongText&gt;Installiert JaldaRa.XP Gewandt Version 1.0.0.0&lt;/LongText&gt;
        ///     &lt;InfoURL&gt;...&lt;/InfoURL&gt;
        ///     &lt;ReleaseDate&gt;2008-01-01&lt;/ReleaseDate&gt;
        ///     &lt;InstallDate&gt;2012-07-24&lt;/InstallDate&gt;
        ///     &lt;Dependencies MainVersion="7.1.5.0"&gt;
        ///         &lt;Dependency&gt;
        ///             &lt;PatchID&gt;7ABC2640-F32C-4ACD-AA7A-E118C84D7175&lt;/PatchID&gt;
        ///         &lt;/Dependency&gt;
        ///     &lt;/Dependencies&gt;
        ///     &lt;DownloadURL&gt;...&lt;/DownloadURL&gt;
        ///     &lt;IsDownloaded&gt;true&lt;/IsDownloaded&gt;
        ///     &lt;IsInstalled&gt;true&lt;/IsInstalled&gt;
        ///     &lt;InstallOnStart&gt;false&lt;/InstallOnStart&gt;
        ///     &lt;UserSkip&gt;false&lt;/UserSkip&gt;
        ///     &lt;LocalFileName&gt;, Zugriffspfad zur bereits geladenen Updatedatei&lt;/LocalFileName>
        /// &lt;/Patch&gt;
        /// </example>
        /// <returns></returns>
        public string ToXML()
        {
            // Builds the XML by string concatenation. Only Description and LongText are escaped
            // with SecurityElement.Escape, and the other values are written as they are. Booleans
            // are lowercased because the XPath boolean conversion used by the constructor accepts
            // "true" and "false" but not "True". Dates use DateTime.ToString and are read back
            // with DateTime.Parse, both in the current culture.
            string xml = "\t<Patch ID=\"" + ID + "\">\n";
            xml += "\t<PatchType>" + ((int)InstallMode).ToString() + "</PatchType>\n";
            xml += "\t\t<Mandatory>" + IsMandatory.ToString().ToLower() + "</Mandatory>\n";
            // A null PatchVersion is written as an empty element, which the constructor maps back
            // to null. InfoURL works the same way.
            xml += "\t\t<Version>" + (PatchVersion == null ? "" : PatchVersion.ToString()) + "</Version>\n";
            xml += "\t\t<Description>" + System.Security.SecurityElement.Escape(Description) + "</Description>\n";
            xml += "\t\t<LongText>" + System.Security.SecurityElement.Escape(LongText) + "</LongText>\n";
            xml += "\t\t<InfoURL>" + (InfoURL == null ? "" : InfoURL.ToString()) + "</InfoURL>\n";
            xml += "\t\t<ReleaseDate>" + ReleaseDate.ToString() + "</ReleaseDate>\n";
            xml += "\t\t<InstallDate>" + InstallDate.ToString() + "</InstallDate>\n";
            xml += "\t\t<Dependencies MainVersion=\"" + DependOnMainVersion.ToString() + "\">\n";
            foreach (String s in Dependencies)
            {
                xml += "\t\t<Dependency>\n";
                xml += "\t\t\t<PatchID>" + s + "</PatchID>\n";
                xml += "\t\t</Dependency>\n";
            }
            xml += "\t\t</Dependencies>\n";
            xml += "\t\t<DownloadURL>" + DownloadURL.ToString() + "</DownloadURL>\n";
            xml += "\t\t<IsDownloaded>" + IsDownloaded.ToString().ToLower() + "</IsDownloaded>\n";
            xml += "\t\t<IsInstalled>" + IsInstalled.ToString().ToLower() + "</IsInstalled>\n";
            xml += "\t\t<InstallOnStart>" + InstallOnStart.ToString().ToLower() + "</InstallOnStart>\n";
            xml += "\t\t<UserSkip>" + UserSkip.ToString().ToLower() + "</UserSkip>\n";
            xml += "\t\t<LocalFileName>" + LocalFileName + "</LocalFileName>\n";
            xml += "\t\t<Parameters>" + Parameters + "</Parameters>\n";
            xml += "\t\t<InstallAttempts>" + InstallAttempts + "</InstallAttempts>\n";
            xml += "\t</Patch>\n";

            return xml;
        }     


    }



}
