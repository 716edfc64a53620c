/*
 * Describes an update list for XML serialization and runs one project's update. UpdateItems is the
 * root element; it carries an optional Count attribute and UpdateItem elements with ProjectName,
 * Executable and FileToRun attributes, held in a typed ArrayList created on first access. Updater
 * first looks for a package recorded as downloaded but not installed whose file exists. If there
 * is none, or it has failed three or more installs, it fetches the server list, downloads and
 * checks packages, and looks again. Unless the package is silent the user is asked, then the
 * installer runs, its outcome goes to the registry, and on success the program starts.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.ComponentModel;

namespace ALS.Updater
{
    [System.Xml.Serialization.XmlType("TUpdateItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.SerializableAttribute()]
    public class TUpdateItems
    {

        /// <summary>
        /// Count is written only when __CountSpecified is true, following XmlSerializer's Specified
        /// naming pattern. The Count setter turns it on.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;

        /// <summary>
        /// Each entry is serialized as an UpdateItem element directly under the root, with no
        /// wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UpdateItem", typeof(TUpdateItem), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUpdateItemCollection __UpdateItemCollection;

        /// <summary>
        /// DispId -4 marks this as the enumerator for COM clients, so they can loop over the items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Every accessor goes through UpdateItemCollection, which creates the list on first
            // use, so none of them meets a null collection.
            return (UpdateItemCollection.GetEnumerator());
        }
        public TUpdateItem Add(TUpdateItem obj)
        {
            return (UpdateItemCollection.Add(obj));
        }
        [System.Xml.Serialization.XmlIgnore()]
        public TUpdateItem this[int index]
        {
            get { return UpdateItemCollection[index]; }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount
        {
            get { return UpdateItemCollection.Count; }
        }
        public void Clear()
        {
            UpdateItemCollection.Clear();
        }
        public TUpdateItem Remove(int index)
        {
            TUpdateItem tmpObj;
            tmpObj = UpdateItemCollection[index];
            UpdateItemCollection.Remove(tmpObj);
            return tmpObj;
        }
        public void Remove(object obj)
        {
            UpdateItemCollection.Remove(obj);
        }
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            set
            {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TUpdateItemCollection UpdateItemCollection
        {
            get
            {
                if ((this.__UpdateItemCollection == null))
                {
                    this.__UpdateItemCollection = new TUpdateItemCollection();
                }
                return this.__UpdateItemCollection;
            }
            set
            {
                this.__UpdateItemCollection = value;
            }
        }
    }
    [Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TUpdateItem")]
    public class TUpdateItem
    {

        [System.Xml.Serialization.XmlAttributeAttribute("ProjectName", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProjectName;

        [System.Xml.Serialization.XmlAttributeAttribute("Executable", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Executable;

        [System.Xml.Serialization.XmlAttributeAttribute("FileToRun", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FileToRun;
        #region properties
        [System.Xml.Serialization.XmlIgnore()]
        public string ProjectName
        {
            get { return __ProjectName; }
            set { __ProjectName = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool Executable
        {
            get { return __Executable; }
            set { __Executable = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string FileToRun
        {
            get { return __FileToRun; }
            set { __FileToRun = value; }
        }
        #endregion
    }

    [Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TUpdateItemCollection : System.Collections.ArrayList
    {
        public TUpdateItem Add(TUpdateItem obj)
        {
            base.Add(obj);
            return (obj);
        }

        public TUpdateItem Add()
        {
            return (Add(new TUpdateItem()));
        }

        public void Insert(int index, TUpdateItem obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(TUpdateItem obj)
        {
            base.Remove(obj);
        }
        /// <summary>
        /// new hides ArrayList's indexer to return TUpdateItem. The cast throws
        /// InvalidCastException for an entry of another type added through the base ArrayList
        /// methods.
        /// </summary>
        public new TUpdateItem this[int index]
        {
            get
            {
                return ((TUpdateItem)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }
    /// <summary>
    /// Adds only the root element name and namespace to the inherited members.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("UpdateItems", Namespace = "http://www.vendor.example", IsNullable = false)]
    [Serializable()]
    public class UpdateItems : TUpdateItems
    {
    }
}

namespace ALS.Updater
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using ALS.Resources;

    /// <summary>
    /// Updates one update project (the program or its language package): installs a package that was
    /// downloaded but not installed, else asks the update server for new packages, downloads and installs
    /// them, and starts the program when an installation is done.
    /// </summary>
    public class Updater
    {
        private readonly string _projectName;

        public Updater(string projectName)
        {
            _projectName = projectName;
            ClientInfo = new ClientInfo(projectName);
        }

        public ClientInfo ClientInfo { get; }

        /// <summary>A package that was downloaded but not installed, and whose file is still there.</summary>
        public bool CheckForUpdateLocal(ref DownloadItem item)
        {
            // Reset clears the item before ClientInfo fills it. The package counts only when an ID
            // other than -1 was found and its file still exists on disk.
            item.Reset();
            ClientInfo.GetLastDownloadedButNotInstalledPkgPath(ref item);
            item.ProjectID = _projectName;
            return item.PkgID != "-1" && File.Exists(item.ItemPathOnLocal);
        }

        /// <summary>maxPkgID: the newest package to take (-1: any).</summary>
        public void DoUpdate(string args, ref bool isStarted, int maxPkgID)
        {
            DownloadItem item = new DownloadItem();
            // A local package is used only if one exists and has failed fewer than three installs.
            // With FailedInstallCount 3, the server is asked again, and after a download the local
            // check is repeated to pick up what was just recorded.
            if (!CheckForUpdateLocal(ref item) || item.FailedInstallCount >= 3)
            {
                try
                {
                    // An empty server list or a missing local record after downloading ends the
                    // run. Any exception, including a failed download, is only logged as a
                    // warning.
                    if (!DownloadFromServer(maxPkgID) || !CheckForUpdateLocal(ref item))
                        return;
                }
                catch (Exception e)
                {
                    ALS.IO.Log.Warning("Updater " + _projectName + ": no update from the server: " + e.Message, ALS.IO.Log.Level.Normal);
                    return;
                }
            }
            // Silent packages skip the prompt. Any answer other than Yes returns without
            // installing and leaves the registry untouched.
            if (!item.Silent && MessageBox.Show(UserMessages.ASK_UPDATE_STRING, UserMessages.UPDATE_CAPTION_STRING,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (Install(item))
            {
                StartJaldara(args);
                // Set only after a successful install, so the caller knows the program was
                // launched here.
                isStarted = true;
            }
        }

        public static void StartJaldara(string args)
        {
            // The path comes from the application project's ClientInfo and not from this updater's
            // project, so updating another project still starts the program.
            string path = new ClientInfo(UpdaterClass.APPLICATION_PROJECTNAME).GetExecutablePath();
            ALS.IO.Log.Warning("Starting " + path + " " + args, ALS.IO.Log.Level.Normal);
            // The executable is run directly with the given arguments and is not waited for.
            new Process { StartInfo = { UseShellExecute = false, FileName = path, Arguments = args } }.Start();
        }

        /// <summary>Asks the server for the packages of this project, and downloads them.</summary>
        private bool DownloadFromServer(int maxPkgID)
        {
            // The configured URL is used when it is set, and otherwise the default from the
            // resources.
            string url = string.IsNullOrEmpty(UpdaterClass.UPDATEURL) ? UserMessages.UPDATE_URL_STRING : UpdaterClass.UPDATEURL;
            List<DownloadItem> items = new List<DownloadItem>();
            using (WebClient wc = new WebClient())
            {
                // The query from ClientInfo is appended after trailing slashes are trimmed. The
                // reply holds one package per line, and blank lines are skipped.
                string list = wc.DownloadString(url.TrimEnd('/') + ClientInfo.ToStringForWebRequest());
                foreach (string line in list.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DownloadItem d = new DownloadItem();
                    // Lines that FromString rejects are skipped. With maxPkgID 5, a package with
                    // ID 7 is dropped, while -1 takes every package. A non-numeric ID makes
                    // Convert.ToInt32 throw, which DoUpdate catches.
                    if (d.FromString(line) && (maxPkgID < 0 || Convert.ToInt32(d.PkgID) <= maxPkgID))
                        items.Add(d);
                }
                string folder = Path.Combine(UpdaterClass.GetUserAppDataDir(), "Updates");
                Directory.CreateDirectory(folder);
                foreach (DownloadItem d in items)
                {
                    d.ProjectID = _projectName;
                    // Files go to an Updates folder under the user's app data, named by the last
                    // segment of the server path.
                    d.ItemPathOnLocal = Path.Combine(folder, Path.GetFileName(d.ItemPathOnServer));
                    // The in-progress mark is cleared only after DownloadFile returns. An
                    // exception leaves the loop and goes to DoUpdate's catch.
                    ClientInfo.SetDownloadInProgress(d, true);
                    wc.DownloadFile(new Uri(new Uri(url), d.ItemPathOnServer), d.ItemPathOnLocal);
                    ClientInfo.SetDownloadInProgress(d, false);
                    // An empty hash skips the check. A mismatched file is not recorded as
                    // downloaded, but it still counts toward the true return below.
                    if (d.Md5Hash.Length > 0 && !string.Equals(Md5(d.ItemPathOnLocal), d.Md5Hash, StringComparison.OrdinalIgnoreCase))
                    {
                        ALS.IO.Log.Error("Updater: MD5 mismatch: " + d.ItemPathOnServer);
                        continue;
                    }
                    ClientInfo.SetDownloaded(d);
                }
            }
            return items.Count > 0;
        }

        /// <summary>
        /// Produces uppercase hex with the dashes removed. The caller compares ignoring case, so a
        /// lowercase hash from the server also matches.
        /// </summary>
        private static string Md5(string path)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            using (FileStream fs = File.OpenRead(path))
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "");
        }

        /// <summary>Runs the installer and records the result under the package's registry key.</summary>
        private bool Install(DownloadItem item)
        {
            bool ok;
            try
            {
                // The installer gets the fixed command-line arguments and is waited for, and only
                // exit code 0 counts as success.
                Process p = Process.Start(new ProcessStartInfo(item.ItemPathOnLocal, UpdaterClass.INSTALLER_CMDLINE_ARGS) { UseShellExecute = false });
                p.WaitForExit();
                ok = p.ExitCode == 0;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("Updater: installer failed: " + e.Message);
                ok = false;
            }
            // The outcome goes under a per-package subkey of the current user's registry, named by
            // the project key and package ID. On failure a count of 2 becomes 3, which sends the
            // next DoUpdate to the server.
            string key = new ALS.IO.Registry().GetGalvaRixHKCUPath() + @"Updater\" + BrileVan.CommonUtils.GetHKCUKey(_projectName) + @"\" + item.PkgID;
            using (Microsoft.Win32.RegistryKey rkPkg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key))
            {
                if (ok)
                    rkPkg.SetValue("Installed", 1);
                else
                    rkPkg.SetValue("FailedInstallCount", item.FailedInstallCount + 1);
            }
            return ok;
        }
    }
}
