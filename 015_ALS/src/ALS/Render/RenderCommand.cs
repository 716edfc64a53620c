/*
 * Runs a render project exchange over a StreamCommand connection, where per-instance state carries
 * one conversation across several commands. The peers first agree on a project and user ID. They
 * then trade an XML file list, so the receiving side can mark which files its CFileService already
 * holds and only the missing ones are sent. After the upload, the received files are merged into
 * the project list and registered with the file service. Before rendering, a project is copied to
 * a temp folder and its camera, display and options XML files are rewritten from job options. On a
 * render server, status changes go into a static queue that a background thread batches, uploads,
 * posts, and answers with per-project options.
 */
using System;
using System.IO;
using System.Xml;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using ALS.Net;
using ALS.IO;

namespace ALS.Render
{
    /// <summary>
    /// Adds the project commands to the StreamCommand dispatcher. The order of calls matters:
    /// SetProject must come before the file list, the file transfer and the upload notice, because
    /// the later steps read the project and user IDs stored by the earlier one. The file service
    /// must be started before any receiving step that touches the disk.
    /// </summary>
    public class RenderCommand : StreamCommand
    {
        /// <summary>
        /// Only RenderServer enables status reporting in SendStatus. StartJaldaraClient sets
        /// JaldaraClient, and CopyReferences passes the value on to clones.
        /// </summary>
        protected ServiceType _ServiceType = ServiceType.unknown;
        /// <summary>
        /// Stays empty until SetProjectCommand or ReceiveSetProject stores an ID.
        /// OnFilterProjectFileList, OnProjectUploaded and SendStatus all key their work on this
        /// value.
        /// </summary>
        private string _strProjectID = string.Empty;
        private string _strUserID = null;
        /// <summary>
        /// Null until a list is received. ReceiveProjectFileList replaces it wholesale with the
        /// deserialized list, and OnProjectUploaded and OnConnecionTerminated clear it, so the
        /// filtering and upload steps depend on a list having arrived first.
        /// </summary>
        private List<CProjectFile> _ProjectFiles = null;
        /// <summary>
        /// Collects every file received on this connection through OnReceiveFile. It is created
        /// lazily by whichever method touches it first, and emptied when the project is registered
        /// or the connection ends.
        /// </summary>
        private List<CProjectFile> _uploadedFiles = null;
        public List<CProjectFile> ProjectFiles
        {
          get { return _ProjectFiles; }
        }
        private string _strProjectFolder = null;
        /// <summary>
        /// Gives derived classes a hook for the project location. The base version simply returns
        /// the folder stored through ProjectFolder.
        /// </summary>
        virtual protected string GetProjectPath() { return _strProjectFolder; }
        public string ProjectID
        {
            get { return _strProjectID; }
        }
        public string UserID { get { return _strUserID; } }
        public string ProjectFolder
        {
            get { return _strProjectFolder; }
            // The field is passed by ref, so the stored folder is the value after
            // CreateFolderAndCorrectPath has adjusted it, not the raw value assigned.
            set 
            { 
                _strProjectFolder = value;
                CreateFolderAndCorrectPath(ref _strProjectFolder);
            }
        }
        /// <summary>
        /// Stays null until StartFileService runs. Filtering, upload registration, project copying
        /// and deletion all dereference it; OnProjectUploaded checks for null and returns
        /// initialization_failed instead.
        /// </summary>
        protected CFileService _RenderFileService = null;
        private string _strWorkingFolder = null;
        public string WorkingFolder
        {
            get 
            {
                // Read from the registry only on first access, with the second argument given as
                // the fallback value, and then cached. A value assigned through the setter skips
                // both the registry read and the folder correction.
                if (_strWorkingFolder == null)
                {
                    _strWorkingFolder = _Registry.GetValue("WorkingFolder", "\\RenderWorkingFolder") as string;
                    CreateFolderAndCorrectPath(ref _strWorkingFolder);
                }
                return _strWorkingFolder; 
            }
            set 
            {
                _strWorkingFolder = value;
            }
        }
        /// <summary>
        /// The clone shares reference-typed state with this instance instead of copying it, so both
        /// refer to the same project file list and the same file service.
        /// </summary>
        override public void Clone(out StreamCommand clone)
        {
            clone = new RenderCommand();
            CopyReferences(clone);
        }
        /// <summary>
        /// Shares, rather than copies, the file list, folder, file service and service type.
        /// Clearing _ProjectFiles through one instance therefore empties it for the other. Project
        /// ID, user ID and the received-file list are not carried over, so a clone starts with an
        /// empty project ID.
        /// </summary>
        protected void CopyReferences(StreamCommand clone)
        {
            RenderCommand c = clone as RenderCommand;
            c._ProjectFiles = this._ProjectFiles;
            c._strProjectFolder = this._strProjectFolder;
            c._RenderFileService = this._RenderFileService;
            c._strProjectFolder = this._strProjectFolder;
            c._ServiceType = this._ServiceType;
            base.CopyReferences(clone);
        }
        /// <summary>
        /// Selects the role of this instance. Among the members shown, only RenderServer changes
        /// behaviour, because it is the one role for which SendStatus queues anything.
        /// </summary>
        protected enum ServiceType
        {
            unknown,
            JaldaraClient,
            RenderServer,
            RenderClient
        }
        public void StartJaldaraClient()
        {
            // The registry root is switched before the role is recorded, so later registry reads
            // such as WorkingFolder and GetRenderServer use the JaldaraRender root.
            SetRegistryRoot("JaldaraRender");
            _ServiceType = ServiceType.JaldaraClient;
        }
        /// <summary>
        /// Creates the file service, points it at WorkingFolder (which may trigger the lazy
        /// registry read) and loads its stored state with Read. It must run before the filtering,
        /// upload, copy and delete steps, which all use _RenderFileService.
        /// </summary>
        protected CFileService StartFileService()
        {
            _RenderFileService = new CFileService();
            _RenderFileService.WorkingFolder = this.WorkingFolder;
            _RenderFileService.Read();
            return _RenderFileService;
        }

        /// <summary>
        /// Called by the base class for commands it does not handle itself. Each known command is
        /// routed to the matching receive method, which reads the rest of the message. Unknown
        /// commands are logged using the first token in str and answered with error.
        /// </summary>
        protected override ReturnCodes OnCustomCommandReceived(string[] str, Commands received)
        {
            switch (received)
            {
                case Commands.SetProject:
                    return ReceiveSetProject();
                case Commands.SendProjectFileList:
                    return ReceiveProjectFileList();
                case Commands.SendProjectUploaded:
                    return ReceiveProjectUploaded();
                default:
                    Log.Error("RenderCommand.OnCustomCommandReceived: Unknown command received: " + str[0], true);
                    break;
            }
            return ReturnCodes.error;
        }

        /// <summary>
        /// Sender side of SetProject: the command token, the project ID and the user ID go out in
        /// that order, then the method waits for the peer's return code. The IDs are stored locally
        /// as soon as the command token is sent, so they remain set even if a later send fails.
        /// </summary>
        public ReturnCodes SetProjectCommand(string strProjectID, string strUserID)
        {
            ReturnCodes ret = Send(Commands.SetProject);
            if (ret != ReturnCodes.OK)
                return ret;
            _strProjectID = strProjectID;
            _strUserID = strUserID;
            ret = Send(_strProjectID);
            if (ret != ReturnCodes.OK)
                return ret;
            ret = Send(_strUserID);
            if (ret != ReturnCodes.OK)
                return ret;
            return GetRetCode();
        }
        /// <summary>
        /// Receiver side of SetProject. It reads the two IDs in the order SetProjectCommand sends
        /// them and replies with OK or error. A SocketException falls through to an error result,
        /// while an IOException reports connection_terminated.
        /// </summary>
        private ReturnCodes ReceiveSetProject()
        {
            try
            {
                ReturnCodes ret;
                string strProjectID;
                string strUserID;
                ret = Receive(out strProjectID);
                if (ret != ReturnCodes.OK)
                    return ret;
                ret = Receive(out strUserID);
                if (ret != ReturnCodes.OK)
                    return ret;
                // Both IDs become single path components for the file service, so a value such as
                // ".." or "a/b" is refused. When that happens, the stored IDs keep their previous
                // values.
                if (!IsValidPathName(strProjectID) || !IsValidPathName(strUserID))
                {
                    Log.Error("RenderCommand.ReceiveSetProject: invalid project or user ID received!", true);
                    return Send(ReturnCodes.error);
                }
                // The IDs are stored only after both have passed validation, so a rejected pair
                // never replaces the current project.
                _strProjectID = strProjectID;
                _strUserID = strUserID;
                return Send(ReturnCodes.OK);
            }
            catch (System.Net.Sockets.SocketException e)
            {
                string msg = "RenderCommand.ReceiveSetProject:SocketException: ";
                msg += e.Message;
                Log.Error(msg, true);
            }
            catch (IOException e)
            {
                string msg = "RenderCommand.ReceiveSetProject:IOException:";
                msg += e.Message;
                Log.Error(msg, true);
                return ReturnCodes.connection_terminated;
            }
            return ReturnCodes.error;
        }
        /// <summary>
        /// Returns true for null, false for "." and "..", and otherwise true only when the name
        /// contains none of the characters that Path.GetInvalidFileNameChars lists. For example,
        /// "abc" passes, while "a/b" fails on the '/'.
        /// </summary>
        private static bool IsValidPathName(string strName)
        {
            if (strName == null)
                return true;
            if (strName == "." || strName == "..")
                return false;
            return strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
        /// <summary>
        /// Client half of the list exchange. The full list goes out with the wait flag set to true,
        /// and the peer acknowledges it, filters it and sends it back with the flag set to false.
        /// ReceiveProjectFileList stores that filtered list in _ProjectFiles and acknowledges it.
        /// The final GetRetCode then reads the closing OK that the peer sends after its own
        /// SendProjectFileList returns.
        /// </summary>
        public ReturnCodes SendProjectFileListCommand(List<CProjectFile> files)
        {
            ReturnCodes ret;
            ret = Send(Commands.SendProjectFileList);
            if (ret != ReturnCodes.OK)
                return ret;
            ret = SendProjectFileList(files, true);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("RenderCommand.SendProjectFileListCommand: SendProjectFileList returned with error!", true);
                return ret;
            }
            ret = ReceiveProjectFileList();
            if (ret != ReturnCodes.OK)
            {
                Log.Error("RenderCommand.SendProjectFileListCommand: ReceiveProjectFileList returned with error!", true);
                return ret;
            }
            return GetRetCode();
        }

        /// <summary>
        /// Serializes the list as XML under the root name FileList and sends it, then sends the
        /// flag telling the peer whether to answer with a filtered copy. It then blocks in
        /// GetRetCode for the peer's acknowledgement. Any exception during this is logged and
        /// reported as error.
        /// </summary>
        protected ReturnCodes SendProjectFileList(List<CProjectFile> files, bool bWaitingForFilteredList)
        {
            Log.Level level = Log.Level.AlmostMinimal;
            bool bLog = Log.Enabled(level);
            try
            {
                // A null or empty list still serializes and is sent. The receiver then replaces
                // its own _ProjectFiles with whatever this deserializes to.
                string strProjectFiles = XML.ObjectToString(files, typeof(List<CProjectFile>), "FileList");
                if (bLog)
                    Log.Warning("Sending list of project files...", level, true);
                ReturnCodes ret = Send(strProjectFiles);
                if (ret != ReturnCodes.OK)
                    return ret;
                if (bLog)
                    Log.Warning("List sent", level, true);
                ret = Send(bWaitingForFilteredList);
                if (ret != ReturnCodes.OK)
                    return ret;
                if (bLog)
                {
                    if (bWaitingForFilteredList)
                        Log.Warning("Waiting for filtered list...", level, true);
                }
            }
            catch (SocketException e)
            {
                string msg = "SendProjectFileList:SocketException";
                Log.Error(msg + e.Message, true);
                return ReturnCodes.error;
            }
            catch (System.Exception e)
            {
                string msg = "SendProjectFileList:Exception";
                Log.Error(msg + e.Message, true);
                return ReturnCodes.error;
            }
            return GetRetCode();
        }
        /// <summary>
        /// Both peers use this method. On the side that receives the original list, the flag is
        /// true: it acknowledges, filters, sends the filtered list back and finally sends OK. On
        /// the side that receives the filtered list, the flag is false: it only acknowledges and
        /// returns.
        /// </summary>
        private ReturnCodes ReceiveProjectFileList()
        {
            Log.Level level = Log.Level.AlmostMinimal;
            bool bLog = Log.Enabled(level);
            if (bLog)
                Log.Warning("Receiving list of project files...", level, true);
            string strProjectFiles = string.Empty;
            ReturnCodes ret = Receive(out strProjectFiles);
            if (ret != ReturnCodes.OK)
            {
                Log.Error("RenderCommand.ReceiveProjectFileList: Receive(out strProjectFiles) returned with error!", true);
                return ret;
            }
            try
            {
                // Deserialization writes a new object through the out argument, so the current
                // list is discarded and not merged with the incoming one.
                object objProjectFiles = _ProjectFiles;
                if (!XML.StringToObject(strProjectFiles, out objProjectFiles, typeof(List<CProjectFile>), "FileList"))
                {
                    Log.Error("RenderCommand.ReceiveProjectFileList: XML.StringToObject failed!", true);
                    return ReturnCodes.error;
                }
                // An as-cast is used, so a result of another type leaves _ProjectFiles null rather
                // than throwing.
                _ProjectFiles = objProjectFiles as List<CProjectFile>;
                if (bLog)
                    Log.Warning("Receiving list of project files...", level, true);
                bool bSendFilteredList;
                ret = Receive(out bSendFilteredList);
                if (ret != ReturnCodes.OK)
                {
                    Log.Error("RenderCommand.ReceiveProjectFileList: Receive(out bSendFilteredList) returned with error!", true);
                    return ret;
                }
                // This OK is the reply that the sender's GetRetCode inside SendProjectFileList is
                // waiting for. It must go out before the filtered list, or both sides would wait
                // on each other.
                ret = Send(ReturnCodes.OK);
                if (ret != ReturnCodes.OK)
                {
                    Log.Error("RenderCommand.ReceiveProjectFileList: Send(ReturnCodes.OK) returned with error!", true);
                    return ret;
                }
                // Only true on the side that received the original list. The returned filtered
                // list carries the flag false, which stops the exchange from echoing back and
                // forth.
                if (bSendFilteredList)
                {
                    // Marks the files the file service already holds, so the list sent back tells
                    // the client which files it can skip.
                    OnFilterProjectFileList();
                    if(bLog)
                        Log.Warning("Sending list of filtered project files...", level, true);
                    // Sends the filtered list with the flag false. The inner GetRetCode then reads
                    // the OK that the peer's ReceiveProjectFileList sends after taking the list.
                    ret = SendProjectFileList(_ProjectFiles, false);
                    if (ret != ReturnCodes.OK)
                    {
                        Log.Error("RenderCommand.ReceiveProjectFileList: SendProjectFileList() returned with error!", true);
                        return ret;
                    }
                    if (bLog)
                        Log.Warning("List sent", level, true);
                }
                else
                    return ret;
            }
            catch (SocketException e)
            {
                string msg = "RenderCommand.ReceiveProjectFileList:SocketException";
                Log.Error(msg + e.Message, true);
                return ReturnCodes.error;
            }
            catch (System.Exception e)
            {
                string msg = "RenderCommand.ReceiveProjectFileList:Exception";
                Log.Error(msg + e.Message, true);
                return ReturnCodes.error;
            }
            // Reached only in the filtering branch. This OK completes the peer's final GetRetCode
            // in SendProjectFileListCommand.
            return Send(ReturnCodes.OK);
        }
        
        /// <summary>
        /// Decides which files need not be sent. Every entry first gets Uploaded set to false, and
        /// the files the file service lists for this project and user then get it set to true. If
        /// enumeration fails, every file stays false and will be sent in full. For example, a list
        /// [A, B, C] with only B stored comes back with B marked and A and C unmarked.
        /// </summary>
        private void OnFilterProjectFileList()
        {
            Log.Level level = Log.Level.Minimal;
            bool bLog = Log.Enabled(level);
            foreach (CProjectFile file in _ProjectFiles)
            {
                file.Uploaded = false;
            }
            // A new list exchange starts a fresh transfer, so any files received earlier on this
            // connection are forgotten here. Their paths are then no longer cleaned up by
            // OnProjectUploaded or OnConnecionTerminated.
            if (_uploadedFiles == null)
                _uploadedFiles = new List<CProjectFile>();
            _uploadedFiles.Clear();
            if (bLog)
                Log.Warning("Filtering project list", level, true);
            List<CProjectFile> cacheFileList;
            if (!_RenderFileService.EnumerateFiles(_strProjectID, _strUserID, out cacheFileList))
            {
                if (bLog)
                    Log.Warning("Files are not in the disk", level, true);
                return;
            }
            CProjectFileComparer fileComparer = new CProjectFileComparer();
            // BinarySearch only gives reliable results on a list sorted with the same comparer.
            // The sort is done in place, so the list sent back is also in comparer order rather
            // than the client's original order.
            _ProjectFiles.Sort(fileComparer);
            foreach (CProjectFile file in cacheFileList)
            {
                // A non-negative index means a stored file matched a project entry under
                // CProjectFileComparer. Files the service holds that are not in the project are
                // ignored.
                int nIndex = _ProjectFiles.BinarySearch(file, fileComparer);
                if (nIndex >= 0)
                {
                    if (bLog)
                        Log.Warning(_ProjectFiles[nIndex].ID + " exists in the disk", level, true);
                    _ProjectFiles[nIndex].Uploaded = true;
                    _ProjectFiles[nIndex].Cached = _ProjectFiles[nIndex].Cached;
                }
            }
        }

        /// <summary>
        /// Sends only the entries whose Uploaded flag is false, which after the list exchange are
        /// the files the peer does not hold. An empty list, or one with every file marked, returns
        /// OK without any transfer.
        /// </summary>
        public ReturnCodes SendProjectFiles(List<CProjectFile> files, Progress.SendFilesData progressData)
        {
            if (files.Count <= 0)
                return ReturnCodes.OK;
            // The list is walked twice so the array can be sized exactly. For example, five files
            // with two marked give a count of three, and the second pass fills indexes 0 to 2 in
            // list order.
            int nCount = 0;
            foreach (CProjectFile file in files)
            {
                if(!file.Uploaded)
                    nCount++;
            }
            if (nCount <= 0)
                return ReturnCodes.OK;
            CProjectFile[] aFiles = new CProjectFile[nCount];
            int i = 0;
            foreach (CProjectFile file in files)
            {
                if (!file.Uploaded)
                    aFiles[i++] = file;
            }
            return SendFilesCommand(aFiles, progressData);
        }

        /// <summary>
        /// Sent after the file transfer. The peer answers with the result of its OnProjectUploaded,
        /// so the return code here tells whether the project was registered.
        /// </summary>
        public ReturnCodes SendProjectUploadedCommand()
        {
            ReturnCodes ret = Send(Commands.SendProjectUploaded);
            if (ret != ReturnCodes.OK)
                return ret;
            return GetRetCode();
        }
        private ReturnCodes ReceiveProjectUploaded()
        {
            // The result of merging and registering the project is sent back as the reply to
            // SendProjectUploadedCommand.
            return Send(OnProjectUploaded());
        }
        /// <summary>
        /// Hook called after a project has been registered successfully. The base version does
        /// nothing.
        /// </summary>
        protected virtual void AddProjectToWorkList(string strProjectID)
        {
        }
        /// <summary>
        /// Merges the received files into the project list and registers the project. Each project
        /// entry is looked up among the received files. A match takes the received entry, because
        /// it carries the path where the data was stored, and a miss gets an empty FullPath to show
        /// the data already sits in the file service. Whatever the outcome, both lists are cleared
        /// for the next project.
        /// </summary>
        public ReturnCodes OnProjectUploaded()
        {
            // Created here so that Count, Sort and Clear work even when no file arrived because
            // everything was already stored.
            if (_uploadedFiles == null)
                _uploadedFiles = new List<CProjectFile>();
            if (_RenderFileService == null)
                return ReturnCodes.initialization_failed;
            try
            {
                // A project ID the service already knows counts as a repeated upload. The lists
                // are cleared and OK is returned, so the sender does not treat it as a failure.
                if (_RenderFileService.Exist(_strProjectID))
                {
                    Log.Error("RenderCommand.OnProjectUploaded: multiple project upload " + _strProjectID, true);
                    _ProjectFiles.Clear();
                    _uploadedFiles.Clear();
                    return ReturnCodes.OK;
                }
                else
                {
                    Log.Warning("OnProjectUploaded: " + _uploadedFiles.Count.ToString() + " files uploaded from " + _ProjectFiles.Count.ToString(), Log.Level.AlmostMinimal, true);

                    // The paths are collected before the merge loop, because the entries and the
                    // lists are reused and cleared afterwards, while these files must still be
                    // deleted once registration succeeds.
                    List<string> delFiles = new List<string>();
                    foreach (CProjectFile file in _uploadedFiles)
                    {
                        delFiles.Add(file.FullPath);
                    }
                
                    CProjectFileComparer fileComparer = new CProjectFileComparer();
                    // Sorted with the same comparer that BinarySearch uses below; without it the
                    // lookups could miss received files.
                    _uploadedFiles.Sort(fileComparer);
                    int i, j;
                    // For example, project [A, B, C] with received [C, A] sorts to [A, C]. A and C
                    // are then swapped for the received entries, and B keeps its data but gets an
                    // empty FullPath.
                    for (i = 0; i < _ProjectFiles.Count; ++i)
                    {
                        j = _uploadedFiles.BinarySearch( _ProjectFiles[i], fileComparer);
                        if (j >= 0)
                        {
                            Log.Warning(_ProjectFiles[i].ID + " is uploaded", Log.Level.Minimal, true);
                            _ProjectFiles[i] = _uploadedFiles[j]; // correct full path!
                        }
                        else
                        {
                            Log.Warning(_ProjectFiles[i].ID + " is not uploaded", Log.Level.Minimal, true);
                            _ProjectFiles[i].FullPath = string.Empty; // file is in cache
                        }
                    }

                    // The received copies are deleted only after AddProject reports success. On
                    // failure the code falls through, clears the lists and returns error, and the
                    // copies stay on disk.
                    if (_RenderFileService.AddProject(_strProjectID, _strUserID, _ProjectFiles))
                    {
                        foreach (string strDelFile in delFiles)
                        {
                            File.Delete(strDelFile);
                        }
                        delFiles.Clear();
                        _ProjectFiles.Clear();
                        _uploadedFiles.Clear();
                        AddProjectToWorkList(_strProjectID);
                        // Queues a ProjectUploaded status. This has an effect only when the
                        // instance runs as RenderServer.
                        SendStatus(_strProjectID, RenderStatus.ProjectUploaded, 0);
                        return ReturnCodes.OK;
                    }
                }
            }
            catch (IOException e)
            {
                Log.Error("RenderCommand.OnProjectUploaded" + e.Message, true);
            }
            _ProjectFiles.Clear();
            _uploadedFiles.Clear();
            return ReturnCodes.error;
        }
        /// <summary>
        /// Called for each file that arrives. Duplicates are not filtered out, so if the same file
        /// arrives twice, the later BinarySearch in OnProjectUploaded may pick either entry.
        /// </summary>
        override public void OnReceiveFile(CProjectFile file)
        {
            if (_uploadedFiles == null)
                _uploadedFiles = new List<CProjectFile>();
            Log.Warning("OnReceiveFile: " + file.ID + " path: " + file.FullPath, Log.Level.AlmostMinimal, true);
            _uploadedFiles.Add(file);
        }

        /// <summary>
        /// Reads the render server address and port from the registry, passing the second argument
        /// of each read as the fallback value. The port goes through Convert.ToInt32. IOException
        /// and WebException clear both outputs and return false; other exceptions are not caught
        /// here.
        /// </summary>
        public bool GetRenderServer(out string strRenderAddress, out int nRenderPort)
        {
            try
            {
                strRenderAddress = _Registry.GetValue("ServerAddress", "10.0.0.112") as string;
                nRenderPort = Convert.ToInt32(_Registry.GetValue("Serverport", 13000));
            }
            catch (IOException e)
            {
                Log.Error("TheaRender.GetRenderServer.IOException: " + e.Message, true);
                strRenderAddress = string.Empty;
                nRenderPort = 0;
                return false;
            }
            catch (System.Net.WebException e)
            {
                Log.Error("TheaRender.GetRenderServer.WebException: " + e.Message, true);
                strRenderAddress = string.Empty;
                nRenderPort = 0;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Connection events need no handling for render commands, so both overrides are empty.
        /// </summary>
        override public void OnClientConnected(string strClientName) { }
        override public void OnClientDisconnected(string strClientName) { }
        /// <summary>
        /// Prepares a project for rendering: it copies the stored project into the temp folder,
        /// then rewrites the camera, display and options files in that order. Each step runs only
        /// if the previous one succeeded. The options result goes to bOptionsLoaded but does not
        /// change the return value, so a missing renderoptions.xml still returns true.
        /// </summary>
        public bool CopyProjectToTempFolder(string strProjectID, out string strProjectPath, ProjectOptions jobOptions, out bool bOptionsLoaded)
        {
            try
            {
                // The ID becomes part of the destination path, so a name such as ".." is refused
                // before anything is copied.
                if (!IsValidPathName(strProjectID))
                {
                    Log.Error("RenderCommand.CopyProjectToTempFolder: invalid project ID!", true);
                    strProjectPath = string.Empty;
                    bOptionsLoaded = false;
                    return false;
                }
                // The ID is appended straight to TempFolder, with no separator added here.
                strProjectPath = TempFolder;
                strProjectPath += strProjectID;
                bool bCopied = _RenderFileService.CopyProjectToFolder(strProjectID, strProjectPath);
                if (bCopied)
                    bCopied = UpdateCameraFile(strProjectPath, jobOptions);
                if (bCopied)
                    bCopied = UpdateDisplayFile(strProjectPath, jobOptions);
                if (bCopied)
                    bOptionsLoaded = UpdateOptionsFile(strProjectPath, jobOptions);
                else
                    bOptionsLoaded = false;
                return bCopied;
            }
            catch (IOException e)
            {
                Log.Error("RenderCommand.CopyProjectToTempFolder: IOException: " + e.Message, true);
                strProjectPath = string.Empty;
                bOptionsLoaded = false;
                return false;
            }
        }
        /// <summary>
        /// Loads camera.xml with XmlResolver set to null, so external DTDs or entities referenced
        /// by the file are not fetched. It writes the job shutter speed into the "Shutter Speed"
        /// parameter and limits the "Resolution" parameter to the job's width and height. A
        /// matching parameter without a Value attribute makes the method return false before
        /// anything is saved.
        /// </summary>
        private bool UpdateCameraFile(string strProjectPath, ProjectOptions jobOptions)
        {
            string strFileName = strProjectPath;
            Folder.AddSlashToPath(ref strFileName);
            strFileName += "camera.xml";
            if (!File.Exists(strFileName))
            {
                Log.Error("RenderCommand.UpdateCameraFile: not found!", true);
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strFileName);
                // GetElementsByTagName matches Parameter elements at any depth. Elements without a
                // Name attribute are skipped.
                XmlNodeList listElems = doc.GetElementsByTagName("Parameter");
                foreach (XmlNode nodeElem in listElems)
                {
                    XmlAttributeCollection nodeAttributes = nodeElem.Attributes;
                    XmlAttribute attName = nodeAttributes["Name"];
                    if (attName != null)
                    {
                        if (attName.Value == "Shutter Speed")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            attValue.Value = jobOptions.ShutterSpeed.ToString();
                            Log.Warning("Camera.xml: Shutter speed set to "+attValue.Value, Log.Level.Normal, true);
                        }
                        else if (attName.Value == "Resolution")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            // The value is expected in the form "WIDTHxHEIGHT", such as
                            // "1920x1080". Any other number of parts falls back to the job limits,
                            // or to 640 by 480 where a limit is zero or negative.
                            string[] aWidthHeight = attValue.Value.Split(new char[] { 'x' });
                            int nWidth, nHeight;
                            if (aWidthHeight.Length == 2)
                            {
                                nWidth = Convert.ToInt32(aWidthHeight[0]);
                                nHeight = Convert.ToInt32(aWidthHeight[1]);
                                // A width or height limit of zero or less means no limit, and the
                                // stored resolution is kept as it is.
                                if (jobOptions.Width > 0 && jobOptions.Height > 0)
                                {
                                    int nCalculation = 0;
                                    // Shrinks the size while it exceeds either limit. Pass 0 fits
                                    // the width and keeps the aspect ratio, pass 1 fits the
                                    // height, and pass 2 forces both limits, so the loop ends
                                    // after at most three passes. For example, 1920x1080 with
                                    // limits 800x600 becomes 800x450 after pass 0. With the same
                                    // limits, 1000x2000 becomes 800x1600 and then 300x600.
                                    while (nWidth > jobOptions.Width || nHeight > jobOptions.Height)
                                    {
                                        // The ratio is recomputed from the current size on every
                                        // pass. Convert.ToInt32 on a double rounds to the nearest
                                        // integer, with ties going to the even value.
                                        double dRatio = ((double)nWidth) / ((double)nHeight);
                                        if (nCalculation == 0)
                                        {
                                            nWidth = jobOptions.Width;
                                            nHeight = Convert.ToInt32(((double)nWidth) / dRatio);
                                        }
                                        else if (nCalculation == 1)
                                        {
                                            nHeight = jobOptions.Height;
                                            nWidth = Convert.ToInt32(dRatio * ((double)nHeight));
                                        }
                                        else
                                        {
                                            nWidth = jobOptions.Width;
                                            nHeight = jobOptions.Height;
                                        }
                                        nCalculation++;
                                    }
                                }
                            }
                            else
                            {
                                Log.Error("UpdateCameraFile: Camera resoulution not set! Upgrading with Limit or Default settings!", true);
                                nWidth = (jobOptions.Width > 0) ? jobOptions.Width : 640;
                                nHeight = (jobOptions.Height > 0) ? jobOptions.Height : 480;
                            }
                            // Written back in the same "WxH" form, including when the size did not
                            // change.
                            attValue.Value = nWidth.ToString() + 'x' + nHeight.ToString();
                            Log.Warning("Camera.xml: Resolution set to " + attValue.Value, Log.Level.Normal, true);
                        }
                    }
                }
                // The file is deleted before saving, so the rewritten document replaces the copy
                // in the temp folder completely.
                File.Delete(strFileName);
                doc.Save(strFileName);
            }
            catch (XmlException e)
            {
                Log.Error("RenderCommand.UpdateCameraFile: XmlException: " + e.Message, true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads renderoptions.xml and sets the time limit, pass limit and shutter speed parameters
        /// from the job options. The three flags record which parameters were found. Any that are
        /// missing are added as new Parameter elements with Name, Type and Value attributes, so the
        /// saved file always holds all three.
        /// </summary>
        private bool UpdateOptionsFile(string strProjectPath, ProjectOptions jobOptions)
        {
            string strFileName = strProjectPath;
            Folder.AddSlashToPath(ref strFileName);
            strFileName += "renderoptions.xml";
            if (!File.Exists(strFileName))
            {
                Log.Error("RenderCommand.UpdateOptionsFile: not found!", true);
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strFileName);
                XmlNodeList listElems = doc.GetElementsByTagName("Parameter");
                bool bTL = false, bPL = false, bSL = false;
                foreach (XmlNode nodeElem in listElems)
                {
                    XmlAttributeCollection nodeAttributes = nodeElem.Attributes;
                    XmlAttribute attName = nodeAttributes["Name"];
                    if (attName != null)
                    {
                        // Separate if statements are used rather than else-if. Since a Name
                        // attribute has a single value, at most one branch matches per element.
                        if (attName.Value == "Time Limit (min)")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            attValue.Value = jobOptions.TimeLimit.ToString();
                            Log.Warning("Renderoptions.xml: Time Limit set to " + attValue.Value, Log.Level.Normal, true);
                            bTL = true;
                        }
                        if (attName.Value == "Max Passes")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            attValue.Value = jobOptions.PassLimit.ToString();
                            Log.Warning("Renderoptions.xml: Max Passes set to " + attValue.Value, Log.Level.Normal, true);
                            bPL = true;
                        }
                        if (attName.Value == "Shutter Speed")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            attValue.Value = jobOptions.ShutterSpeed.ToString();
                            Log.Warning("Renderoptions.xml: Shutter Speed set to " + attValue.Value, Log.Level.Normal, true);
                            bSL = true;
                        }
                    }
                }
                
                // A new element goes in as the last child of the document element, even when the
                // existing Parameter elements are nested deeper. If the root has no children,
                // LastChild is null and InsertAfter puts the element at the start.
                if (!bTL)
                {
			        XmlNode root = doc.DocumentElement ;
			        XmlElement newElement = doc.CreateElement("Parameter") ;
			        XmlAttribute attName = doc.CreateAttribute("Name");
			        attName.Value = "Time Limit (min)";
			        newElement.Attributes.Append(attName);
			        XmlAttribute attType = doc.CreateAttribute("Type");
			        attType.Value = "Integer";
			        newElement.Attributes.Append(attType);
			        XmlAttribute attValue = doc.CreateAttribute("Value");
			        attValue.Value = jobOptions.TimeLimit.ToString();
			        newElement.Attributes.Append(attValue);
			        root.InsertAfter(newElement, root.LastChild) ;
                }
                
                if (!bPL)
                {
			        XmlNode root = doc.DocumentElement ;
			        XmlElement newElement = doc.CreateElement("Parameter") ;
			        XmlAttribute attName = doc.CreateAttribute("Name");
			        attName.Value = "Max Passes";
			        newElement.Attributes.Append(attName);
			        XmlAttribute attType = doc.CreateAttribute("Type");
			        attType.Value = "Integer";
			        newElement.Attributes.Append(attType);
			        XmlAttribute attValue = doc.CreateAttribute("Value");
			        attValue.Value = jobOptions.PassLimit.ToString();
			        newElement.Attributes.Append(attValue);
			        root.InsertAfter(newElement, root.LastChild) ;
                }
                
                if (!bSL)
                {
			        XmlNode root = doc.DocumentElement ;
			        XmlElement newElement = doc.CreateElement("Parameter") ;
			        XmlAttribute attName = doc.CreateAttribute("Name");
			        attName.Value = "Shutter Speed";
			        newElement.Attributes.Append(attName);
			        XmlAttribute attType = doc.CreateAttribute("Type");
			        attType.Value = "Real";
			        newElement.Attributes.Append(attType);
			        XmlAttribute attValue = doc.CreateAttribute("Value");
			        attValue.Value = jobOptions.ShutterSpeed.ToString();
			        newElement.Attributes.Append(attValue);
			        root.InsertAfter(newElement, root.LastChild) ;
                }
                // The file is deleted before saving, so the rewritten document fully replaces the
                // copy.
                File.Delete(strFileName);
                doc.Save(strFileName);
            }
            catch (XmlException e)
            {
                Log.Error("RenderCommand.UpdateCameraFile: XmlException: " + e.Message, true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Does the same work as the options update, but for Display.xml, and only for "Shutter
        /// Speed": the value is overwritten if present or appended as a Real parameter if missing.
        /// A missing file or a Shutter Speed element without a Value attribute returns false.
        /// </summary>
        private bool UpdateDisplayFile(string strProjectPath, ProjectOptions jobOptions)
        {
            string strFileName = strProjectPath;
            Folder.AddSlashToPath(ref strFileName);
            strFileName += "Display.xml";
            if (!File.Exists(strFileName))
            {
                Log.Error("RenderCommand.UpdateDisplayFile: not found!", true);
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strFileName);
                XmlNodeList listElems = doc.GetElementsByTagName("Parameter");
                bool bSL = false;
                foreach (XmlNode nodeElem in listElems)
                {
                    XmlAttributeCollection nodeAttributes = nodeElem.Attributes;
                    XmlAttribute attName = nodeAttributes["Name"];
                    if (attName != null)
                    {
                        if (attName.Value == "Shutter Speed")
                        {
                            XmlAttribute attValue = nodeAttributes["Value"];
                            if (attValue == null)
                                return false;
                            attValue.Value = jobOptions.ShutterSpeed.ToString();
                            Log.Warning("Display.xml: Shutter Speed set to " + attValue.Value, Log.Level.Normal, true);
                            bSL = true;
                        }
                    }
                }
                if (!bSL)
                {
                    XmlNode root = doc.DocumentElement;
                    XmlElement newElement = doc.CreateElement("Parameter");
                    XmlAttribute attName = doc.CreateAttribute("Name");
                    attName.Value = "Shutter Speed";
                    newElement.Attributes.Append(attName);
                    XmlAttribute attType = doc.CreateAttribute("Type");
                    attType.Value = "Real";
                    newElement.Attributes.Append(attType);
                    XmlAttribute attValue = doc.CreateAttribute("Value");
                    attValue.Value = jobOptions.ShutterSpeed.ToString();
                    newElement.Attributes.Append(attValue);
                    root.InsertAfter(newElement, root.LastChild);
                }
                File.Delete(strFileName);
                doc.Save(strFileName);
            }
            catch (XmlException e)
            {
                Log.Error("RenderCommand.UpdateCameraFile: XmlException: " + e.Message, true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Removes the project only if the file service reports that it exists. The status thread
        /// calls this for projects the status response marks as deleted.
        /// </summary>
        public void DeleteProject(string strProjectID)
        {
            if (_RenderFileService.IsProjectExists(strProjectID))
                _RenderFileService.DeleteProject(strProjectID);
        }
        /// <summary>
        /// One status entry for the status upload. ProjectID, Status and WebStatus have empty
        /// setters: this gives the read-only values a public set accessor, while assignments
        /// through them are ignored, so their values come only from the constructors.
        /// </summary>
        [Serializable]
        public class StatusContainer
        {
            private string _strProjectID;
            public string ProjectID { get { return _strProjectID; } set { } }
            private RenderStatus _status;
            public RenderStatus Status { get { return _status; } set { } }
            private int _nWebStatus;
            public int WebStatus { get { return _nWebStatus; } set { } }
            private int _nElapsedSeconds;
            /// <summary>
            /// Unlike the other properties, ElapsedSeconds can be changed after construction.
            /// </summary>
            public int ElapsedSeconds { get { return _nElapsedSeconds; } set { _nElapsedSeconds = value; } }
            public StatusContainer()
            {
                _strProjectID = string.Empty;
                _status = RenderStatus.Ready;
                _nWebStatus = 0;
                _nElapsedSeconds = 0;
            }
            public StatusContainer(string strProjectID,RenderStatus status, int nWebStatus, int nElapsedSeconds)
            {
                _strProjectID = strProjectID;
                _status = status;
                _nWebStatus = nWebStatus;
                _nElapsedSeconds = nElapsedSeconds;
            }
        }
        /// <summary>
        /// Static, so one status thread and one queue serve every instance, clones included.
        /// _StatusSync guards both the queue and the check-and-start of the thread.
        /// </summary>
        private static Thread _StatusThread = null;
        private static Queue<StatusContainer> _StatusQueue = null;
        private static object _StatusSync = new object();
        /// <summary>
        /// Creates a new queue and starts the loop at below-normal priority, passing this instance
        /// so the loop can read its Test and Terminated flags. SendStatus calls it under
        /// _StatusSync and only while no thread exists.
        /// </summary>
        public void StartStatusThread()
        {
            _StatusQueue = new Queue<StatusContainer>();
            _StatusThread = new Thread(StatusLoop);
            _StatusThread.Name = "Status thread";
            _StatusThread.Priority = ThreadPriority.BelowNormal;
            _StatusThread.Start(this);
        }
        /// <summary>
        /// Queues a status change for the status thread, but only when the instance is a
        /// RenderServer. The status is mapped to a numeric web code: Rendering becomes 2,
        /// RenderingFinished becomes 1 and ProjectUploaded becomes 4. Any other status is dropped
        /// before queuing.
        /// </summary>
        public void SendStatus(string strProjectID, RenderStatus status, int nElapsedSeconds)
        {
            if (_ServiceType != ServiceType.RenderServer)
                return;
            // Starting the thread under the lock ensures that two callers arriving together create
            // only one thread and one queue.
            lock (_StatusSync)
            {
                if (_StatusThread == null)
                    StartStatusThread();
            }
            int nWebStatus = 0;
            switch (status)
            {
                case RenderStatus.Rendering:
                    nWebStatus = 2;
                    break;
                case RenderStatus.RenderingFinished:
                    nWebStatus = 1;
                    break;
                case RenderStatus.ProjectUploaded:
                    nWebStatus = 4;
                    break;
                default:
                    //client programs only
                    return;
            }


            // Enqueuing happens under the same lock that the loop holds while draining, so no
            // entry is lost between the drain and the next cycle.
            lock (_StatusSync)
            {
                _StatusQueue.Enqueue(new StatusContainer(strProjectID, status, nWebStatus, nElapsedSeconds));
            }
        }
        /// <summary>
        /// Each cycle drains the queue and keeps only the latest status per project. It writes
        /// those statuses to a temp file as XML, uploads the file by FTP under a new GUID name, and
        /// posts that GUID to the status URL. It then reads the per-project options returned in the
        /// response. Terminated is checked once per cycle, and each cycle ends with a 10 second
        /// sleep.
        /// </summary>
        private void StatusLoop(object o)
        {
            RenderCommand rc = o as RenderCommand;
            string strUrl;
            // The Test flag of the instance that started the thread picks the test or the live
            // status URL.
            if(rc.Test)
                strUrl = "http://www.render-status.example/testrender/valtozasok/";
            else
                strUrl = "http://www.render-status.example/render/valtozasok/";
            
            while (!rc.Terminated)
            {
                Dictionary<string, StatusContainer> dicStatusChanges = new Dictionary<string, StatusContainer>();
                lock (_StatusSync)
                {
                    if (_StatusQueue.Count > 0)
                    {
                        StatusContainer s = null;
                        do
                        {
                            s = _StatusQueue.Dequeue();
                            string strPrId = s.ProjectID;
                            // Surrounding braces are removed from the project ID, so "{X}" and "X"
                            // share a dictionary key. Because later entries overwrite earlier
                            // ones, queuing Rendering and then RenderingFinished for the same
                            // project sends only RenderingFinished.
                            if (strPrId.StartsWith("{") && strPrId.EndsWith("}"))
                                strPrId = strPrId.Substring( 1, strPrId.Length - 2);
                            dicStatusChanges[strPrId] = new StatusContainer(strPrId, s.Status, s.WebStatus, s.ElapsedSeconds);
                        } while (_StatusQueue.Count > 0);
                    }
                }
                Log.Level level = Log.Level.Minimal;
                List<StatusContainer> aStatusChanges = new List<StatusContainer>();

                Dictionary<string, StatusContainer>.Enumerator dicEnum = dicStatusChanges.GetEnumerator();
                while (dicEnum.MoveNext())
                {
                    aStatusChanges.Add(dicEnum.Current.Value);
                    if (Log.Enabled(level))
                    {
                        Log.Warning("Project status changed: " + dicEnum.Current.Value.ProjectID + " -> " + dicEnum.Current.Value.Status, level, true);
                    }
                }

                bool bUploaded = false;
                // A temp file is created on every cycle, even one with no changes; it is deleted
                // near the end of the cycle.
                string strFile = Path.GetTempFileName();
                using (FileStream fStream = new FileStream(strFile, FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter w = new StreamWriter(fStream))
                    {
                        if (aStatusChanges.Count > 0)
                        {
                            string strXML = XML.ObjectToString( aStatusChanges, typeof(List<StatusContainer>), "ProjectStatus");
                            w.WriteLine(strXML);
                            // When nothing changed, bUploaded stays false and the FTP upload is
                            // skipped. The POST is still sent, so options from the server are
                            // fetched every cycle.
                            bUploaded = true;
                        }
                    }
                }
                Guid guid = Guid.NewGuid();
                string strID = guid.ToString();
                // Guid.ToString() gives the hyphenated form without braces, so this check leaves
                // the ID as it is.
                if (strID.StartsWith("{") && strID.EndsWith("}"))
                    strID = strID.Substring(1, strID.Length - 2);
                if (!bUploaded || FTP.Upload("ftp://ftp.render-status.example/render/" + strID, "FTP_USER", "FTP_PASSWORD", strFile, true))
                {
                    string strResponse;
                    // A failed POST puts the batch back on the queue and jumps straight to the
                    // next cycle. The temp file is deleted first, but the 10 s sleep is skipped,
                    // so failures retry at once.
                    if (!Http.SendPost(strUrl + strID, "", out strResponse))
                    {
                        Log.Error("StatusLoop: status upload failed!", true);
                        dicEnum = dicStatusChanges.GetEnumerator();
                        lock (_StatusSync)
                        {
                            while (dicEnum.MoveNext())
                            {
                                _StatusQueue.Enqueue(dicEnum.Current.Value);
                            }
                        }
                        try
                        {
                            File.Delete(strFile);
                        }
                        catch (IOException) { }
                        continue;
                    }
                    else if (strResponse.Length > 0)
                    {
                        // Each render element in the response describes one project. Projects
                        // marked deleted are removed locally; all others are collected and passed
                        // to OnProjectOptionsReceived once the response has been parsed.
                        List<ProjectOptions> lstOptions = new List<ProjectOptions>();
                        string strProjectID = string.Empty;
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            doc.LoadXml(strResponse);
                            XmlNodeList xlist = doc.GetElementsByTagName("render");
                            foreach(XmlNode node in xlist)
                            {
                                XmlElement elem = node["guid"];
                                if(elem != null && !elem.IsEmpty)
                                {
                                    // The server's GUID gets braces added back, reversing the
                                    // stripping done before upload, so it matches the stored
                                    // project IDs.
                                    strProjectID = '{' + elem.InnerText + '}';
                                    ProjectOptions options = new ProjectOptions(strProjectID);
                                    elem = node["width"];
                                    if (elem != null && !elem.IsEmpty)
                                        options.Width = Convert.ToInt32(elem.InnerText);
                                    elem = node["height"];
                                    if (elem != null && !elem.IsEmpty)
                                        options.Height = Convert.ToInt32(elem.InnerText);
                                    elem = node["passlimit"];
                                    if (elem != null && !elem.IsEmpty)
                                        options.PassLimit = Convert.ToInt32(elem.InnerText);
                                    elem = node["timelimit"];
                                    if (elem != null && !elem.IsEmpty)
                                        options.TimeLimit = Convert.ToInt32(elem.InnerText);
                                    elem = node["ShutterSpeed"];
                                    // A non-integer value throws FormatException, which is
                                    // caught below, so this thread keeps running.
                                    if (elem != null && !elem.IsEmpty)
                                        options.ShutterSpeed = Convert.ToInt32(elem.InnerText);
                                    elem = node["ShutterSpeeds"];
                                    if (elem != null && !elem.IsEmpty)
                                        options.ShutterSpeeds = elem.InnerText;
                                    elem = node["deleted"];
                                    // Convert.ToBoolean accepts "true" and "false" in any case;
                                    // other text throws FormatException, which ends parsing for
                                    // the rest of the response.
                                    if (elem != null && !elem.IsEmpty && Convert.ToBoolean(elem.InnerText))
                                    {
                                        DeleteProject(strProjectID);
                                    }
                                    else
                                    {
                                        // Missing values get defaults: the shutter speed list
                                        // becomes "60;125;500;1000" and the single speed becomes
                                        // 250.
                                        if (options.ShutterSpeeds.Length < 1)
                                        {
                                            options.ShutterSpeeds = "60;125;500;1000";
                                        }
                                        if (options.ShutterSpeed < 1)
                                        {
                                            options.ShutterSpeed = 250;
                                        }
                                        lstOptions.Add(options);
                                    }
                                }
                            }
                        }
                        catch (XmlException e)
                        {
                            Log.Error("Status loading failed: "+e.Message, true);
                            Log.Error(strResponse, true);
                        }
                        catch (FormatException e)
                        {
                            Log.Error("Status loading failed: "+e.Message, true);
                            Log.Error(strResponse, true);
                        }
                        // Called even when parsing stopped early, with whatever options were
                        // collected before the error.
                        OnProjectOptionsReceived( lstOptions);
                    }
                }
                else
                {
                    // When the FTP upload fails, the batch is put back on the queue for the next
                    // cycle. Unlike a failed POST, this path still deletes the file, refreshes and
                    // sleeps.
                    Log.Error("StatusLoop: status upload failed!", true);
                    lock (_StatusSync)
                    {
                        foreach (StatusContainer sc in dicStatusChanges.Values)
                        {
                            _StatusQueue.Enqueue(sc);
                        }
                    }
                }
                try
                {
                    File.Delete(strFile);
                }
                catch (IOException) { }

                // Hook that runs once per completed cycle, after the temp file is removed.
                OnStatusRefreshed();

                // Sets the pace of the status cycle. A failed POST skips this sleep.
                Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Hooks for derived classes; the base versions ignore the options and the refresh.
        /// </summary>
        virtual public void OnProjectOptionsReceived( List<ProjectOptions> ProjectOptions){}
        virtual public void OnStatusRefreshed() { }
        /// <summary>
        /// When a connection ends, files received for a project that was never registered are
        /// handed to the file service as cache files for the user. Once the service accepts them,
        /// the received copies are deleted. Nothing is saved when the user ID is null or empty or
        /// the file service was never started. The base handler runs in every case.
        /// </summary>
        public override void OnConnecionTerminated()
        {
            if (_uploadedFiles != null && _RenderFileService != null && _strUserID != null && _strUserID.Length > 0)
            {
                try
                {
                    List<string> delFiles = new List<string>();
                    foreach (CProjectFile file in _uploadedFiles)
                    {
                        delFiles.Add(file.FullPath);
                    }
                    Log.Warning("RenderCommand.OnConnecionTerminated, saving cache files( " + _uploadedFiles.Count.ToString() + " )!", Log.Level.AlmostMinimal, true);
                    // The received copies are deleted only after AddCacheFiles succeeds. On
                    // failure both lists are cleared and the files stay on disk.
                    if (_RenderFileService.AddCacheFiles(_strUserID, _uploadedFiles))
                    {
                        foreach (string strDelFile in delFiles)
                        {
                            File.Delete(strDelFile);
                        }
                        delFiles.Clear();
                        _ProjectFiles.Clear();
                        _uploadedFiles.Clear();
                    }
                    else
                    {
                        _ProjectFiles.Clear();
                        _uploadedFiles.Clear();
                    }
                }
                catch (IOException e)
                {
                    Log.Error("RenderCommand.OnConnecionTerminated" + e.Message, true);
                    _ProjectFiles.Clear();
                    _uploadedFiles.Clear();    
                }
            }
            base.OnConnecionTerminated();
        }
        /// <summary>
        /// Reports protocol version 1. IsVersionEnabled accepts any version.
        /// </summary>
        override public int GetVersion()
        {
            return 1;
        }
        override public bool IsVersionEnabled(int nVersion)
        {
            return true;
        }
        /// <summary>
        /// Job settings for one project, built by the status thread from the server response and
        /// used by CopyProjectToTempFolder. A width or height of zero means no resolution limit.
        /// ShutterSpeed is not set by the constructors, so it stays 0 until it is assigned.
        /// </summary>
        public class ProjectOptions
        {
            private string _strID;
            public string ID { get { return _strID; } }
            private int _nWidth;
            public int Width { get { return _nWidth; } set { _nWidth = value; } }
            private int _nHeight;
            public int Height { get { return _nHeight; } set { _nHeight = value; } }
            private int _nPassLimit;
            public int PassLimit{ get { return _nPassLimit; } set { _nPassLimit = value; } }
            private int _nTimeLimit;
            public int TimeLimit { get { return _nTimeLimit; } set { _nTimeLimit = value; } }
            private int _nShutterSpeed;
            public int ShutterSpeed { get { return _nShutterSpeed; } set { _nShutterSpeed = value; } }
            private string _strShutterSpeeds;
            public string ShutterSpeeds 
            { 
                // A null list is turned into an empty string on read, so callers can check Length
                // without a null test.
                get 
                { 
                    if (_strShutterSpeeds == null) 
                        _strShutterSpeeds = string.Empty; 
                    return _strShutterSpeeds; 
                }
                set { _strShutterSpeeds = value; }
            }
            public ProjectOptions() 
            { 
                _strID = string.Empty;
                _nWidth = 0;
                _nHeight = 0;
                _nPassLimit = 0;
                _nTimeLimit = 0;
            }
            public ProjectOptions(string strID)
            {
                _strID = strID;
                _nWidth = 0;
                _nHeight = 0;
                _nPassLimit = 0;
                _nTimeLimit = 0;
            }
        }
    }
}
