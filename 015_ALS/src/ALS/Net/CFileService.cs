/*
 * Keeps the server's render projects and the per-user file cache under one working folder, and
 * moves their files between disk, memory and a render folder. Read rebuilds state from disk in two
 * passes: folders whose names lack "{" fill the CFileCache, then folders whose names contain "{"
 * are loaded as projects, and their cached files are replaced by the cache's own instances.
 * AddProject, AddFileToProject and AddCacheFiles register incoming files, while DeleteProject and
 * AutoCleanup drop projects, release file references and delete unreferenced cache files.
 * m_Projects is guarded by locking the dictionary itself, and WorkingFolder must be set before any
 * call that builds paths.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ALS.IO;
using ALS.Extensions;

namespace ALS.Net
{
    public class CFileService
    {
        /// <summary>
        /// Loaded projects keyed by project ID; each method that reads or changes it takes
        /// lock(m_Projects).
        /// </summary>
        private Dictionary<string, CProject> m_Projects;
        /// <summary>
        /// Per-user cache of project files; the WorkingFolder setter keeps its root equal to this
        /// service's, and Read fills it from folders without "{" in their names.
        /// </summary>
        private CFileCache _FileCache;
        /// <summary>
        /// Root folder for projects and cache; assign it only through the WorkingFolder property so
        /// the Folder helper runs and the cache receives the same value.
        /// </summary>
        private string m_WorkingFolder;
        /// <summary>
        /// Queue of project IDs consumed front-first by CopyToRenderDirectory, which copies one
        /// project folder per turn into m_RenderDir.
        /// </summary>
        private List<String> m_RenderList;

        /// <summary>
        /// Destination root for CopyToRenderDirectory; each queued project is copied to a subfolder
        /// named after its ID.
        /// </summary>
        public String m_RenderDir;
        readonly System.Threading.Mutex RenderListMutex = new System.Threading.Mutex();

        /// <summary>
        /// Creates empty collections only; WorkingFolder stays null until assigned, so Read and the
        /// path-building methods must not run before that.
        /// </summary>
        public CFileService()
        {
            m_RenderList = new List<string>();
            m_Projects = new Dictionary<string, CProject>();
            _FileCache = new CFileCache();
        }
        /// <summary>
        /// The answer reflects the dictionary only at the moment of the lock; GetProject returns
        /// the project in the same locked step when the caller needs it.
        /// </summary>
        public bool Exist(string ProjectID)
        {
            lock (m_Projects)
                return m_Projects.ContainsKey(ProjectID);
        }
        /// <summary>
        /// Looks up and returns the project in one locked step; on a miss the out value is null and
        /// the result false.
        /// </summary>
        public bool GetProject(string ProjectID, out CProject project)
        {
            lock (m_Projects)
                if (m_Projects.ContainsKey(ProjectID))
                {
                    project = m_Projects[ProjectID];
                    return true;
                }
            project = null;
            return false;
        }
        /// <summary>
        /// Returns the UserName stored on the loaded project; false with a null name when the ID is
        /// not loaded.
        /// </summary>
        public bool GetUserName(string strProjectID, out string strUserName)
        {
            if (!Exist(strProjectID)) { strUserName = null; return false; }
            lock (m_Projects)
                strUserName = m_Projects[strProjectID].UserName;
            return true;
        }
        /// <summary>
        /// Copies the keys into a new array while holding the lock, so callers get a snapshot they
        /// can iterate while projects are added or deleted.
        /// </summary>
        public string[] GetProjectIDs()
        {
            lock (m_Projects)
            {
                Dictionary<String, CProject>.KeyCollection keyColl =
                    m_Projects.Keys;

                string[] arrKeys = new string[keyColl.Count];
                int c = 0;
                foreach (string key in keyColl)
                {
                    arrKeys[c++] = key;
                }
                return arrKeys;
            }
        }
        /// <summary>
        /// Copies each file of a loaded project into strFolderPath, creating the folder first.
        /// Returns false when the ID is unknown or its files cannot be enumerated; true once CopyTo
        /// has been called for every file.
        /// </summary>
        public bool CopyProjectToFolder(string strProjectID, string strFolderPath)
        {
            if (!Exist(strProjectID)) { return false; }

            List<CProjectFile> files;
            // With a known project ID the empty user name is ignored, since EnumerateFiles falls
            // back to the cache only for IDs that are not projects.
            if (!EnumerateFiles(strProjectID, string.Empty, out files)) { return false; }

            Log.Warning("FileService.CopyProjectToFolder() ProjectID: " + strProjectID,
                Log.Level.Minimal, true);

            // The helper takes the path by ref, and the adjusted path is the one handed to each
            // CopyTo.
            Folder.CreateFolderAndAddSlashToPath(ref strFolderPath);
            Log.Warning("FileService.CopyProjectToFolder() FolderPath: " + strFolderPath,
                Log.Level.Minimal, true);


            foreach (CProjectFile file in files)
            {
                file.CopyTo(strFolderPath);
            }
            return true;

        }
        /// <summary>
        /// Rebuilds the cache and the project table from WorkingFolder. The cache pass must finish
        /// first, because the project pass looks project files up in the cache by user name.
        /// Returns true on every path; unreadable project.xml files and empty projects are skipped,
        /// while a directory access failure throws.
        /// </summary>
        public Boolean Read()
        {
            DirectoryInfo _WD = new DirectoryInfo(m_WorkingFolder);
            DirectoryInfo[] arrDI = _WD.GetDirectories();
            foreach (DirectoryInfo DI in arrDI)
            {
                FileInfo[] arrFI = DI.GetFiles();
                // The folder name is used as the user name key when its files are added to the
                // cache.
                if (DI.Name.IndexOf("{") == -1)
                {
                    // this is not a project
                    foreach (FileInfo FI in arrFI)
                    {
                        CProjectFile file = new CProjectFile();
                        // When LoadFromID accepts the stored file name, the path and last access
                        // time come from the directory listing; otherwise LoadFromFile reads the
                        // file itself.
                        if (file.LoadFromID(FI.Name))
                        {
                            // update path
                            file.FullPath = FI.FullName;
                            file.LastAccessedTime = FI.LastAccessTime;
                        }
                        else
                        {
                            // we need loading the file because we don't know the name of the file
                            file.LoadFromFile(FI.FullName);
                        }
                        file.Compressed = CProjectFile.IsCompressed(file.FullPath);
                        // The file is passed by ref, so the cache is free to replace the object;
                        // Read passes false here, while AddCacheFiles and AddProject pass true.
                        _FileCache.AddFile(DI.Name, ref file, false);
                    }
                }
            }

            // start loading projects
            foreach (DirectoryInfo DI in arrDI)
            {
                // Project metadata is looked for at working folder + folder name + separator +
                // project.xml; the concatenation relies on WorkingFolder ending with a separator.
                string strFileName = m_WorkingFolder + DI.Name + Path.DirectorySeparatorChar + "project.xml";
                FileInfo[] arrFI = DI.GetFiles();
                if (DI.Name.IndexOf("{") != -1)
                {
                    // try loading project
                    CProject project = new CProject();
                    CProject projecttemp;
                    if (CProject.ReadFromFile(strFileName, out projecttemp))
                    {
                        project.WorkingFolder = m_WorkingFolder;
                        project.ID = projecttemp.ID;
                        project.UserName = projecttemp.UserName;

                        List<CProjectFile> listFiles;
                        // A project without enumerable files is logged and left unloaded; its
                        // folder stays on disk.
                        if (!projecttemp.EnumerateFiles(out listFiles))
                        {
                            Log.Error("CFileService.Read: empty project detected: "
                                + projecttemp.ID, true);
                            continue;
                        }
                        foreach (CProjectFile fitemp in listFiles)
                        {
                            CProjectFile fi;
                            // Cached files are shared: the project gets the cache's object for
                            // that user and file ID, so reference counts on that object reflect
                            // every project using it. Files not found in the cache keep the
                            // instance parsed from project.xml.
                            if (_FileCache.GetFile(projecttemp.UserName, fitemp.ID, out fi))
                            {
                                project.AddFile(fi);
                            }
                            else
                            {
                                project.AddFile(fitemp);
                            }
                        }
                        AddProject(project);
                        continue;
                    }
                }
            }
            return true;
        }
        public Boolean Write()
        {
            return true;
        }

        /// <summary>
        /// Registers a project under its ID; a duplicate ID makes Dictionary.Add throw
        /// ArgumentException instead of replacing the entry.
        /// </summary>
        private void AddProject(CProject project)
        {
            lock (m_Projects)
                m_Projects.Add(project.ID, project);
        }

        public bool IsProjectExists(String ProjectID)
        {
            lock (m_Projects)
                return m_Projects.ContainsKey(ProjectID);
        }

        /// <summary>
        /// Removes a loaded project from memory, releases one reference on each of its files, then
        /// deletes its folder under WorkingFolder recursively. Lookup, enumeration and removal run
        /// under one lock so no other thread sees the project half removed; the reference and disk
        /// steps run after the lock is released.
        /// </summary>
        public bool DeleteProject(String ProjectID)
        {
            List<CProjectFile> listFiles;

            lock (m_Projects)
            {
                //delete from memory
                if (!m_Projects.ContainsKey(ProjectID))
                {
                    Log.Error("CFileService.DeleteProject: didn't find the project: "
                        + ProjectID, true);
                    return false;
                }
                // The file list is captured before removal because EnumerateFiles can no longer
                // find the project afterwards.
                if (!EnumerateFiles(ProjectID, string.Empty, out listFiles))
                {
                    Log.Error("CFileService.DeleteProject: the project is not enumerable: "
                        + ProjectID, true);
                    return false;
                }
                // A failed Remove is only logged; the method still goes on to release references
                // and delete the folder.
                if (!m_Projects.Remove(ProjectID))
                {
                    Log.Error("CFileService.DeleteProject: cannot delete the project: "
                        + ProjectID, true);
                }
            }

            foreach (CProjectFile file in listFiles)
            {
                // Each file's reference count drops by one; Cleanup deletes cache files whose
                // count is at or below zero.
                file.DecReference();
            }

            // delete files and folders
            try
            {
                // Returns false on IOException or SecurityException, but by then the project is
                // already out of m_Projects and its references are released, and those steps are
                // not undone.
                String strFolder = this.WorkingFolder + ProjectID;
                DirectoryInfo DI = new DirectoryInfo(strFolder);
                DI.Delete(true);
                Log.Warning("Project deleted: " + ProjectID + " !", Log.Level.Maximal, true);
            }
            catch (IOException e)
            {
                Log.Error("CFileService.DeleteProject: IOException: " + e.Message, true);
                return false;
            }
            catch (System.Security.SecurityException e)
            {
                Log.Error("CFileService.DeleteProject: SecurityException: " + e.Message, true);
                return false;
            }
            Log.Warning("Project deleted from server: " + ProjectID, Log.Level.Maximal, true);

            return true;
        }

        /// <summary>
        /// Builds file name + "." + version + "." + size in bytes, with the version fixed at "0";
        /// for C:\data\scene.max of 2048 bytes the result is "scene.max.0.2048". Returns an empty
        /// string only when the FileInfo constructor throws; a missing file instead throws from
        /// FI.Length.
        /// </summary>
        public string CreateCacheFileName(String Path)
        {
            String strSeporator = "\\";
            String strCacheName = "";
            // try reading fileinfo
            FileInfo FI = null;
            // try reading fileinfo
            try
            {
                FI = new FileInfo(Path);
            }
            catch
            {
                return strCacheName;
            }
            // Get filename
            int nNameIndex = Path.LastIndexOfAny(strSeporator.ToCharArray());
            String strName = Path.Substring(nNameIndex + 1);
            // get version
            String strVersion = "0";
            // get size
            String strSize = Convert.ToString(FI.Length);
            // concatenate it to a cachename
            strCacheName = strName + "." + strVersion + "." + strSize;
            return strCacheName;
        }

        public bool IsFileInCache(string strUserName, string strFileName)
        {
            return _FileCache.Exist(strUserName, strFileName);
        }

        /// <summary>
        /// On a miss the out value is a new empty CProjectFile rather than null.
        /// </summary>
        private bool GetFileFromCache(
            string strUserName,
            string strFileName,
            out CProjectFile file
            )
        {
            if (!_FileCache.Exist(strUserName, strFileName))
            {
                file = new CProjectFile();
                return false;
            }
            return _FileCache.GetFile(strUserName, strFileName, out file);
        }


        /// <summary>
        /// Returns WorkingFolder + strID after the Folder helper has adjusted it by ref; AddProject
        /// appends file names directly to the returned path.
        /// </summary>
        private string CreateFolder(string strID)
        {
            string strPath = WorkingFolder + strID;
            Folder.CreateFolderAndAddSlashToPath(ref strPath);
            return strPath;
        }

        /// <summary>
        /// Adds every file flagged Cached that the cache does not yet hold for strUserID and skips
        /// all other files. An IOException stops the loop and returns false, leaving files added
        /// earlier in the cache.
        /// </summary>
        public bool AddCacheFiles(string strUserID, List<CProjectFile> files)
        {
            try
            {
                // add files
                foreach (CProjectFile file in files)
                {
                    // handle cached files
                    if (!file.Cached) continue;
                    if (!_FileCache.Exist(strUserID, file))
                    {
                        // file did not exist in cache, create
                        CProjectFile f = file;
                        Log.Warning(f.ID + " is not in the cache, add: " + f.FullPath, Log.Level.Minimal, true);
                        _FileCache.AddFile(strUserID, ref f, true);
                    }
                }
                return true;
            }
            catch (IOException exc)
            {
                Log.Error("CFileService.AddProject: IOException: " + exc.Message, true);
                return false;
            }
        }


        /// <summary>
        /// Copies a file into the folder of a loaded project and adds it to the in-memory project
        /// with FullPath pointing at the copy. Returns false when the project is unknown, the
        /// source cannot be loaded, or the copy throws ArgumentException or IOException; in those
        /// cases the project's file list is unchanged.
        /// </summary>
        public bool AddFileToProject(string strProjectID, string strFilePath)
        {
            CProject project;
            if (!GetProject(strProjectID, out project)) { return false; }

            CProjectFile projectfile = new CProjectFile();
            if (!projectfile.LoadFromFile(strFilePath))
            {
                Log.Error("CFileService.AddFileToProject: invalid path:" + strFilePath, true);
                return false;
            }
            // Compression is tested on the source path, before the copy exists.
            projectfile.Compressed = CProjectFile.IsCompressed(strFilePath);
            try
            {
                // A separator is added between the folder and the file name, so the copy lands inside
                // the project folder.
                string strDestDir = WorkingFolder + strProjectID + Path.DirectorySeparatorChar;
                FileInfo fitemp = new FileInfo(strFilePath);
                // CopyTo without overwrite throws IOException if the target exists, which is
                // caught below.
                fitemp.CopyTo(strDestDir + projectfile.Name);

                projectfile.FullPath = strDestDir + projectfile.Name;

                // call AddProject method to add files to the project
                project.AddFile(projectfile);

            }
            catch (System.ArgumentException exc)
            {
                Log.Error("CFileService.AddFileToProject: ArgumentException: " + exc.Message, true);
                return false;
            }
            catch (IOException exc)
            {
                Log.Error("CFileService.AddFileToProject: IOException: " + exc.Message, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the project folder, brings each file in, writes project.xml, then registers the
        /// project. Cached files are made present in the user's cache and the project receives the
        /// cache's instance; other files are copied into the folder. A per-file ArgumentException
        /// skips that file, while an IOException, such as a target that already exists, aborts with
        /// false, leaving the folder as is and the project unregistered.
        /// </summary>
        public bool AddProject(string strProjectID, string strUserID, List<CProjectFile> files)
        {
            try
            {
                // create project
                CProject project = new CProject();
                project.WorkingFolder = this.WorkingFolder + strProjectID;
                project.ID = strProjectID;
                project.UserName = strUserID;

                List<CProjectFile>.Enumerator ie = files.GetEnumerator();

                // previously created project folder?
                string strPath = CreateFolder(strProjectID);

                // add files

                while (ie.MoveNext())
                {
                    // handle cached files
                    if (ie.Current.Cached)
                    {
                        CProjectFile file;
                        // Cached files are keyed by user name, the same key Read uses when it
                        // resolves project files against the cache.
                        if (!_FileCache.Exist(strUserID, ie.Current))
                        {
                            // file did not exist in cache, create
                            CProjectFile f = ie.Current;
                            Log.Warning(f.ID + " is not in the cache, add: " + f.FullPath, Log.Level.Minimal, true);
                            _FileCache.AddFile(strUserID, ref f, true);
                        }
                        // The file is fetched back from the cache even when it was just added, so
                        // the project holds the cache's object rather than the caller's; a failed
                        // lookup drops the file from the project with an error.
                        if (!_FileCache.GetFile(strUserID, ie.Current.ID, out file))
                        {
                            Log.Error("CFileService.AddProject: file not exists in cache!", true);
                            continue;
                        }
                        project.AddFile(file);
                        continue;
                    }
                    // handle non-cached files
                    try
                    {
                        // non-cached file, copy to project folder
                        Log.Warning("Project file(" + ie.Current.ID + ") added to project: " + ie.Current.FullPath, Log.Level.Minimal, true);
                        FileInfo fitemp = new FileInfo(ie.Current.FullPath);
                        // CopyTo does not overwrite; an existing target raises IOException, which
                        // the outer handler turns into a false result for the whole project.
                        fitemp.CopyTo(strPath + ie.Current.Name);

                        // modify the path!!!
                        ie.Current.FullPath = strPath + ie.Current.Name;

                        // call AddProject method to add files to the project
                        project.AddFile(ie.Current);
                    }
                    catch (System.ArgumentException exc)
                    {
                        Log.Error("CFileService.AddProject: ArgumentException: " + exc.Message, true);
                        continue;
                    }
                }
                // save project to file
                if (!project.WriteToFile())
                {
                    return false;
                }
                AddProject(project);
                return true;
            }
            catch (IOException exc)
            {
                Log.Error("CFileService.AddProject: IOException: " + exc.Message, true);
                return false;
            }
        }

        /// <summary>
        /// An ID that names a loaded project lists that project's files; any other ID falls back to
        /// the cache files of strUserID, and the ID itself is then ignored.
        /// </summary>
        public bool EnumerateFiles(string strProjectID, string strUserID, out List<CProjectFile> files)
        {
            CProject project;
            if (!GetProject(strProjectID, out project))
            {
                // not a project
                return _FileCache.EnumerateFiles(strUserID, out files);
            }
            return project.EnumerateFiles(out files);

        }

        /// <summary>
        /// Blocks the calling thread in an endless loop. Whenever m_RenderDir has no subfolders and
        /// the queue is not empty, it takes the first queued ID and copies working folder\ID into
        /// render dir\ID, so a new project is copied only after every subfolder has left the render
        /// folder. The loop ends only if an exception escapes.
        /// </summary>
        public void CopyToRenderDirectory()
        {
            while (true)
            {
                var _RD = new DirectoryInfo(m_RenderDir);
                if (_RD == null) return;

                DirectoryInfo[] vDI = _RD.GetDirectories();
                if (vDI.Length == 0 && m_RenderList.Count != 0)
                {
                    DirectoryInfo SourceDirInfo = new DirectoryInfo(m_WorkingFolder + "\\" + m_RenderList[0]);
                    var DestDirInfo = new DirectoryInfo(m_RenderDir + "\\" + m_RenderList[0]);
                    // The ID is removed before the copy, so an exception during CopyAll leaves it
                    // out of the queue.
                    m_RenderList.RemoveAt(0);
                    if (!DestDirInfo.Exists)
                        DestDirInfo.Create();
                    CopyDir.CopyAll(SourceDirInfo, DestDirInfo);
                }

            }
        }

        /// <summary>
        /// The setter passes the value by ref to Folder.CreateFolderAndAddSlashToPath and then
        /// gives the resulting path to the file cache, so the service and its cache share one root.
        /// </summary>
        public string WorkingFolder
        {
            get { return m_WorkingFolder; }
            set
            {
                m_WorkingFolder = value;
                Folder.CreateFolderAndAddSlashToPath(ref m_WorkingFolder);
                _FileCache.WorkingFolder = this.WorkingFolder;
            }
        }

        /// <summary>
        /// Cleanup levels chosen by AutoCleanup from the free-space percentage; higher values
        /// delete more, and Totaly also deletes the finished projects passed in.
        /// </summary>
        enum CleanupPriority
        {
            Low = 0,
            Normal = 1,
            High = 2,
            Totaly = 3
        }
        /// <summary>
        /// Decides by last access time: Normal needs more than 60 days, High more than 10, and Low
        /// or Totaly return true at once. A file last accessed 30 days ago is kept under Normal and
        /// deleted under High. Cleanup calls this only for Normal, High and Totaly.
        /// </summary>
        private bool IsNeedToCleanByAge(CleanupPriority priority, String strFullPath)
        {
            FileInfo fi = new FileInfo(strFullPath);
            TimeSpan ti = DateTime.Now - fi.LastAccessTime;
            double dDays = ti.TotalDays;
            if (priority == CleanupPriority.Normal)
            {
                // normal cleanup
                if (dDays > 60)
                {
                    return true;
                }
            }
            else if (priority == CleanupPriority.High)
            {
                if (dDays > 10)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs up to three passes in order. Every priority first asks a remote service for deleted
        /// project names and deletes each one loaded here; every priority but Low then deletes
        /// unreferenced cache files that pass the age test; Totaly finally deletes the finished
        /// jobs' projects and their unreferenced cached files. IDs of deleted projects are appended
        /// to listDeletedProjects.
        /// </summary>
        private void Cleanup(
            CleanupPriority priority,
            List<string> listFinishedJobs,
            ref List<string> listDeletedProjects
            )
        {
            Log.Warning("FileService.Cleanup is running( " + priority.ToString() + " )!", Log.Level.Maximal, true);

            // get deleted projects from www!
            string strDeletedProjects;
            // The response is a ';'-separated list of bare IDs, each wrapped in braces to match
            // loaded project IDs: "a;b" becomes "{a}" and "{b}". If the post fails this pass is
            // skipped.
            if (Http.SendPost("http://www.render-host.example/render/valtozasok/toroltek", "", out strDeletedProjects))
            {
                string[] arrProjects = strDeletedProjects.Split(new Char[] { ';' });
                for (int i = 0; i < arrProjects.Length; i++)
                {
                    string strProjectID = "{" + arrProjects[i] + "}";
                    // delete from list
                    if (Exist(strProjectID))
                        if (DeleteProject(strProjectID))
                        {
                            listDeletedProjects.Add(strProjectID);
                        }
                }
            }


            // delete unused files
            List<string> listUsers;
            if (priority != CleanupPriority.Low)
            {
                // enumerate users
                if (_FileCache.EnumerateUsers(out listUsers))
                {
                    // enumerate files
                    foreach (string user in listUsers)
                    {
                        List<CProjectFile> listFiles;
                        if (_FileCache.EnumerateFiles(user, out listFiles))
                        {
                            foreach (CProjectFile file in listFiles)
                            {
                                // Only files that no project references are candidates; the cache
                                // entry is then removed by user and file ID.
                                if (file.GetReference() <= 0)
                                {
                                    if (IsNeedToCleanByAge(priority, file.FullPath))
                                    {
                                        // delete the file
                                        _FileCache.DeleteFile(user, file.ID);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // totaly clean up the finished projects
            if (priority == CleanupPriority.Totaly)
            {
                foreach (String strProjectID in listFinishedJobs)
                {
                    CProject project;
                    List<CProjectFile> listFiles;

                    //delete projects from the parameter list
                    if (GetProject(strProjectID, out project))
                    {
                        // Files are enumerated before deletion since GetProject fails afterwards,
                        // and these are the files whose references DeleteProject releases.
                        if (project.EnumerateFiles(out listFiles))
                        {
                            if (!DeleteProject(strProjectID))
                            {
                                //this cannot be happen
                                Log.Error("FileService.Cleanup: Cannot delete project: " + strProjectID, true);
                                continue;
                            }
                            else
                            {
                                listDeletedProjects.Add(strProjectID);
                                // enumerate cached files
                                foreach (CProjectFile file in listFiles)
                                {
                                    if (!file.Cached)
                                    {
                                        // non-cached file
                                        continue;
                                    }
                                    // DeleteProject has just released this project's reference, so
                                    // a count at or below zero means no remaining project uses the
                                    // file, and it is removed from the owner's cache.
                                    if (file.GetReference() <= 0)
                                    {
                                        // cane be deleted
                                        if (!IsFileInCache(project.UserName, file.ID))
                                        {
                                            // file doesn't exist in userf ile cache                                       
                                            Log.Warning("FileService.Cleanup: " +
                                                file.Name + " not found in the cache: " + project.UserName,
                                              Log.Level.Maximal, true);
                                            continue;
                                        }
                                        if (_FileCache.DeleteFile(project.UserName, file.ID))
                                        {
                                            // file deleted from cache
                                            Log.Warning("FileService.Cleanup: " + file.Name +
                                                " is deleted from user: " + project.UserName, Log.Level.Maximal, true);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


            }
        }
        /// <summary>
        /// Measures free space on the fixed drive holding WorkingFolder and, only when the free
        /// percentage is at or below dSholuder, runs Cleanup at a priority set by that percentage.
        /// listDeletedProjects is created first and stays empty when the drive is not found or
        /// there is enough space.
        /// </summary>
        public void AutoCleanup(
            List<string> listFinishedJobs,
            double dSholuder,
            out List<string> listDeletedProjects
            )
        {
            listDeletedProjects = new List<string>();

            // search for working drive


            // enumerate avaible drivers
            DriveInfo[] arrDrivers = DriveInfo.GetDrives();
            string strWorkingFolder = this.WorkingFolder.ToLower();

            DriveInfo Driver = null;
            // The first fixed drive whose lowercased root name, such as "d:\", occurs anywhere in
            // the lowercased working folder is chosen; a folder on a network or removable drive
            // leaves Driver null.
            foreach (DriveInfo drive in arrDrivers)
            {
                if (Driver == null && drive.DriveType == DriveType.Fixed)
                {
                    DirectoryInfo di = drive.RootDirectory;
                    if (strWorkingFolder.Contains(di.Name.ToLower()))
                    {
                        Driver = drive;
                        break;
                    }
                }
            }
            if (Driver == null)
            {
                Log.Error("FileService.AutoCleanup: cannot detect working drive!", true);
                return;
            }


            long iTotalSize = Driver.TotalSize;
            long iTotalFreeSpace = Driver.TotalFreeSpace;
            // Free space as a percentage of total size: 30 GB free of 200 GB gives 15.
            double dFreeSpacePrc = Convert.ToDouble(iTotalFreeSpace) / Convert.ToDouble(iTotalSize) * 100;

            // Above the threshold nothing is cleaned; a value equal to it still proceeds.
            if (dFreeSpacePrc > dSholuder)
            {
                Log.Warning("FileService.AutoCleanup: The working drive is " + dFreeSpacePrc.ToString() +
                    "% free, no need to clean up the drive!", Log.Level.Maximal, true);
                return;
            }
            Log.Warning("FileService.AutoCleanup: The working drive is " + dFreeSpacePrc.ToString() +
                    "% free!", Log.Level.Maximal, true);
            Log.Warning("Drive: " + Driver.Name, Log.Level.Maximal, true);
            Log.Warning("Total size: " + iTotalSize / 1024d / 1024d / 1024d + " GB", Log.Level.Maximal, true);
            Log.Warning("Total free space: " + iTotalFreeSpace / 1024d / 1024d / 1024d + " GB", Log.Level.Maximal, true);

            // choose priority

            CleanupPriority priority;
            // Priority bands are above 25% Low, above 20% Normal, above 10% High, otherwise
            // Totaly. With 15% free the priority is High, so unreferenced cache files untouched
            // for over 10 days are deleted but finished projects are kept.
            if (dFreeSpacePrc > 25)
            {
                priority = CleanupPriority.Low;
            }
            else if (dFreeSpacePrc > 20)
            {
                priority = CleanupPriority.Normal;
            }
            else if (dFreeSpacePrc > 10)
            {
                priority = CleanupPriority.High;
            }
            else
            {
                priority = CleanupPriority.Totaly;
            }

            // cleanup
            Cleanup(priority, listFinishedJobs, ref listDeletedProjects);
        }
    }
}
