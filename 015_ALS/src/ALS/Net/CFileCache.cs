/*
 * Keeps an in-memory, per-user index of cached project files, keyed by user name and then by file
 * ID. When a file is added, it can also be copied into a per-user subfolder of WorkingFolder.
 * Every read or write of the index happens under a lock on the outer dictionary, and lookups are
 * checked again inside that lock. DeleteFile removes a file from the index and from disk, but
 * refuses while the file's reference count is above zero; CFileList raises that count when it
 * holds the file. The enumeration methods return new lists, so callers can iterate without holding
 * the lock.
 */
using System;
using System.Collections.Generic;
using ALS.IO;

namespace ALS.Net
{
    /// <summary>
    /// CFileCache class
    /// Stores cached project files per user.
    /// </summary>
    public class CFileCache
    {
        /// <summary>
        /// The outer key is the user name and the inner key is CProjectFile.ID. A user's inner
        /// dictionary is created by the first AddFile for that user and is kept even after its last
        /// file is deleted.
        /// </summary>
        Dictionary<String, Dictionary<String, CProjectFile>>
            _CacheFiles = new Dictionary<String, Dictionary<String, CProjectFile>>();
        String _strWorkingFolder;
        public String WorkingFolder
        {
            get
            {
                return _strWorkingFolder;
            }
            set
            {
                _strWorkingFolder = value;
                // The field is passed by ref, so any change Folder.CreateFolderAndAddSlashToPath
                // makes to it is what the getter returns. CreateFolder appends the user ID
                // directly onto this value.
                Folder.CreateFolderAndAddSlashToPath(ref _strWorkingFolder);
            }
        }
        /// <summary>
        /// Check file existence
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strFileID"></param>
        /// <returns></returns>
        public bool Exist(String strUserName, String strFileID)
        {
            lock(_CacheFiles)
            {
                return (_CacheFiles.ContainsKey(strUserName) &&
                        _CacheFiles[strUserName].ContainsKey(strFileID));
            }
        }
        /// <summary>
        /// Same check as the string overload, using file.ID. That ID is read inside the lock, so
        /// file must not be null.
        /// </summary>
        public bool Exist(String strUserName, CProjectFile file)
        {
            lock (_CacheFiles)
            {
                return (_CacheFiles.ContainsKey(strUserName) &&
                        _CacheFiles[strUserName].ContainsKey(file.ID));
            }
        }
        /// <summary>
        /// Get file
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool GetFile(String strUserName, String strFileName, out CProjectFile file)
        {
            // Existence is checked again inside the lock, since the entry may have been removed
            // before the lock is taken.
            if (!Exist(strUserName, strFileName))
            {
                file = null;
                return false;
            }

            lock (_CacheFiles)
            {
                if (!Exist(strUserName, strFileName))
                {
                    file = null;
                    return false;
                }
                file = _CacheFiles[strUserName][strFileName];
                // When the file is gone from disk, the result is false but file still holds the
                // cached entry.
                if (!System.IO.File.Exists(file.FullPath))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Remove file
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strFileName"></param>
        public bool DeleteFile(String strUserName, String strFileName)
        {
            if(!Exist(strUserName, strFileName))
            {
                Log.Error("CFileCache.DeleteFile: File not found in cache! User: " + strUserName + " File: " + strFileName, true);
                return false;
            }

            lock(_CacheFiles)
            {
                if (!Exist(strUserName, strFileName))
                {
                    Log.Error("CFileCache.DeleteFile: File not found in cache! User: " + strUserName + " File: " + strFileName, true);
                    return false;
                }
                // A positive count means some list still holds this file, so deletion is refused
                // and the entry stays cached.
                if (_CacheFiles[strUserName][strFileName].GetReference() > 0)
                {
                    Log.Error("CFileCache.DeleteFile: The reference counter in nopt 0! File delete prohibited! User: " + strUserName + " File: " + strFileName, true);
                    return false;
                }

                String strFilePath = _CacheFiles[strUserName][strFileName].FullPath;
                // The entry leaves the index before the disk delete. If File.Delete throws, the
                // entry is already gone, the error is logged and false is returned.
                if(_CacheFiles[strUserName].Remove(strFileName))
                {
                    try
                    {
                        System.IO.File.Delete(strFilePath);
                        return true;
                    }
                    catch(Exception e)
                    {
                        Log.Error("CFileCache.DeleteFile: Exception: " + e.Message + " User: " + strUserName + " File: " + strFileName, true);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Joins WorkingFolder and the user ID, and rejects IDs that resolve outside WorkingFolder,
        /// such as "../x". AddFile catches the resulting ArgumentException.
        /// </summary>
        private String CreateFolder(String strUserID)
        {
            String strFolder = WorkingFolder + strUserID;
            if (!IsInsideFolder(WorkingFolder, strFolder))
            {
                throw new ArgumentException("User folder is outside the cache folder: " + strUserID);
            }
            Folder.CreateFolderAndAddSlashToPath(ref strFolder);
            return strFolder;
        }

        /// <summary>
        /// Both paths are made absolute, and an empty path means the current directory. A path
        /// counts as inside if it equals the base, compared with a separator appended, or if it
        /// starts with the base, ignoring case. For example, with base "/cache", "/cache/bob" and
        /// "/cache" give true, while "/cache/../etc" resolves to "/etc" and gives false.
        /// </summary>
        private static bool IsInsideFolder(String strBase, String strPath)
        {
            String strFullBase = System.IO.Path.GetFullPath(String.IsNullOrEmpty(strBase) ? "." : strBase);
            if (!strFullBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                strFullBase += System.IO.Path.DirectorySeparatorChar;
            }
            String strFull = System.IO.Path.GetFullPath(String.IsNullOrEmpty(strPath) ? "." : strPath);
            if (!strFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) &&
                String.Equals(strFull + System.IO.Path.DirectorySeparatorChar, strFullBase, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return strFull.StartsWith(strFullBase, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Add file
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="ProjectFile"></param>
        /// <param name="bCopyFile"></param>
        public void AddFile(String UserName, ref CProjectFile ProjectFile, Boolean bCopyFile)
        {
            
            if (bCopyFile)
            {
                try
                {
                    String strFolder = CreateFolder(UserName);
                    // Rejects IDs that leave the user folder, and IDs that resolve to the folder
                    // itself, such as ".", so the copy targets a file name inside that folder.
                    if (!IsInsideFolder(strFolder, strFolder + ProjectFile.ID) ||
                        String.Equals(System.IO.Path.GetFullPath(strFolder + ProjectFile.ID).TrimEnd(System.IO.Path.DirectorySeparatorChar),
                                      System.IO.Path.GetFullPath(strFolder).TrimEnd(System.IO.Path.DirectorySeparatorChar),
                                      StringComparison.OrdinalIgnoreCase))
                    {
                        throw new ArgumentException("File is outside the user cache folder: " + ProjectFile.ID);
                    }
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(ProjectFile.FullPath);
                    // FileInfo.CopyTo without overwrite throws IOException if the target exists.
                    // The catch below logs it and returns without indexing the file.
                    fileInfo.CopyTo(strFolder + ProjectFile.ID);
                    // The caller's object now points at the cached copy, because the instance is
                    // shared.
                    ProjectFile.FullPath = strFolder + ProjectFile.ID;
                }
                catch (ArgumentException ex)
                {
                    Log.Error("CFileCache.AddFile: ArgumentException: " + ex.Message, true);
                    return;
                }
                catch (System.IO.IOException ex)
                {
                    Log.Error("CFileCache.AddFile: IOException: " + ex.Message, true);
                    return;
                }
            }

            // When bCopyFile is false, the file is indexed at its current FullPath.
            lock(_CacheFiles)
            {
                ProjectFile.Cached = true;
                if (_CacheFiles.ContainsKey(UserName))
                {
                    // Dictionary.Add throws ArgumentException when this user already has an entry
                    // with the same ID. That exception leaves this method after Cached has already
                    // been set.
                    _CacheFiles[UserName].Add(ProjectFile.ID, ProjectFile);
                }
                else
                {
                    Dictionary<String, CProjectFile> files = new Dictionary<String, CProjectFile>();
                    files.Add(ProjectFile.ID, ProjectFile);
                    _CacheFiles.Add(UserName, files);
                }
            }
        }
        /// <summary>
        /// Return an enumerator for the list of user files
        /// </summary>
        /// <returns></returns>
        public bool EnumerateFiles(String strUserID, out List<CProjectFile> files)
        {
            lock (_CacheFiles)
            {
                // An unknown user and a user whose files were all deleted both give false with
                // files null.
                if (!_CacheFiles.ContainsKey(strUserID))
                {
                    files = null;
                    return false;
                }

                if (_CacheFiles[strUserID].Values.Count <= 0)
                {
                    files = null;
                    return false;
                }
                Dictionary<String,CProjectFile>.ValueCollection.Enumerator fileEnumerator = 
                    _CacheFiles[strUserID].Values.GetEnumerator();
                // The list is a snapshot built under the lock, so later cache changes do not alter
                // it, although the CProjectFile objects themselves are shared.
                files = new List<CProjectFile>();
                while(fileEnumerator.MoveNext())
                {
                    files.Add(fileEnumerator.Current);
                }
                return true;
            }
        }
        /// <summary>
        /// Return enumerator for user list
        /// </summary>
        /// <returns></returns>
        public bool EnumerateUsers(out List<String> users)
        {
            lock (_CacheFiles)
            {
                // With no users the result is false and null, not an empty list.
                if (_CacheFiles.Count < 1)
                {
                    users = null;
                    return false;
                }

                users = new List<String>();
                Dictionary<String, Dictionary<String, CProjectFile>>.Enumerator userEnumerator = _CacheFiles.GetEnumerator();
                while (userEnumerator.MoveNext())
                {
                    users.Add(userEnumerator.Current.Key);
                }
            }
            return true;
        }
    }
}
