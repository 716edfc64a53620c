/*
 * Holds one client's update identity (project ID, last installed package ID, language, serial and
 * executable path) and builds the request path the updater sends to the server. The package ID,
 * serial and language load lazily on first property read. An empty field means "not yet loaded",
 * so a source that yields an empty value is queried again on every read. All registry-backed calls
 * go through the protected _Registry wrapper, and only the constructor taking a project ID sets
 * its root. The derived ALClientInfo adds one more query on the same wrapper.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ALS.Updater
{
    /// <summary>
    /// Class with project id, last package id, language and serial.
    /// </summary>
    public class ClientInfo : ICloneable
    {
        protected string _projectID = "";
        protected string _lastPkgID = "";
        protected string _lang = "";
        protected string _serial = "";
        protected string _executablePath = "";
        /// <summary>
        /// Each instance creates its own wrapper, and the parameterless constructor never calls
        /// SetRoot on it.
        /// </summary>
        protected ALS.IO.Registry _Registry = new IO.Registry();

        public ClientInfo()
        {
        }

        public ClientInfo(string projectID)
        {
            _projectID = projectID;
            _Registry.SetRoot("Updater");
        }

        public object Clone()
        {
            // Going through the project-ID constructor gives the clone a fresh wrapper with its
            // root set rather than sharing this one. The initializer then copies the cached
            // values, so the clone does not reload them.
            return new ClientInfo(_projectID) { _projectID = _projectID, _lastPkgID = _lastPkgID, _lang = _lang, _serial = _serial, _executablePath = _executablePath };
        }

        public string ToStringForWebRequest()
        {
            string project = _projectID;
            // On a 64-bit process the marker is inserted at an index equal to the length of
            // UpdaterClass.APPLICATION_PROJECTNAME. With a three-character constant, project
            // "abcdef" becomes "abcx64def". Insert throws if the project ID is shorter than that
            // constant.
            if (BrileVan.CommonUtils.IsStartedFor64Bit())
            {
                project = project.Insert(UpdaterClass.APPLICATION_PROJECTNAME.Length, "x64");
            }
            // Reading LastPkgID and Serial here triggers their lazy loads. Building the path can
            // therefore touch the registry and the key file, and an exception from GetSerial
            // propagates to the caller.
            string retVal = $"/{project}/{LastPkgID}/{Serial}";
            return retVal;
        }

        public void SetDownloaded(DownloadItem dItem)
        {
            _Registry.SetDownloaded(dItem);
        }

        public void SetDownloadInProgress(DownloadItem dItem, bool inProgress)
        {
            _Registry.SetDownloadInProgress(dItem, inProgress);
        }
        
        private void GetLastPkgIdInstalled()
        {
            // Without a project ID nothing is loaded and the field stays empty, so LastPkgID
            // retries on every read.
            if (_projectID.Length > 0)
                _lastPkgID = _Registry.GetLastInstalledPkg(_projectID);
        }

        public string GetLatestInstalledProductID()
        {
            return _Registry.GetLatestInstalledProductID(_projectID);
        }

        public void GetLastDownloadedButNotInstalledPkgPath(ref DownloadItem item)
        {
            _Registry.GetLastDownloadedButNotInstalledPkgPath(_projectID, ref item);
        }

        private void GetLanguage()
        {
            if (_projectID.Length > 0)
                _lang = _Registry.GetLanguage(_projectID);
        }

        private void SetFirstStart(bool value)
        {
            if (_projectID.Length > 0)
                _Registry.SetFirstStart(_projectID, value);
        }

        private bool GetFirstStart()
        {
            // With no project ID, reads report false and SetFirstStart writes nothing.
            if (_projectID.Length > 0)
                return _Registry.GetFirstStart(_projectID);
            return false;
        }

        private void GetSerial()
        {
            if (_projectID.Length > 0)
            {
                //filename is JaldaRaXP2027.key or JaldaRaXP2027_<special edition>.key
                string serial_filename = "JaldaRaXP2027";
                // A non-empty special edition inserts "_" plus its value before the ".key"
                // extension.
                if (!string.IsNullOrEmpty(UpdaterClass.SPECIALEDITION))
                {
                    serial_filename += "_";
                    serial_filename += UpdaterClass.SPECIALEDITION;
                }
                serial_filename += ".key";

                // first look in the user's application data directory
                string ext_serial_filePath = UpdaterClass.GetUserAppDataDir();
                ext_serial_filePath = System.IO.Path.Combine(ext_serial_filePath, "Support"); 
                ext_serial_filePath = System.IO.Path.Combine(ext_serial_filePath, serial_filename);


                // The user's app-data copy wins. The common app-data path is used without an
                // existence check, so if neither file exists the StreamReader below throws
                // FileNotFoundException out of Serial.
                if (!File.Exists(ext_serial_filePath))
                {
                    ext_serial_filePath = UpdaterClass.GetCommonAppDataDir();   // common application data directory
                    ext_serial_filePath = Path.Combine(ext_serial_filePath, "Support");
                    ext_serial_filePath = Path.Combine(ext_serial_filePath, serial_filename);
                }

                //open and look for password.
                //reading the serial from file
                string fileContent = "";
                using (StreamReader sr = new StreamReader(ext_serial_filePath))
                {
                    fileContent = sr.ReadToEnd();
                    sr.Close();
                }

                //we have the serial-file open....searching for <ActualPassword>
                using (XmlReader reader = XmlReader.Create(new StringReader(fileContent)))
                {
                    bool bFoundTheTag = false;

                    // The first text node read after an ActualPassword start tag becomes the
                    // serial, and the method returns at once. If no such tag or text exists,
                    // _serial stays empty and the next Serial read parses the file again.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                if (reader.Name == "ActualPassword")
                                {
                                    bFoundTheTag = true;
                                }

                                break;
                            case XmlNodeType.Text:
                                if (bFoundTheTag)
                                {
                                    _serial = reader.Value;
                                    return;
                                }

                                break;
                        }
                    }

                }

            }
        }

        public string GetExecutablePath()
        {
            // The path is cached only when a project ID is set. Without one,
            // UpdaterClass.GetSafeExecutablePath is called on every request.
            if (_projectID.Length > 0 && _executablePath.Length == 0)
            {
                _executablePath = UpdaterClass.GetSafeExecutablePath();
                return _executablePath;
            }
            else if (_projectID.Length > 0 && _executablePath.Length > 0)
            {
                return _executablePath;
            }
            else
                return UpdaterClass.GetSafeExecutablePath();
        }

        public string ProjectID
        {
            get => _projectID;
            set => _projectID = value;
        }

        public string LastPkgID
        {
            get
            {
                if (_lastPkgID == "")
                    GetLastPkgIdInstalled();
                return _lastPkgID;
            }
            set => _lastPkgID = value;
        }

        public bool IsVeryFirstStart
        {
            get => GetFirstStart();
            set => SetFirstStart(value);
        }

        public string Serial
        {
            get
            {
                if (_serial == "")
                    GetSerial();
                return _serial;
            }
        }

        public string Lang
        {
            get
            {
                if (_lang == "")
                    GetLanguage();
                return _lang;
            }
        }
    }

    /// <summary>
    /// Adds one registry-backed query keyed by the project ID. Construct it with a project ID so
    /// the base constructor sets the registry root.
    /// </summary>
    public class ALClientInfo : ClientInfo
    {
        public ALClientInfo()
        {
        }

        public ALClientInfo(string projectID) : base(projectID)
        {
        }

        public bool GetALUpdateAllowed()
        {
            return _Registry.GetALUpdateAllowed(_projectID);
        }
    }
}
