/*
 * Defines a per-project file list with XML persistence, and CProjectFile, the record for one file
 * by name, CRC, size and type. CFileList maps file IDs to CProjectFile objects, raising a file's
 * reference count when it is added or loaded and lowering it when it is removed;
 * CFileCache.DeleteFile checks this count. CProjectFile builds its ID from name, CRC and size,
 * rebuilds it when those change, and LoadFromID parses such an ID back. It can also gzip XML files
 * for storage, copy a stored file out to a folder and decompress it there.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.IO;

namespace ALS.Net
{
    public class CFileList
    {
        /// <summary>
        /// Public and keyed by CProjectFile.ID. Adding or removing entries directly bypasses the
        /// reference counting done by AddFile and RemoveFile.
        /// </summary>
        public Dictionary<string,CProjectFile> m_FileList = new Dictionary<string,CProjectFile>();

        /// <summary>
        /// Add file to internal structure
        /// </summary>
        /// <param name="ProjectFile"></param>
        /// <returns></returns>
        public bool AddFile(CProjectFile ProjectFile)
        {
            // For an ID already present, Add throws before IncReference runs, so a rejected file's
            // count stays unchanged and false is returned.
            try
            {
                m_FileList.Add(ProjectFile.ID, ProjectFile);
                ProjectFile.IncReference();
            }
            catch (ArgumentException ex)
            {
                String s = "CFileList.AddFile:ArgumentException: ";
                s += ex.Message;
                ALS.IO.Log.Error(s, true);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Remove file
        /// </summary>
        /// <param name="FileID"></param>
        public bool RemoveFile(String FileID)
        {
            // The count is lowered only when the ID is present; for an unknown ID, Remove simply
            // returns false.
            if (m_FileList.ContainsKey(FileID))
            {
                m_FileList[FileID].DecReference();
            }

            bool b = m_FileList.Remove(FileID);
            return b;
        }
        /// <summary>
        /// Get File from internal structure
        /// </summary>
        /// <param name="FileID"></param>
        /// <returns></returns>
        public CProjectFile GetFile(String FileID)
        {
            // Returns null for an unknown ID instead of throwing.
            if (m_FileList.ContainsKey(FileID))
            {
                return m_FileList[FileID];
            }
            return null;
        }
        /// <summary>
        /// Check for file presence
        /// </summary>
        /// <param name="FileID"></param>
        /// <returns></returns>
        public bool FileExists(String FileID)
        {
            return m_FileList.ContainsKey(FileID);
        }
        /// <summary>
        /// Return an enumerator for the file list
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, CProjectFile>.Enumerator GetEnumerator()
        {
            // Changing m_FileList while this enumerator is in use makes its next MoveNext throw
            // InvalidOperationException.
            return m_FileList.GetEnumerator();
        }
        public int Count
        {
            get { return m_FileList.Count; }
        }
        public bool WriteToFile(String strPath)
        {
            try
            {
                List<CProjectFile> lFile = new List<CProjectFile>();

                Dictionary<string, CProjectFile>.Enumerator fileEnumerator = m_FileList.GetEnumerator();
                while (fileEnumerator.MoveNext())
                {
                    lFile.Add(fileEnumerator.Current.Value);
                }

                // The root element is named "Files", which is the root ReadFromFile expects when
                // reading the XML back.
                string strXML = ALS.IO.XML.ObjectToString(lFile, typeof(List<CProjectFile>), "Files");
                // File.CreateText replaces any existing file at strPath.
                using (StreamWriter sw = File.CreateText(strPath))
                {
                    sw.Write(strXML);
                }

                return true;
            }
            catch (IOException e)
            {
                ALS.IO.Log.Error("CFileList.WriteToFile: IOException: " + e.Message, true);
                return false;
            }
        }
        public bool ReadFromFile(String strPath)
        {
            try
            {
                // This root name must match the "Files" root written by WriteToFile; otherwise
                // Deserialize throws and the general catch returns false.
                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "Files";
                xRoot.IsNullable = true;

                XmlSerializer serializer = new XmlSerializer(typeof(List<CProjectFile>), xRoot);
                TextReader reader = new StreamReader(strPath);
                List<CProjectFile> lFile = (List<CProjectFile>)serializer.Deserialize(reader);
                reader.Close();

                // The list is cleared only after deserialization succeeds, so a failed read leaves
                // the old entries in place.
                m_FileList.Clear();
                foreach (CProjectFile projectFile in lFile)
                {
                    // The indexer overwrites duplicates instead of throwing, so the last entry
                    // with a given ID wins. Reference counts are raised here, as in AddFile.
                    m_FileList[projectFile.ID] = projectFile;
                    projectFile.IncReference();
                }

                return true;
            }
            catch (IOException e)
            {
                ALS.IO.Log.Error("CFileList.ReadFromFile: IOException: " + e.Message, true);
                return false;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("CFileList.ReadFromFile: Exception: " + e.Message, true);
                return false;
            }
        }
    }

    /// <summary>
    /// Orders files by ID with String.Compare, which is culture-sensitive.
    /// </summary>
    internal class CProjectFileComparer : IComparer<CProjectFile>
    {
        public int Compare(CProjectFile x, CProjectFile y)
        {
            return String.Compare(x.ID, y.ID);
        }
    }
    /******************************************************************************/
    public class CProjectFile 
    {
        String m_Name;
        Int64 m_Size;
        String m_CRC;
        ALS.Net.EFileType m_Type;
        System.DateTime m_LastAccessTime;

        /// <summary>
        /// Reference count, changed only by IncReference and DecReference under lock(this).
        /// </summary>
        Int32 _nReference;
        String _strFullPath;
        /// <summary>
        /// Cached ID; null or empty means the ID is rebuilt on its next read.
        /// </summary>
        String _strID;

        Boolean _bUploaded;
        Boolean _bCompressed;
        Boolean _bTest;
        Boolean _bCached;

        /// <summary>
        /// Builds Name.CRC.Size when no ID is cached. For example, name "a.txt", CRC "ff" and size
        /// 12 give "a.txt.ff.12". The Name, CRC and Size setters clear the cache so the next read
        /// rebuilds it.
        /// </summary>
        public String ID
        {
            get
            {
                if(_strID == null || _strID.Length == 0)
                {
                    this._strID  = m_Name;
                    this._strID += ".";
                    this._strID += m_CRC;
                    this._strID += ".";
                    this._strID += Convert.ToString(m_Size);
                }
                return _strID; 
            }
        }
        /// <summary>
        /// Reverses the ID format: the last dot-separated part is the size, the one before it is
        /// the CRC, and the remaining parts rejoined with dots are the name. For example,
        /// "a.txt.ff.12" gives name "a.txt", CRC "ff" and size 12. Fields are set directly, so an
        /// ID that is already cached is not cleared.
        /// </summary>
        public bool LoadFromID(String strID)
        {
            // CRC and size are reset before validation, so an ID with fewer than three parts
            // returns false with both already cleared.
            m_CRC = String.Empty;
            m_Size = 0;

            String strFileName = String.Empty;

            String[] sSplit = strID.Split(new char[]{'.'});
            Int32 nSplit = sSplit.Length;
            if(nSplit < 3)
            {
                return false;
            }

            // The parts are picked by position, so a size of "0" is read correctly.
            // Convert.ToInt64 throws on a non-numeric or out-of-range size.
            for(Int32 i = nSplit-1;i >= 0;i--)
            {
                if(i == nSplit-1)
                {
                    m_Size = Convert.ToInt64(sSplit[i]);
                }
                else if(i == nSplit-2)
                {
                    m_CRC = sSplit[i];
                }
                else 
                {
                    if(strFileName.Length > 0)
                    {
                        // Parts are walked from the end, so each earlier part is prepended, with a
                        // dot between parts.
                        strFileName = strFileName.Insert(0, ".");
                    }
                    strFileName = strFileName.Insert(0, sSplit[i]);
                }
            }
            
            m_Name = strFileName;
            return true;
        }
        /// <summary>
        /// Returns false when hashing fails or an IOException occurs; the IOException is logged.
        /// </summary>
        public bool LoadFromFile(String strFilePath)
        {
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(strFilePath);

                String strCRC;
                // If hashing fails, no field has been changed yet.
                if(!StreamCommand.GetHash(fileInfo.FullName, out strCRC))
                {
                    return false;
                }

                // These fields are written directly, bypassing the setters, so an ID that is
                // already cached stays as it was.
                m_CRC = strCRC;
                m_Name = System.IO.Path.GetFileName(strFilePath);
                m_LastAccessTime = fileInfo.LastAccessTime;
                m_Size = fileInfo.Length;
                _strFullPath = fileInfo.FullName;
            }
            catch (System.IO.IOException e)
            {
                ALS.IO.Log.Error("CProjectFile.LoadFromFile" + e.Message, true);
                return false;
            }
    
            return true;
        }
        /// <summary>
        /// _strID starts null, so ID is built from these values on its first read.
        /// </summary>
        public CProjectFile(
            String Name, 
            Int64 Size,
            String CRC, 
            ALS.Net.EFileType Type, 
            System.DateTime LastAccessTime)
        {
            m_Name = Name;
            m_Size = Size;
            m_CRC = CRC;
            m_Type = Type; 
            m_LastAccessTime = LastAccessTime;

            this._nReference = 0;
            this._strFullPath = String.Empty;
            this._bUploaded = false;
            this._strID = null;
            this._bCompressed = false;
            this._bTest = false;
            this._bCached = false;
        }
        /// <summary>
        /// Chains to the full constructor with empty name and CRC, size 0 and a zero DateTime.
        /// XmlSerializer needs a public parameterless constructor like this one.
        /// </summary>
        public CProjectFile()
            : this("", 0, "", EFileType.Unknown, new System.DateTime(0))
        {
            this._strFullPath = String.Empty;
            this._bUploaded = false;
            this._strID = null;
            this._bCompressed = false;
            this._bTest = false;
            this._bCached = false;
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
                // Setting "" instead of null works because ID treats both as not yet built.
                this._strID = "";
            }
        }
        public System.DateTime LastAccessedTime
        {
            get
            {
                return m_LastAccessTime;
            }
            set
            {
                m_LastAccessTime = value;
            }
        }
        public Int64 Size
        {
            get
            {
                return m_Size;
            }
            set
            {
                m_Size = value;
                this._strID = "";
            }
        }
        public String CRC
        {
            get
            {
                return m_CRC;
            }
            set
            {
                m_CRC = value;
                this._strID = "";
            }
        }
        public EFileType Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        public String FullPath
        {
            get { return _strFullPath; }
            set { _strFullPath = value; }
        }
        public Boolean Uploaded
        {
            get { return _bUploaded; }
            set { _bUploaded = value; }
        }
        public Boolean Test
        {
            get { return _bTest; }
            set { _bTest = value; }
        }
        public Boolean Compressed
        {
            get { return _bCompressed; }
            set { _bCompressed = value; }
        }
        public Boolean Cached
        {
            get { return _bCached; }
            set { _bCached = value; }
        }
        /// <summary>
        /// Only files with a ".xml" extension, in any letter case, are gzipped into a sibling file
        /// with ".gz" appended. Other files are used as they are, and the original file is left on
        /// disk.
        /// </summary>
        public bool CompressIfNecessary(String strFullPath)
        {
            String strFinalFullPath = strFullPath;
            if (System.IO.Path.GetExtension(strFullPath).ToLower() == @".xml")
            {
                using (System.IO.FileStream originalFile = new System.IO.FileStream(strFullPath, System.IO.FileMode.Open))
                {
                    strFinalFullPath += ".gz";
                    using (System.IO.FileStream destinationFile = System.IO.File.Create(strFinalFullPath))
                    {
                        using (System.IO.Compression.GZipStream compressedFile = new System.IO.Compression.GZipStream(destinationFile, System.IO.Compression.CompressionMode.Compress))
                        {
                            ALS.Extensions.StreamExtension.CopyToStream(originalFile, compressedFile);
                            compressedFile.Close();
                        }
                    }
                }
                _bCompressed = true;
            }
            else
            {
                _bCompressed = false;
            }

            // FullPath, Size and CRC then describe the stored file, which for XML is the
            // compressed copy. For example, "p.xml" becomes FullPath "p.xml.gz" with the gzip
            // file's size and hash.
            _strFullPath = strFinalFullPath;
            bool bRet = CalculateValues(strFinalFullPath);
            if (_bCompressed)
            {
                // CalculateValues set Name to "p.xml.gz". Restoring "p.xml" makes ID combine the
                // original name with the compressed size and CRC, and lets CopyTo write the file
                // under its original name.
                Name = System.IO.Path.GetFileName(strFullPath);
            }
            return bRet;
        }
        /// <summary>
        /// Decompresses in place. Data goes to a temporary file first, and only after all streams
        /// are closed is the original deleted and the temporary file moved to its path.
        /// </summary>
        public static void Decompress(String strFullPath)
        {
            String strTempFile = System.IO.Path.GetTempFileName();
            using (System.IO.FileStream originalFile = new System.IO.FileStream(strFullPath, System.IO.FileMode.Open))
            {
                using (System.IO.FileStream newFile = System.IO.File.Create(strTempFile))
                {
                    using (System.IO.Compression.GZipStream compressionStream = new System.IO.Compression.GZipStream(originalFile, System.IO.Compression.CompressionMode.Decompress))
                    {
                        ALS.Extensions.StreamExtension.CopyToStream(compressionStream, newFile);
                        compressionStream.Close();
                    }
                }
            }

            System.IO.File.Delete(strFullPath);
            System.IO.File.Move(strTempFile, strFullPath);
        }
        public static bool IsCompressed(String strFullPath)
        {
            if (!System.IO.File.Exists(strFullPath))
            {
                return false;
            }

            try
            {
                using (System.IO.FileStream file = new System.IO.FileStream(strFullPath, System.IO.FileMode.Open))
                {
                    Byte[] signature = new Byte[2];
                    int count = file.Read(signature, 0, 2);
                    if (count < 2)
                    {
                        return false;
                    }
                    // 0x1f 0x8b is the gzip header signature. Files shorter than two bytes, or
                    // starting with other bytes, count as uncompressed.
                    if (signature[0] != (Byte)0x1f || signature[1] != (Byte)0x8b)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (System.IO.IOException e)
            {
                ALS.IO.Log.Error("IsCompressed" + e.Message, true);
                return false;
            }
        }

        /// <summary>
        /// Copies the stored file into strDestFolder under Name and, when Compressed is set,
        /// unpacks it there, so the destination holds the original content. Any exception,
        /// including the ArgumentException below, is logged and the result is false.
        /// </summary>
        public bool CopyTo(String strDestFolder)
        {
            try
            {
                ALS.IO.Folder.CreateFolderAndAddSlashToPath(ref strDestFolder);
                String strFile = strDestFolder + Name;
                if (!IsInsideFolder(strDestFolder, strFile))
                {
                    throw new ArgumentException("File is outside the destination folder: " + Name);
                }
                ALS.IO.Log.Warning("FileService.CopyTo() CopyFile from: " + FullPath + "to: " + strFile, ALS.IO.Log.Level.Minimal, true);

                // An existing file is removed first because File.Copy without overwrite throws
                // when the target exists.
                if (System.IO.File.Exists(strFile))
                    System.IO.File.Delete(strFile);

                if (!System.IO.File.Exists(strFile))
                {
                    System.IO.File.Copy(FullPath, strFile);
                    if (Compressed)
                    {
                        Decompress(strFile);
                    }
                }
                return true;
            }
            catch (System.IO.IOException e)
            {
                ALS.IO.Log.Error("FileService.CopyTo IOException: " + e.Message, true);
                return false;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("FileService.CopyTo Exception: " + e.Message, true);
                return false;
            }
        }
        /// <summary>
        /// Unlike CFileCache.IsInsideFolder, the resolved path must be longer than the base, so the
        /// folder itself does not count as inside. An empty Name gives a path equal to the folder
        /// and fails.
        /// </summary>
        private static bool IsInsideFolder(String strBase, String strPath)
        {
            String strFullBase = System.IO.Path.GetFullPath(String.IsNullOrEmpty(strBase) ? "." : strBase);
            if (!strFullBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                strFullBase += System.IO.Path.DirectorySeparatorChar;
            }
            String strFull = System.IO.Path.GetFullPath(strPath);
            return strFull.Length > strFullBase.Length &&
                   strFull.StartsWith(strFullBase, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Uses the Name, Size and CRC setters, so the cached ID is cleared and later rebuilt from
        /// the new values. Returns false when the file is missing or an IOException occurs.
        /// </summary>
        internal bool CalculateValues(string p)
        {
            try
            {
                if (!System.IO.File.Exists(p))
                {
                    return false;
                }
                Name = System.IO.Path.GetFileName(p);
                System.IO.FileInfo fi = new System.IO.FileInfo(p);
                this.Size = fi.Length;
                using (System.IO.FileStream fs = fi.OpenRead())
                {
                    CRC = ALS.Net.StreamCommand.GetHash(fs);
                    fs.Close();
                }
                return true;
            }
            catch (System.IO.IOException e)
            {
                string sMessage = "StreamCommand.SendFile:IOException: ";
                sMessage += e.Message;
                ALS.IO.Log.Error(sMessage, true);
            }

            return false;
        }

        #region File Reference Count Management
        /// <summary>
        /// Gets reference count
        /// </summary>
        /// <returns></returns>
        public int
        GetReference()
        {
            int nCount = 0;
            // lock(this) keeps the count consistent when several lists sharing this object change
            // it from different threads.
            lock (this)
            {
                nCount = this._nReference;
            }
            return nCount;
        }

        /// <summary>
        /// Increments reference
        /// </summary>
        public void
        IncReference()
        {
            lock (this)
            {
                this._nReference++;
            }
        }

        /// <summary>
        /// Decrements reference
        /// </summary>
        public void
        DecReference()
        {
            lock (this)
            {
                // A count below zero is logged but kept, so a later IncReference moves it back
                // toward zero rather than to one.
                this._nReference--;
                if (this._nReference < 0)
                {
                    ALS.IO.Log.Error("CProjectFile.DecReference: The counter is less then 0! File: " + FullPath, true);
                }
            }
        }
        #endregion
    }
}
