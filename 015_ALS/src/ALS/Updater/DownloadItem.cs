/*
 * Describes one update package: its server and local paths, and the project, package and product
 * it belongs to. It also records whether to install silently, whether it is a crash report, its
 * MD5 hash and a failed-install counter. Instances are filled through the properties or by
 * FromString, which parses a semicolon-separated line. Reset returns every field to its initial
 * value so one object can be reused.
 */
using System;

namespace ALS.Updater
{
    /// <summary>
    /// DownloadItem
    /// </summary>
    public class DownloadItem
    {
        /// <summary>
        /// failedInstalls : int
        /// </summary>
        private int _failedInstalls = 0;
        
        /// <summary>
        /// Only the six- and seven-field formats of FromString set this flag. The five-field format
        /// leaves it as it was.
        /// </summary>
        private bool _crashReport = false;
        
        /// <summary>
        /// itemPathOnServer : string
        /// </summary>
        private string _itemPathOnServer = "";
        /// <summary>
        /// pkgID : string
        /// </summary>
        private string _pkgID = "-1";
        /// <summary>
        /// projectID : string
        /// </summary>
        private string _projectID = "";
        /// <summary>
        /// itemPathOnLocal : string
        /// </summary>
        private string _itemPathOnLocal = "";
        /// <summary>
        /// productID : string
        /// </summary>
        private string _productID = "";
        /// <summary>
        /// silent : bool
        /// </summary>
        private bool _silent = true;
        /// <summary>
        /// md5hash : string
        /// </summary>
        private string _md5hash = "";

        public DownloadItem()
        {
        }

        /// <summary>
        /// Mirrors the field initializers, including the "-1" package ID and Silent true. A new
        /// field must be reset here too, or a reused item keeps the old value.
        /// </summary>
        public void Reset()
        {
            _itemPathOnServer = "";
            _pkgID = "-1";
            _projectID = "";
            _itemPathOnLocal = "";
            _productID = "";
            _failedInstalls = 0;
            _silent = true;
            _crashReport = false;
            _md5hash = "";
        }

        public string ItemPathOnServer
        {
            get => _itemPathOnServer;
            set => _itemPathOnServer = value;
        }

        public string PkgID
        {
            get => _pkgID;
            set => _pkgID = value;
        }

        public string ProjectID
        {
            get => _projectID;
            set => _projectID = value;
        }

        public string ItemPathOnLocal
        {
            get => _itemPathOnLocal;
            set => _itemPathOnLocal = value;
        }

        public string ProductID
        {
            get => _productID;
            set => _productID = value;
        }

        public int FailedInstallCount
        {
            get => _failedInstalls;
            set => _failedInstalls = value;
        }

        public bool Silent
        {
            get => _silent;
            set => _silent = value;
        }
        
        public bool CrashReport
        {
            get => _crashReport;
            set => _crashReport = value;
        }

        public string Md5Hash
        {
            get => _md5hash;
            set => _md5hash = value;
        }

        /// <summary>
        /// The layout is chosen by field count after splitting on ';', with empty fields counted:
        /// five fields, exactly six, or seven or more. Null or any other count returns false
        /// without touching the fields.
        /// </summary>
        public bool FromString(string strData)
        {
            if (strData == null)
                return false;

            string[] arrData = strData.Split(';');
            // The five-field form returns true even when the server path is empty, unlike the
            // longer forms.
            if (arrData.Length == 5)
            {
                _projectID = arrData[0].Trim();
                _pkgID = arrData[1].Trim();
                _itemPathOnServer = arrData[2].Trim();
                _productID = arrData[3].Trim();
                // Every trimmed value other than "0" counts as true, so "1" and "yes" both make
                // the item silent.
                _silent = arrData[4].Trim() != "0" ? true : false;

                return true;
            }
            else if (arrData.Length > 6)
            {
                // This branch is checked before the six-field case because seven or more fields
                // also satisfy Length > 5. Fields beyond the seventh are ignored. Example:
                // "p;12;/a.exe;prod;0;1;abc" gives Silent false, CrashReport true, Md5Hash "abc"
                // and returns true.
                ProjectID = arrData[0].Trim();
                PkgID = arrData[1].Trim();
                ItemPathOnServer = arrData[2].Trim();
                ProductID = arrData[3].Trim();
                Silent = arrData[4].Trim() != "0" ? true : false;
                CrashReport = arrData[5].Trim() != "0" ? true : false;
                Md5Hash = arrData[6].Trim();
                // The properties are already overwritten when this returns false, so a rejected
                // line still leaves its values in the item.
                return ItemPathOnServer.Length > 0;

            }
            else if(arrData.Length > 5)
            {
                // Exactly six fields are handled like the longer form, but Md5Hash keeps its
                // previous value.
                ProjectID = arrData[0].Trim();
                PkgID = arrData[1].Trim();
                ItemPathOnServer = arrData[2].Trim();
                ProductID = arrData[3].Trim();
                Silent = arrData[4].Trim() != "0" ? true : false;
                CrashReport = arrData[5].Trim() != "0" ? true : false;
                return ItemPathOnServer.Length > 0;
            }

            return false;
        }
    }
}
