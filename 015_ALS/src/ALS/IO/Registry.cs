/*
 * Reads and writes per-product settings in the Windows registry, pairing a writable per-user root
 * under HKEY_CURRENT_USER with a read-only machine root under HKEY_LOCAL_MACHINE. SetRoot must run
 * first, since most public members read the two fields it sets. Single-value lookups try the user
 * side and fall back to the machine side, while package scans run over both and keep the highest
 * numbered match. User-side project key names pass through CommonUtils.GetHKCUKey; machine keys
 * use the project ID as given. Most failures are caught, logged through Log.Error and turned into
 * a default result.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using ALS.Updater;
using BrileVan;

namespace ALS.IO
{
    public class Registry
    {
        /// <summary>
        /// Machine project root, opened read-only by SetRoot; null when that key does not exist.
        /// </summary>
        private RegistryKey _keyLocalRoot = null;
        /// <summary>
        /// User project root, opened writable and created when missing; SetValue and the download
        /// methods use it directly, so SetRoot must run before them.
        /// </summary>
        private RegistryKey _keyUserRoot = null;

        /// <summary>
        /// Relative path shared by both hives; SetRoot appends the root name directly, so the
        /// trailing backslash must stay.
        /// </summary>
        public string GetGalvaRixHKLMPath()
        {
            return @"Software\NorlaFen\";
        }
        public string GetGalvaRixHKCUPath()
        {
            return @"Software\NorlaFen\";
        }

        public void SetRoot(string strRootName)
        {
            string strKeyPathCU = GetGalvaRixHKCUPath();
            string strKeyPathLM = GetGalvaRixHKLMPath();

            _keyLocalRoot = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPathLM + strRootName);
            // Opened writable because SetValue and the download methods write through it.
            _keyUserRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strKeyPathCU + strRootName, true);
            if (_keyUserRoot == null)
                _keyUserRoot = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strKeyPathCU + strRootName, RegistryKeyPermissionCheck.Default);
        }

        /// <summary>
        /// Opens the shared Software path only when keyRoot is the static CurrentUser or
        /// LocalMachine object, compared by reference; any other key gives null. The caller owns
        /// and must dispose the result.
        /// </summary>
        private RegistryKey GetGalvarixRegistry(RegistryKey keyRoot, bool forWrite = false)
        {
            if (keyRoot == Microsoft.Win32.Registry.CurrentUser)
            {
                string strKeyPathCU = GetGalvaRixHKCUPath();
                return keyRoot.OpenSubKey(strKeyPathCU, forWrite);
            }

            if (keyRoot == Microsoft.Win32.Registry.LocalMachine)
            {
                string strKeyPathLM = GetGalvaRixHKLMPath();
                return keyRoot.OpenSubKey(strKeyPathLM, forWrite);
            }

            return null;
        }

        public object GetValue(string name, Object defaultValue)
        {
            try
            {
                // The user value wins, e.g. LogFolder set in both hives returns the user one; the
                // default comes back only when neither hive has the name.
                Object b = _keyUserRoot == null ? null : _keyUserRoot.GetValue(name);
                if (b == null)
                    b = _keyLocalRoot == null ? null : _keyLocalRoot.GetValue(name);

                if (b == null)
                    return defaultValue;

                return b;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.GetValue Exception: " + e.Message);
                return defaultValue;
            }
        }

        public void SetValue(string name, object value)
        {
            try
            {
                // Writes only to the user root; the machine root is never written here.
                _keyUserRoot.SetValue(name, value);
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.SetValue Exception: " + e.Message);
            }
        }

        public void SetDownloaded(DownloadItem dItem)
        {
            try
            {
                // Package state lives at user root, mapped project key, package ID; the project
                // key is created first so the package key can go under it.
                string strProject = CommonUtils.GetHKCUKey(dItem.ProjectID);
                string strPkg = dItem.PkgID;
                if (_keyUserRoot.OpenSubKey(strProject, true) == null)
                    _keyUserRoot.CreateSubKey(strProject, RegistryKeyPermissionCheck.Default);

                using (RegistryKey rkProject = _keyUserRoot.OpenSubKey(strProject, true))
                {
                    if (rkProject == null)
                        return;

                    // CreateSubKey opens the key writable, creating it only when absent, so a
                    // repeated download of one package overwrites its values.
                    using (RegistryKey rkPkg = rkProject.CreateSubKey(strPkg, RegistryKeyPermissionCheck.Default))
                    {
                        if (rkPkg == null)
                            return;
                        // Marks the package downloaded but not installed, which
                        // GetLastDownloadedButNotInstalledPkgPath later looks for. Ints are stored
                        // as DWORD and other values by their text, so Silent is read back with
                        // Convert.ToBoolean.
                        rkPkg.SetValue("Downloaded", 1);
                        rkPkg.SetValue("Installed", 0);
                        rkPkg.SetValue("DownloadPath", dItem.ItemPathOnLocal);
                        rkPkg.SetValue("ProductID", dItem.ProductID);
                        rkPkg.SetValue("Silent", dItem.Silent);
                    }
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.SetDownloaded Exception: " + e.Message);
            }
        }

        public void SetDownloadInProgress(DownloadItem dItem, bool inProgress)
        {
            try
            {
                string strProject = CommonUtils.GetHKCUKey(dItem.ProjectID);
                string strPkg = dItem.PkgID;
                if (_keyUserRoot.OpenSubKey(strProject, true) == null)
                    _keyUserRoot.CreateSubKey(strProject, RegistryKeyPermissionCheck.Default);

                using (RegistryKey rkProject = _keyUserRoot.OpenSubKey(strProject, true))
                {
                    if (rkProject == null)
                        return;

                    using (RegistryKey rkPkg = rkProject.CreateSubKey(strPkg, RegistryKeyPermissionCheck.Default))
                    {
                        if (rkPkg == null)
                            return;
                        // Stored as 1 or 0; IsDownloadInProgress treats only 1 as true.
                        rkPkg.SetValue("DownloadInProgress", inProgress ? 1 : 0);
                    }
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.SetDownloadInProgress Exception: " + e.Message);
            }
        }

        public bool IsDownloadInProgress(DownloadItem dItem)
        {
            try
            {
                string strProject = CommonUtils.GetHKCUKey(dItem.ProjectID);
                string strPkg = dItem.PkgID;
                // Even this read creates the project and package keys when missing, so querying an
                // unknown package leaves empty keys and returns false.
                if (_keyUserRoot.OpenSubKey(strProject, true) == null)
                    _keyUserRoot.CreateSubKey(strProject, RegistryKeyPermissionCheck.Default);

                using (RegistryKey rkProject = _keyUserRoot.OpenSubKey(strProject, true))
                {
                    if (rkProject == null)
                        return false;

                    using (RegistryKey rkPkg = rkProject.CreateSubKey(strPkg, RegistryKeyPermissionCheck.Default))
                    {
                        if (rkPkg == null)
                            return false;
                        object obj = rkPkg.GetValue("DownloadInProgress");
                        // A missing value or any value other than 1 gives false.
                        return (obj != null && Convert.ToInt32(obj) == 1);
                    }
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.SetDownloadInProgress Exception: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Scans package subkeys, named by package numbers, and raises lastPkgVer and lastPkg to
        /// the highest number above the passed-in value whose Installed is 1, so results carry over
        /// between calls.
        /// </summary>
        private void GetLastInstalledPkg(RegistryKey rootKey, string projectID, ref int lastPkgVer, ref string lastPkg)
        {
            try
            {
                using (RegistryKey rkProject = rootKey.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return;

                    foreach (string pkg in rkProject.GetSubKeyNames())
                    {
                        // A name that is not an integer throws; the catch below swallows it and
                        // the scan of this root ends with the results so far.
                        int pkgNum = Convert.ToInt32(pkg);
                        if (pkgNum <= lastPkgVer)
                            continue;

                        using (RegistryKey rkPkg = rkProject.OpenSubKey(pkg))
                        {
                            // A package key that cannot be opened ends the scan of this root
                            // rather than skipping it.
                            if (rkPkg == null)
                                return;

                            if (Convert.ToInt32(rkPkg.GetValue("Installed")) == 1)
                            {
                                lastPkgVer = pkgNum;
                                lastPkg = pkg;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return;
        }

        public string GetLastInstalledPkg(string projectID)
        {
            try
            {
                // Nothing installed in either hive leaves the sentinel, so "-1" is returned.
                int lastPkgVer = -1;
                string lastPkg = "-1";

                string strProject = CommonUtils.GetHKCUKey(projectID);
                // User root first, then machine; e.g. user packages 3 (Installed 1) and 5
                // (Installed 0) plus machine package 4 (Installed 1) give 3, then 4, so "4" is
                // returned.
                GetLastInstalledPkg(_keyUserRoot, strProject, ref lastPkgVer, ref lastPkg);
                GetLastInstalledPkg(_keyLocalRoot, projectID, ref lastPkgVer, ref lastPkg);

                return lastPkg;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.GetLastInstalledPkg Exception: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Walks packages numbered at or above item.PkgID; each with Downloaded = 1 sets PkgID to
        /// its number when not installed, or to "-1" when installed. The threshold moves as PkgID
        /// changes, so the outcome follows subkey enumeration order. Errors, including a
        /// non-numeric name or PkgID, are swallowed and leave item as far as it was updated.
        /// </summary>
        private void GetLastDownloadedButNotInstalledPkgPath(RegistryKey keyRoot, string projectID, ref DownloadItem item)
        {
            try
            {
                using (RegistryKey rkProject = keyRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return;

                    foreach (string pkg in rkProject.GetSubKeyNames())
                    {
                        int pkgNum = Convert.ToInt32(pkg);
                        if (pkgNum < Convert.ToInt32(item.PkgID))
                            continue;

                        using (RegistryKey rkPkg = rkProject.OpenSubKey(pkg))
                        {
                            if (rkPkg == null)
                                return;

                            if (Convert.ToInt32(rkPkg.GetValue("Downloaded")) != 1)
                                continue;

                            // E.g. PkgID "2", package 2 downloaded and installed, then 3
                            // downloaded only: 2 sets "-1", then 3 >= -1 passes and sets "3".
                            if (Convert.ToInt32(rkPkg.GetValue("Installed")) == 0)
                                item.PkgID = pkgNum.ToString();
                            else
                                item.PkgID = "-1";
                        }
                    }

                    // No pending package is left, so the item is handed to Reset and nothing more
                    // is read.
                    if (item.PkgID == "-1")
                    {
                        item.Reset();
                        return;
                    }

                    using (RegistryKey rkPkg = rkProject.OpenSubKey(item.PkgID))
                    {
                        if (rkPkg == null)
                            return;

                        Object objPath = rkPkg.GetValue("DownloadPath");
                        // Without a stored path, PkgID stays changed but none of the values below
                        // are copied.
                        if (objPath == null)
                            return;
                        item.ItemPathOnLocal = Convert.ToString(objPath);
                        Object objSilent = rkPkg.GetValue("Silent");
                        // Silent is only cleared here, never set: a stored false overrides the
                        // item, while a missing or true value leaves it as it was.
                        if (objSilent != null && !Convert.ToBoolean(objSilent))
                            item.Silent = false;

                        Object objPrID = rkPkg.GetValue("ProductID");
                        if (objPrID != null)
                            item.ProductID = objPrID.ToString();

                        // Copied only when present.
                        Object objFIC = rkPkg.GetValue("FailedInstallCount");
                        if (objFIC != null)
                            item.FailedInstallCount = Convert.ToInt32(objFIC);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the ProductID of the highest numbered installed package over both hives, an
        /// empty string when there is none, and null after an error.
        /// </summary>
        public string GetLatestInstalledProductID(string projectID)
        {
            string lastPkgID = "-1";
            string lastPrID = "";
            try
            {
                string strProject = CommonUtils.GetHKCUKey(projectID);

                GetLatestInstalledProductID(_keyUserRoot, strProject, ref lastPkgID, ref lastPrID);
                GetLatestInstalledProductID(_keyLocalRoot, projectID, ref lastPkgID, ref lastPrID);

                return lastPrID;
            }
            catch (Exception e)
            {
                Log.Error("ALS.IO.ReRegistry.GetLatestInstalledProductID Exception: " + e.Message);
                return null;
            }
        }

        private void GetLatestInstalledProductID(RegistryKey keyRoot, string projectID, ref string lastPkgID, ref string lastPrID)
        {
            try
            {
                using (RegistryKey rkProject = keyRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return;

                    foreach (string pkg in rkProject.GetSubKeyNames())
                    {
                        // Compared as numbers, so "10" beats "9", which a text comparison would
                        // not give.
                        if (Convert.ToInt32(pkg) > Convert.ToInt32(lastPkgID))
                        {
                            using (RegistryKey rkPkg = rkProject.OpenSubKey(pkg))
                            {
                                if (rkPkg == null)
                                    return;

                                if (Convert.ToInt32(rkPkg.GetValue("Installed")) == 1)
                                {
                                    // lastPkgID advances even when ProductID is missing, so
                                    // lastPrID can still hold the product of a lower package.
                                    lastPkgID = pkg;
                                    Object objPrID = rkPkg.GetValue("ProductID");
                                    if (objPrID != null)
                                        lastPrID = objPrID.ToString();
                                }
                            }
                        }
                    }
                    if (lastPkgID == "-1")
                        return;
                }
            }
            catch (Exception e)
            {
                Log.Error("ALS.IO.ReRegistry.GetLatestInstalledProductID Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Sets item.ProjectID, then lets the user root and then the machine root update item; the
        /// machine pass starts from the PkgID the user pass left.
        /// </summary>
        public void GetLastDownloadedButNotInstalledPkgPath(string projectID, ref DownloadItem item)
        {
            item.ProjectID = projectID;
            try
            {
                string strProject = CommonUtils.GetHKCUKey(projectID);

                GetLastDownloadedButNotInstalledPkgPath(_keyUserRoot, strProject, ref item);
                GetLastDownloadedButNotInstalledPkgPath(_keyLocalRoot, projectID, ref item);
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.GetLastDownloadedPkg Exception: " + e.Message);
            }
        }
        /// <summary>
        /// Records in the user tree that the first-start question was answered; true stores
        /// StandardToInterior = 0 and false stores 1. Nothing is written when the machine project
        /// key is missing.
        /// </summary>
        public void SetFirstStart(string projectID, bool value)
        {
            try
            {
                using (RegistryKey rkProject = _keyLocalRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return;
                    // The ProjectIDRegistry value under the machine project key names the key
                    // under the NorlaFen tree. A missing value converts to an empty string.
                    string projectIDinReg = CommonUtils.GetHKCUKey(Convert.ToString(rkProject.GetValue("ProjectIDRegistry")));
                    SetFirstStartAL(projectIDinReg, Microsoft.Win32.Registry.CurrentUser, value);
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.SetFirstStart Exception: " + e.Message);
            }
        }

        /// <summary>
        /// True unless the user tree holds VeryFirstStartQuestion with a value other than 1; a
        /// missing machine project key also gives true, while an error gives false.
        /// </summary>
        public bool GetFirstStart(string projectID)
        {
            try
            {
                using (RegistryKey rkProject = _keyLocalRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return true;
                    string projectIDinReg = CommonUtils.GetHKCUKey(Convert.ToString(rkProject.GetValue("ProjectIDRegistry")));
                    return GetFirstStartAL(projectIDinReg, Microsoft.Win32.Registry.CurrentUser);
                }
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.IO.ReRegistry.GetFirstStart Exception: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes every subkey tree under ProfUIS, keeping the key and its own values; false when
        /// any key on the path is missing.
        /// </summary>
        public bool DeleteCurrentProfUISKey()
        {
            RegistryKey key = GetCurrentProfUISKey();
            if (key == null) return false;

            foreach (string subKey in key.GetSubKeyNames())
            {
                key.DeleteSubKeyTree(subKey);
            }
            // The returned key is owned here, so it is closed after the deletes.
            key.Close();

            return true;
        }

        /// <summary>
        /// Opens the user Software path, then JaldaRa.XP2027, then ProfUIS, all writable; the
        /// parents are disposed on return and the returned key stays open for the caller.
        /// </summary>
        private RegistryKey GetCurrentProfUISKey()
        {
            using (var rkRoot = GetGalvarixRegistry(Microsoft.Win32.Registry.CurrentUser, true))
            {
                if (rkRoot == null) return null;

                using (var rkProject = rkRoot.OpenSubKey("JaldaRa.XP2027", true))
                {
                    if (rkProject == null) return null;

                    return rkProject.OpenSubKey("ProfUIS", true);
                }
            }
        }

        /// <summary>
        /// Returns LanguageMode as text: the user tree's value, else the machine tree's, else "0";
        /// "0" also comes back on a missing machine project key or an error. The user lookup uses
        /// the mapped name and the machine lookup the raw ProjectIDRegistry value.
        /// </summary>
        public string GetLanguage(string projectID)
        {
            try
            {
                string lang = "-1";
                using (RegistryKey rkProject = _keyLocalRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return "0";
                    string projectIDinReg = Convert.ToString(rkProject.GetValue("ProjectIDRegistry"));
                    string strProjectIDinRegistryUser = CommonUtils.GetHKCUKey(projectIDinReg);
                    GetLanguageInAL(strProjectIDinRegistryUser, Microsoft.Win32.Registry.CurrentUser, ref lang);
                    if (lang != "-1")
                        return (lang == "-1" ? "0" : lang);
                    GetLanguageInAL(projectIDinReg, Microsoft.Win32.Registry.LocalMachine, ref lang);
                }

                return (lang == "-1" ? "0" : lang);
            }
            catch (Exception e)
            {
                Log.Error("ALS.IO.ReRegistry.GetLanguage Exception: " + e.Message);
                return "0";
            }
        }

        /// <summary>
        /// Walks Software path, project key, screen parameters; any missing level counts as a first
        /// start.
        /// </summary>
        private bool GetFirstStartAL(string strProjectIDinRegistry, RegistryKey keyRoot)
        {
            using (RegistryKey rkRoot = GetGalvarixRegistry(keyRoot, false))
            {
                if (rkRoot == null)
                    return true;

                using (RegistryKey rkProject = rkRoot.OpenSubKey(strProjectIDinRegistry))
                {
                    if (rkProject == null)
                        return true;

                    using (RegistryKey rkParams = rkProject.OpenSubKey("screen parameters"))
                    {
                        if (rkParams == null)
                            return true;
                        object objFirstStart = rkParams.GetValue("VeryFirstStartQuestion");
                        if (objFirstStart == null || Convert.ToInt32(objFirstStart) == 1)
                            return true;

                        return false;
                    }
                }
            }
        }

        private void SetFirstStartAL(string strProjectIDinRegistry, RegistryKey keyRoot, bool value)
        {
            // Each level is opened writable or created when missing, and all three keys are
            // disposed after both values are written.
            RegistryKey rkRoot = GetGalvarixRegistry(keyRoot, true);
            if (rkRoot == null)
                rkRoot = keyRoot.CreateSubKey("galvarix", RegistryKeyPermissionCheck.ReadWriteSubTree);
            RegistryKey rkProject = rkRoot.OpenSubKey(strProjectIDinRegistry, true);
            if (rkProject == null)
                rkProject = rkRoot.CreateSubKey(strProjectIDinRegistry, RegistryKeyPermissionCheck.ReadWriteSubTree);
            RegistryKey rkPref = rkProject.OpenSubKey("screen parameters", true);
            if (rkPref == null)
                rkPref = rkProject.CreateSubKey("screen parameters", RegistryKeyPermissionCheck.ReadWriteSubTree);
            rkPref.SetValue("VeryFirstStartQuestion", 0);
            rkPref.SetValue("StandardToInterior", value ? 0 : 1);
            rkRoot.Dispose();
            rkProject.Dispose();
            rkPref.Dispose();
        }

        /// <summary>
        /// Leaves lang unchanged when any level or the value is missing, which lets the caller use
        /// "-1" as its not-found marker.
        /// </summary>
        private void GetLanguageInAL(string strProjectIDinRegistry, RegistryKey keyRoot, ref string lang)
        {
            using (RegistryKey rkRoot = GetGalvarixRegistry(keyRoot, false))
            {
                if (rkRoot == null)
                    return;

                using (RegistryKey rkProject = rkRoot.OpenSubKey(strProjectIDinRegistry))
                {
                    if (rkProject == null)
                        return;

                    using (RegistryKey rkParams = rkProject.OpenSubKey("screen parameters"))
                    {
                        if (rkParams == null)
                            return;

                        Object objLang = rkParams.GetValue("LanguageMode");
                        if (objLang == null)
                            return;

                        lang = objLang.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// A stored value other than 1 becomes 0, e.g. 2 gives 0; a missing value leaves allowed at
        /// the caller's -1.
        /// </summary>
        private void GetUpdateAllowedInAL(string strProjectIDinRegistry, RegistryKey keyRoot, ref int allowed)
        {
            using (RegistryKey rkRoot = GetGalvarixRegistry(keyRoot, false))
            {
                if (rkRoot == null)
                    return;

                using (RegistryKey rkProject = rkRoot.OpenSubKey(strProjectIDinRegistry))
                {
                    if (rkProject == null)
                        return;

                    using (RegistryKey rkParams = rkProject.OpenSubKey("screen parameters"))
                    {
                        if (rkParams == null)
                            return;

                        Object objAllowed = rkParams.GetValue("UpdateJaldaraEnabled");
                        if (objAllowed == null)
                            return;

                        allowed = (Convert.ToInt32(objAllowed) == 1) ? 1 : 0;
                    }
                }
            }
        }

        /// <summary>
        /// Updates count as allowed unless a setting says otherwise: a missing machine project key,
        /// no stored value or an error all give true.
        /// </summary>
        public bool GetALUpdateAllowed(string projectID)
        {
            try
            {
                int allowed = -1;
                using(RegistryKey rkProject = _keyLocalRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return true;
                    string projectIDinReg = Convert.ToString(rkProject.GetValue("ProjectIDRegistry"));
                    string strProjectIDinRegistryUser = CommonUtils.GetHKCUKey(projectIDinReg);
                    GetUpdateAllowedInAL(strProjectIDinRegistryUser, Microsoft.Win32.Registry.CurrentUser, ref allowed);
                    if (allowed != -1)
                        return (allowed == 0 ? false : true);
                    GetUpdateAllowedInAL(projectIDinReg, Microsoft.Win32.Registry.LocalMachine, ref allowed);
                }
                // Reached when the user tree had no value: machine value 1 gives true, machine
                // value 0 gives false, and none leaves -1, which also gives true.
                return (allowed == 0 ? false : true);
            }
            catch (Exception e)
            {
                Log.Error("ALS.IO.ReRegistry.GetUpdateAllowed Exception: " + e.Message);
                return true;
            }
        }

        /// <summary>
        /// Returns the stored UpdateSchedule as is, user tree first, then machine; 0 when neither
        /// has one, on a missing machine project key or after an error. A stored -1 counts as no
        /// value.
        /// </summary>
        public int GetALUpdateSched(string projectID)
        {
            try
            {
                int sched = -1;
                using (RegistryKey rkProject = _keyLocalRoot.OpenSubKey(projectID))
                {
                    if (rkProject == null)
                        return 0;
                    string projectIDinReg = Convert.ToString(rkProject.GetValue("ProjectIDRegistry"));
                    string strProjectIDinRegistryUser = CommonUtils.GetHKCUKey(projectIDinReg);
                    GetALUpdateSched(strProjectIDinRegistryUser, Microsoft.Win32.Registry.CurrentUser, ref sched);
                    if (sched != -1)
                        return sched;
                    GetALUpdateSched(projectIDinReg, Microsoft.Win32.Registry.LocalMachine, ref sched);
                    if (sched != -1)
                        return sched;
                }
                return 0;
            }
            catch (Exception e)
            {
                Log.Error("ALS.IO.ReRegistry.GetALUpdateSched Exception: " + e.Message);
                return 0;
            }
        }

        private void GetALUpdateSched(string strProjectIDinRegistry, RegistryKey keyRoot, ref int sched)
        {
            using (RegistryKey rkRoot = GetGalvarixRegistry(keyRoot, false))
            {
                if (rkRoot == null)
                    return;

                using (RegistryKey rkProject = rkRoot.OpenSubKey(strProjectIDinRegistry))
                {
                    if (rkProject == null)
                        return;

                    using (RegistryKey rkParams = rkProject.OpenSubKey("screen parameters"))
                    {
                        if (rkParams == null)
                            return;

                        Object objSched = rkParams.GetValue("UpdateSchedule");
                        if (objSched == null)
                            return;

                        // A non-numeric value throws here; the exception reaches
                        // GetALUpdateSched(string), which logs it and returns 0.
                        sched = Convert.ToInt32(objSched);
                    }
                }
            }
        }
    }
}
