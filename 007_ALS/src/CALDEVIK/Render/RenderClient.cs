/*
 * Runs one render node: it registers with a master server, downloads and renders jobs by launching
 * an external renderer process, and reports status until told to stop. StartRenderClient blocks
 * the caller in a connect-and-report loop, while a separate thread running Run watches the
 * renderer for script-error dialogs and logs status changes. DoRender starts a job; when the
 * renderer exits, TheaRenderExited checks and uploads the result, then spawns this same executable
 * with -renderalternatives so that CreateAlternatives can save extra images at other shutter
 * speeds. The static helpers drive the renderer's user interface with window lookups, simulated
 * key presses, clicks and the clipboard, using fixed sleeps as waits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using CALDEVIK.Net;
using System.Diagnostics;
using System.Threading;
using System.IO;
using BrileVan;
using System.Windows.Forms;
using CALDEVIK.Common;
using CALDEVIK.IO;

using System.IO.Compression;
using System.Management;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace CALDEVIK.Render
{
    public class RenderClient : IDisposable
    {
        /// <summary>
        /// Guards _Status only, because the reporting loop, the watchdog thread and the process
        /// Exited handler all read or write the status from different threads.
        /// </summary>
        object _StatusLock = new object();
        /// <summary>
        /// Reset just before each renderer start so the exit handler can log how long the render
        /// took.
        /// </summary>
        DateTime _TheaRenderStarted = DateTime.Now;
        object _TheaRenderProcessLock = new object();

        string _strTheaPath;
        string _strName;
        RenderStatus _Status;

        Process _TheaRenderProcess;

        /// <summary>
        /// Options of the job now in progress, deserialized in DoRender and read by
        /// TheaRenderExited for the shutter speed and the alternative speeds.
        /// </summary>
        RenderCommand.ProjectOptions _CurrentOptions;
        RenderCommand.ProjectOptions _Options = new RenderCommand.ProjectOptions();

        bool _bTerminate;

        string _strProjectID;
        /// <summary>
        /// Folder the project is decompressed into; it is filled by CopyProjectToTempFolder and
        /// deleted after each render finishes.
        /// </summary>
        string _strProjectTempFolder;
        /// <summary>
        /// Derived from the project ID in the ProjectID setter; used as the base name of every
        /// output file.
        /// </summary>
        string _strRenderOutputFileName;

        CALDEVIK.Net.CFileService _FileService;
        Thread _RenderThread;

        /// <summary>
        /// Connection to the master, taken from the object passed to StartRenderClient and used by
        /// both the reporting loop and DoRender.
        /// </summary>
        RenderServerCommand _RenderCommand;

        public RenderClient(CALDEVIK.Net.CFileService fileService, string strTheaPath)
        {
            _FileService = fileService;
            _strTheaPath = strTheaPath;
        }
        /// <summary>
        /// Only the managed path disposes the renderer process; the finalizer calls this with false
        /// and so releases nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_TheaRenderProcess != null) { _TheaRenderProcess.Dispose(); }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        ~RenderClient()
        {
            Dispose(false);
        }

        public string Name
        {
            get { return _strName; }
            set { _strName = value; }
        }
        /// <summary>
        /// Reads and writes go through _StatusLock, so each access sees a whole value even when
        /// several threads update the status.
        /// </summary>
        public RenderStatus Status
        {
            get
            {
                RenderStatus status;

                lock (_StatusLock)
                {
                    status = _Status;
                }

                return status;
            }
            set
            {
                lock (_StatusLock)
                {
                    _Status = value;
                }
            }
        }
        public DateTime StartTime
        {
            get { return _TheaRenderStarted; }
        }
        /// <summary>
        /// Locked wrapper used by the watchdog in Run to take a snapshot of the current renderer
        /// process.
        /// </summary>
        Process TheaRenderProcess
        {
            get
            {
                Process process;

                lock (_TheaRenderProcessLock)
                {
                    process = _TheaRenderProcess;
                }

                return process;
            }
            set
            {
                lock (_TheaRenderProcessLock)
                {
                    _TheaRenderProcess = value;
                }
            }
        }
        public bool Terminate
        {
            get { return _bTerminate; }
            set { _bTerminate = value; }
        }
        /// <summary>
        /// Reading an unset ID logs an error and stores an empty string, so later reads return
        /// empty without logging again.
        /// </summary>
        public string ProjectID {

            get
            {
                if (_strProjectID == null)
                {
                    _strProjectID = String.Empty;
                    Log.Error("RenderClient.ProjectID empty projectID!");
                }
                return _strProjectID;
            }
            set
            {
                // Surrounding braces are dropped for the output name, e.g. "{ABC}" gives "ABC",
                // while an ID without both braces is used as it is.
                _strProjectID = value;
                string strRenderOutputFileName = _strProjectID;
                if (_strProjectID.StartsWith("{") && _strProjectID.EndsWith("}")) { 
                    strRenderOutputFileName = _strProjectID.Substring(1, _strProjectID.Length - 2); 
                }
                _strRenderOutputFileName = strRenderOutputFileName;
            }
        }
        public RenderCommand.ProjectOptions Options
        {
            get { return _Options; }
            set { _Options = value; }
        }

        /// <summary>
        /// Same lazy empty-string fallback as ProjectID, for reads before any project has been set.
        /// </summary>
        public string RenderOutputFileName { get {
            if (_strRenderOutputFileName == null)
            {
                _strRenderOutputFileName = String.Empty;
                Log.Error("RenderClient.RenderOutputFileName empty FileName!");
            }
            return _strRenderOutputFileName;
        } }
        public string RenderOutputPath { get { return _strProjectTempFolder; } }
        /// <summary>
        /// Creates the result folder on every read, so callers can write into it straight away. For
        /// temp folder C:\t\p and ID "{ABC}" the value is C:\t\p\result plus the separator from
        /// Folder.AddSlashToPath plus ABC; callers then append ".bmp" or ".img.thea".
        /// </summary>
        public string RenderOutputFilePath
        {
            get
            {
                string resultPath = _strProjectTempFolder + "\\result";
                Directory.CreateDirectory(resultPath);
                Folder.AddSlashToPath(ref resultPath);
                return resultPath + RenderOutputFileName;
            }
        }

        /// <summary>
        /// Blocks the calling thread until Terminate is set or the watchdog thread stops. The
        /// object must be a RenderServerCommand; it is also passed to the Run thread.
        /// </summary>
        public void StartRenderClient(Object o, string strServerIP, int nServerPort)
        {
            _RenderCommand = o as RenderServerCommand;

            // Without a renderer path no thread starts and the master is never contacted.
            if (_strTheaPath == String.Empty)
            {
                CALDEVIK.IO.Log.Error("Thea render doesn't found!");
                return;
            }

            _RenderThread = new Thread(new ParameterizedThreadStart(Run));
            _RenderThread.Name = Name;
            _RenderThread.Priority = System.Threading.ThreadPriority.Normal;
            _RenderThread.Start(o);

            Status = RenderStatus.Ready;

            // subscribe to master

            ReturnCodes returnCode;
            // Wait between reconnection attempts: 1 second by default, or the command's timeout
            // plus 1 second when that is longer, e.g. a TimeOut of 3000 ms gives 4000 ms.
            int nSleepTime = 1000;
            if (_RenderCommand.TimeOut > nSleepTime)
            {
                nSleepTime = _RenderCommand.TimeOut + 1000;
            }
            bool bCompatibleVersion = false;
            do
            {
                // Handshake order is connect, timeout query, version check, then client name; any
                // step that fails ends this attempt.
                if (_RenderCommand.Connect(strServerIP, nServerPort) == ReturnCodes.LC_OK)
                {
                    if (_RenderCommand.SendGetTimeOutCommand() == ReturnCodes.LC_OK)
                    {
                        returnCode = _RenderCommand.SendCheckVersionCommand(ref bCompatibleVersion);
                        if (returnCode != ReturnCodes.LC_OK)
                        {
                            // In a do-while, continue jumps straight to the Terminate test, so a
                            // failed step reconnects at once without the sleep below.
                            continue;
                        }
                        if (!bCompatibleVersion)
                        {
                            Log.Error("This version is not enabled!");
                            // Setting Terminate before continue makes the loop condition false, so
                            // an incompatible version stops the client for good.
                            Terminate = true;
                            continue;
                        }
                        returnCode = _RenderCommand.SendRenderClientNameCommand(Name);
                        if (returnCode != ReturnCodes.LC_OK)
                        {
                            continue;
                        }
                        // Heartbeat: the status is sent once a second for as long as sends
                        // succeed; a failed send falls through to the sleep and a new connection.
                        do
                        {
                            returnCode = _RenderCommand.SendRenderStatusCommand(this);
                            if (returnCode == ReturnCodes.LC_OK)
                            {
                                Thread.Sleep(1000);
                                // Stops when the watchdog thread has ended or a stop was
                                // requested, after telling the master the connection is closing.
                                if (!_RenderThread.IsAlive || Terminate)
                                {
                                    _RenderCommand.SendCloseCommand();
                                    return;
                                }
                            }
                        } while (returnCode == ReturnCodes.LC_OK);
                    }
                }

                Thread.Sleep(nSleepTime);

            } while (!Terminate);
        }

        bool IsRenderClientThreadAlive()
        {
            return _RenderThread.IsAlive;
        }
        /// <summary>
        /// Log output is built only when normal-level logging is on; it is written at warning
        /// severity so that it shows at that level.
        /// </summary>
        void LogStatus()
        {
            if (Log.Enabled(Log.Level.Normal))
            {
                string strType = "Render client( " + Name + " ) status: " + Status.ToString();
                Log.Warning(strType, Log.Level.Normal);
            }
        }

        /// <summary>
        /// Watchdog loop on its own thread that polls every 200 ms and never returns; the parameter
        /// is not used.
        /// </summary>
        void Run(Object o)
        {
            DateTime StatusTime = DateTime.Now;
            RenderStatus status = RenderStatus.Started;

            while (true)
            {
                Process process = TheaRenderProcess;
                // Only a running render is checked, at most once every 5 seconds, measured from
                // the last check.
                if (Status == RenderStatus.Rendering && process != null)
                {
                    TimeSpan timespan = DateTime.Now - StatusTime;
                    if (timespan.TotalSeconds >= 5)
                    {
                        CALDEVIK.IO.Log.Warning("Checking script error", CALDEVIK.IO.Log.Level.Full);
                        StatusTime = DateTime.Now;
                        IntPtr hTheaWnd = IntPtr.Zero;
                        try
                        {
                            // Reading MainWindowTitle throws InvalidOperationException once the
                            // process has exited; that is ignored and the window handle stays
                            // zero.
                            hTheaWnd = CommonUtils.FindWindowByCaption(IntPtr.Zero, process.MainWindowTitle);
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        if (hTheaWnd != IntPtr.Zero)
                        {
                            IntPtr hMsgBoxWnd = CommonUtils.FindWindowByCaption(IntPtr.Zero, "Script Error");
                            if (hMsgBoxWnd != IntPtr.Zero)
                            {
                                CALDEVIK.IO.Log.Warning("Script error found", CALDEVIK.IO.Log.Level.Full);
                                IntPtr dwResult = new IntPtr();
                                // Closes the error dialog first, then the main renderer window;
                                // SMTO_ABORTIFHUNG with a 10 ms timeout keeps a hung window from
                                // blocking this thread.
                                CommonUtils.SendMessageTimeout(hMsgBoxWnd,
                                    CommonUtils.WM_CLOSE,
                                    0,
                                    0,
                                    CommonUtils.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG,
                                    10,
                                    ref dwResult);

                                Thread.Sleep(1000);
                                CommonUtils.SendMessageTimeout(hTheaWnd,
                                    CommonUtils.WM_CLOSE,
                                    0,
                                    0,
                                    CommonUtils.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG,
                                    10,
                                    ref dwResult);
                                
                                Thread.Sleep(1000);
                                // Closing the main window may bring up a quit confirmation, which
                                // is accepted with Enter; the renderer process then exits and
                                // TheaRenderExited runs.
                                IntPtr hSaveWnd = CommonUtils.FindWindowByCaption(IntPtr.Zero, "Quit Thea Render?");
                                if (hSaveWnd != IntPtr.Zero)
                                {
                                    CommonUtils.PressKey(hSaveWnd, '\r');
                                }
                            }
                        }
                    }
                }

                // Logs only when the status differs from the last one seen, so each change is
                // logged once.
                if (status != Status)
                {
                    LogStatus();
                    status = Status;
                }

                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Walks from the given window up through its parents and returns the first whose caption
        /// starts with the text, or zero when the top of the chain is reached. It matches on a
        /// prefix, so "Save Image" also matches longer captions.
        /// </summary>
        static IntPtr FindWindowByCaption(IntPtr hTopWnd, string strWindowCaption)
        {
            do
            {
                string strText = CommonUtils.GetWindowTextThea(hTopWnd);
                Log.Warning("Window found with caption: " + strText);
                if (strText.StartsWith(strWindowCaption))
                {
                    return hTopWnd;
                }
                hTopWnd = CommonUtils.GetParent(hTopWnd);
            } while (hTopWnd != IntPtr.Zero);

            return IntPtr.Zero;
        }
        /// <summary>
        /// Opens an image file in a running renderer through its user interface: key presses open
        /// the file dialog, the path is pasted from the clipboard, and the method waits until the
        /// main window shows up again.
        /// </summary>
        static bool LoadTheaImage(Process thea, string strInputFileName)
        {
            IntPtr hTheaMainWnd = thea.MainWindowHandle;
            IntPtr hOpenDlg = IntPtr.Zero;
            do
            {
                // The retry loop has no count limit; it stops only when the dialog appears or the
                // main window can no longer be found.
                if (hTheaMainWnd == IntPtr.Zero)
                {
                    return false;
                }

                CALDEVIK.IO.Log.Warning("Loading thea image");

                CommonUtils.PressKey(hTheaMainWnd, '¤');
                CommonUtils.PressKey(hTheaMainWnd, 'F');
                CommonUtils.PressKey(hTheaMainWnd, 'O');
                Thread.Sleep(5000);

                hOpenDlg = CommonUtils.FindWindowByCaption(IntPtr.Zero, "Open File");
                if (hOpenDlg == IntPtr.Zero)
                {
                    // If the dialog did not appear, the main window handle is looked up again by
                    // title before the next set of key presses.
                    hTheaMainWnd = CommonUtils.FindWindowByCaption(IntPtr.Zero, thea.MainWindowTitle);
                }
            } while (hOpenDlg == IntPtr.Zero);

            CALDEVIK.IO.Log.Warning("Open dialog is opened");

            try
            {
                // Clipboard access throws on a thread that is not STA or when another program
                // holds the clipboard; either case ends the load with false.
                Clipboard.SetText(strInputFileName);
            }
            catch (Exception e)
            {
                CALDEVIK.IO.Log.Error(e.Message);
                return false;
            }
            Thread.Sleep(500);

            CALDEVIK.IO.Log.Warning("Paste the image file path into open dialog: " + strInputFileName);

            SendKeys.SendWait("^v");
            Thread.Sleep(500);

            CommonUtils.PressKey(hOpenDlg, '\r');
            // After Enter, a fixed 7 second wait, then polling once a second with no limit until a
            // window with the main title exists again.
            Thread.Sleep(7000);

            IntPtr hTheaMainWnd2 = IntPtr.Zero;
            do
            {
                hTheaMainWnd2 = CommonUtils.FindWindowByCaption(IntPtr.Zero, thea.MainWindowTitle);

                if (hTheaMainWnd2 == IntPtr.Zero)
                {
                    CALDEVIK.IO.Log.Warning("Waiting for load");
                    Thread.Sleep(1000);
                }

            } while (hTheaMainWnd2 == IntPtr.Zero);

            return true;
        }
        /// <summary>
        /// Up to three attempts to list the renderer's child windows: the first uses
        /// MainWindowHandle, the second looks the window up by title, and the third retries with
        /// that same handle. Returns false when all three give an empty or null list.
        /// </summary>
        static bool GetChildWindows(Process thea, out List<IntPtr> list)
        {
            list = null;
            IntPtr hTheaWnd = IntPtr.Zero;
            uint i = 0;
            do
            {
                if (i == 0)
                {
                    hTheaWnd = thea.MainWindowHandle;
                }
                else if (i == 1)
                {
                    hTheaWnd = CommonUtils.FindWindowByCaption(IntPtr.Zero, thea.MainWindowTitle);
                }

                i++;
                list = CommonUtils.GetChildWindows(hTheaWnd);

            } while (i < 3 && (list == null || list.Count == 0));

            if (list == null || list.Count == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Sets the shutter field, presses refresh, saves the image through the save dialog, and
        /// waits for the renderer window to return. Returns false as soon as any of the three
        /// control steps runs out of tries.
        /// </summary>
        static bool ModifyTheaSettingsAndSave(Process thea, int nShutterSpeed, string strOutputFileName)
        {
            List<IntPtr> list = null;
            if (!(GetChildWindows(thea, out list)))
            {
                CALDEVIK.IO.Log.Error("ModifyTheaSettingsAndSave: controls not found!");
                return false;
            }
            bool bSuccess = false;
            
            CALDEVIK.IO.Log.Warning("Updating render parameters... " + list.Count.ToString() + " child window found");
            {
                uint i = 0;

                // Up to 10 rounds, each starting with a 5 second wait, looking for the panel with
                // control ID -243 and, inside it, the child with ID 1.
                while (!bSuccess && i < 10)
                {
                    CALDEVIK.IO.Log.Warning(i.ToString() + ". try to set the values....");
                    i++;
                    Thread.Sleep(5000);

                    // shutter speed width

                    CALDEVIK.IO.Log.Warning("Setting shutter!");

                    int x = 0;
                    foreach (IntPtr hPanel in list)
                    {
                        if (bSuccess)
                        {
                            break;
                        }
                        int controlID = CommonUtils.GetWindowCtrlID(hPanel);
                        CALDEVIK.IO.Log.Warning(x++.ToString() + ". control ID is: " + controlID.ToString());
                        if (controlID == -243)
                        {
                            CALDEVIK.IO.Log.Warning("Shutter panel found");
                            IntPtr hSp = CommonUtils.GetWindow(
                                hPanel,
                                CommonUtils.GetWindow_Cmd.GW_CHILD);

                            x = 0;
                            while (hSp != IntPtr.Zero && !bSuccess)
                            {
                                int nCtrlID = CommonUtils.GetWindowCtrlID(hSp);
                                CALDEVIK.IO.Log.Warning(x++.ToString() + ". control ID in shutter panel is: " + nCtrlID.ToString());

                                string strControlText = CommonUtils.GetWindowTextThea(hSp);

                                if (nCtrlID == 1 && CommonUtils.LeftClickToCenter(hSp))
                                {
                                    CALDEVIK.IO.Log.Warning("Control found");
                                    string strValue = nShutterSpeed.ToString();
                                    // The field is typed only when its text differs from the
                                    // wanted value: a click, select-all, and a paste from the
                                    // clipboard.
                                    if (strValue != strControlText)
                                    {
                                        Thread.Sleep(500);
                                        CALDEVIK.IO.Log.Warning("Select value");
                                        SendKeys.SendWait("^a");

                                        Clipboard.SetText(strValue);
                                        Thread.Sleep(500);

                                        CALDEVIK.IO.Log.Warning("Paste value");
                                        SendKeys.SendWait("^v");
                                        hSp = IntPtr.Zero;
                                        Thread.Sleep(1000);
                                    }

                                    strControlText = CommonUtils.GetWindowTextThea(hSp);
                                    if (strControlText == strValue)
                                    {
                                        CALDEVIK.IO.Log.Warning("Set to " + strControlText);
                                        bSuccess = true;
                                    }
                                }

                                // Moves to the next sibling inside the panel; the walk ends at a
                                // zero handle or once success is set.
                                hSp = CommonUtils.GetWindow(
                                    hSp,
                                    CommonUtils.GetWindow_Cmd.GW_HWNDNEXT);
                            }
                        }
                    }
                }

                if (!bSuccess)
                {
                    return false;
                }

                // click to refresh
                i = 0;
                bool bClicked = false;
                do
                {
                    i++;
                    CALDEVIK.IO.Log.Warning(i.ToString() + ". try click to refresh");

                    CommonUtils.SetForegroundWindow(thea.MainWindowHandle);
                    foreach (IntPtr hButtonRefresh in list)
                    {
                        int controlIDrefresh = CommonUtils.GetWindowCtrlID(hButtonRefresh);
                        if (controlIDrefresh == 31006)
                        {
                            CALDEVIK.IO.Log.Warning("Click to refresh button");
                            if (CommonUtils.LeftClickToCenter(hButtonRefresh))
                            {
                                bClicked = true;
                                Clipboard.Clear();
                                break;
                            }
                            else
                            {
                                CALDEVIK.IO.Log.Warning("Click to refresh button failed");
                            }
                        }
                    }
                } while (!bClicked && i < 10);

                if (!bClicked)
                {
                    return false;
                }
                Thread.Sleep(5000);

                // click to save

                bool bSaveClicked = false;

                // The counter i is not reset here, so the save attempts keep counting from the
                // refresh loop's last value against the same limit of 10.
                do
                {
                    i++;

                    CALDEVIK.IO.Log.Warning(i.ToString() + ". try click to save");

                    foreach (IntPtr hButtonSave in list)
                    {
                        int controlIDsave = CommonUtils.GetWindowCtrlID(hButtonSave);
                        if (controlIDsave == 31004)
                        {
                            IntPtr hSaveDlg = IntPtr.Zero;
                            uint nTries = 0;

                            // Each press of the control with ID 31004 waits 3 seconds, then looks
                            // for a "Save Image" caption among the foreground window and its
                            // parents; this is retried up to 10 times.
                            do
                            {
                                CALDEVIK.IO.Log.Warning("Click to save button");
                                CommonUtils.SetForegroundWindow(thea.MainWindowHandle);
                                if (CommonUtils.LeftClickToCenter(hButtonSave))
                                {
                                    Thread.Sleep(3000);
                                    CALDEVIK.IO.Log.Warning("Waiting for save dialog");
                                    hSaveDlg = FindWindowByCaption(CommonUtils.GetForegroundWindow(), "Save Image");
                                    if (hSaveDlg != IntPtr.Zero)
                                    {
                                        Clipboard.SetText(strOutputFileName);
                                        CALDEVIK.IO.Log.Warning("Paste image path to save dialog");
                                        SendKeys.SendWait("^v");
                                        Thread.Sleep(500);
                                        CommonUtils.PressKey(hSaveDlg,'\r');

                                        bSaveClicked = true;
                                        break;
                                    }

                                }
                            } while (hSaveDlg == IntPtr.Zero && ++nTries < 10);

                        }
                    }
                } while (!bSaveClicked && i < 10);

                if (!bSaveClicked)
                {
                    return false;
                }

                Thread.Sleep(4000);

                // Polls once a second, with no limit, until the foreground window chain again has
                // the renderer's caption prefix, taken here to mean the save finished.
                do
                {
                    CALDEVIK.IO.Log.Warning("Waiting for finish saving!");
                    Thread.Sleep(1000);
                } while (FindWindowByCaption(CommonUtils.GetForegroundWindow(), "Thea") == IntPtr.Zero);

            }

            return true;
        }
        /// <summary>
        /// Runs in a separate process started with -renderalternatives. It opens the saved renderer
        /// image and writes one bitmap for each shutter speed. Alternatives lists only the files
        /// that were written, in order, up to the first failure.
        /// </summary>
        static public bool CreateAlternatives(string strTheaImage, string strOutputPath, string strTheaPath, List<int> ShutterSpeeds, out List<string> Alternatives)
        {
            // Puts the pointer at the screen origin before the clicks and key presses start.
            CommonUtils.MoveMouse(0,0);
            Process thea = new Process();
            thea.StartInfo.FileName = strTheaPath;
            thea.StartInfo.Arguments += " -darkroom";
            thea.Start();
            thea.PriorityClass = ProcessPriorityClass.Normal;
            Thread.Sleep(3000);

            Alternatives = new List<string>();

            List<IntPtr> list = null;
            if (!(GetChildWindows(thea, out list)))
            {
                CALDEVIK.IO.Log.Error("CreateAlternatives: controls not found! Closing thea!");
                CloseThea(thea);
                return false;
            }

            bool bSuccess = true;
            if (!LoadTheaImage(thea, strTheaImage))
            {
                CALDEVIK.IO.Log.Error("Alternatives load failed");
                bSuccess = false;
            }

            if (bSuccess)
            {
                foreach (int shutter in ShutterSpeeds)
                {
                    // Output names add the speed to the given prefix, e.g. prefix C:\t\result\ABC
                    // and speed 200 give C:\t\result\ABC_200.bmp; an existing file is deleted
                    // first.
                    string strFileName = strOutputPath + "_" + shutter.ToString();
                    string strOutputFile = strFileName + ".bmp";
                    if (File.Exists(strOutputFile)) { File.Delete(strOutputFile); }

                    if (!ModifyTheaSettingsAndSave(thea, shutter, strOutputFile))
                    {
                        CALDEVIK.IO.Log.Error("ModifyTheaSettingsAndSave failed");
                        break;
                    }

                    Alternatives.Add(strOutputFile);
                }
            }

            // The renderer is asked to close politely first and is killed only if it is still
            // running afterwards.
            CloseThea(thea);

            if (!thea.HasExited) { thea.Kill(); }

            return true;
        }

        /// <summary>
        /// Sends WM_CLOSE, then Enter to accept any confirmation prompt, with 1 second waits so the
        /// window can react.
        /// </summary>
        static private void CloseThea(Process thea)
        {
            IntPtr dwResult = new IntPtr();
            CommonUtils.SendMessageTimeout(thea.MainWindowHandle,
                CommonUtils.WM_CLOSE,
                0,
                0,
                CommonUtils.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG,
                10,
                ref dwResult);
            Thread.Sleep(1000);
            CommonUtils.PressKey(thea.MainWindowHandle, '\r');
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Handler for the renderer's Exited event, so it runs on a thread-pool thread. It requires
        /// _TheaRenderProcess to still refer to the process that exited.
        /// </summary>
        void TheaRenderExited(object sender, EventArgs e)
        {
            // render performance
            TimeSpan timeElapsed = _TheaRenderProcess.ExitTime - _TheaRenderStarted;
            CALDEVIK.IO.Log.Warning("Render time: " + timeElapsed.TotalSeconds.ToString() + " seconds");

            // render result
            bool bFailed = false;

            // The render counts as failed if the exit code is nonzero or the expected bitmap is
            // missing.
            int exitCode = _TheaRenderProcess.ExitCode;
            if (exitCode != 0)
            {
                bFailed = true;
            }

            if (!bFailed)
            {
                bFailed = !File.Exists(RenderOutputFilePath + ".bmp");
            }

            if (!bFailed)
            {
                // upload render result
                Status = RenderStatus.Uploading;
                // The remote name joins the output file name with the job's shutter speed, e.g.
                // ABC and 100 give ABC_100.bmp.
                string strFileName = "ftp://ftp.renderhost.example/render/eredmeny/" + RenderOutputFileName + "_" + _CurrentOptions.ShutterSpeed.ToString() + ".bmp";
                // A failed upload marks the job failed, but the alternatives below are still
                // produced.
                if (!FTP.Upload(strFileName, "vendeg", "<ftp-password>", RenderOutputFilePath + ".bmp", true))
                {
                    CALDEVIK.IO.Log.Error("RenderClient.TheaRenderExited: FTP.Upload failed!");
                    bFailed = true;
                }

                // get current process info
                string strModuleName = string.Empty;
                // The path of this program's own executable is needed to start it again in
                // alternatives mode; the process object is disposed even if MainModule throws.
                Process currentProcess = Process.GetCurrentProcess();
                try
                {
                    using (ProcessModule module = currentProcess.MainModule)
                    {
                        strModuleName = module.FileName;
                    }
                }
                finally
                {
                    if (currentProcess != null)
                    {
                        currentProcess.Dispose();
                    }
                }

                if (strModuleName.Length > 0)
                {
                    // create alternatives
                    try
                    {
                        // Shutter speeds come as a semicolon-separated list; an entry that is not
                        // a number makes Convert.ToInt32 throw, which is logged and skips the
                        // alternatives without changing the status.
                        string[] shutterSpeeds = _CurrentOptions.ShutterSpeeds.Split(';');

                        List<int> alternatives = new List<int>();

                        foreach (string strShutter in shutterSpeeds)
                        {
                            alternatives.Add(Convert.ToInt32(strShutter));
                        }

                        Process createalternatives = new Process();
                        createalternatives.StartInfo.FileName = strModuleName;
                        createalternatives.StartInfo.Arguments += " -renderalternatives ";
                        // Arguments are the count, each speed, the .img.thea file, the output
                        // prefix and the renderer path, e.g. "100;200" gives " -renderalternatives
                        // 2 100 200 " followed by the three quoted paths.
                        createalternatives.StartInfo.Arguments += alternatives.Count + " ";
                        foreach (int shutter in alternatives)
                        {
                            createalternatives.StartInfo.Arguments += shutter + " ";
                        }
                        createalternatives.StartInfo.Arguments += "\"" + RenderOutputFilePath + ".img.thea\" \"" + RenderOutputFilePath + "\" \"" + _strTheaPath + "\"";
                        createalternatives.Start();
                        createalternatives.PriorityClass = ProcessPriorityClass.Normal;
                        // Blocks this handler until the child exits, so the final status and the
                        // folder cleanup wait for the alternatives.
                        while (!createalternatives.HasExited)
                        {
                            Thread.Sleep(20);
                        }
                    }
                    catch (Exception ex)
                    {
                        CALDEVIK.IO.Log.Error(ex.Message);
                    }
                }
            }

            // final status
            if (bFailed)
            {
                Status = RenderStatus.Failed;
            }
            else
            {
                Status = RenderStatus.Successful;
            }

            _TheaRenderProcess.Dispose();
            _TheaRenderProcess = null;

            // delete temporary folder
            try
            {
                // Deletes the whole temp folder recursively, including the result files; failures
                // are only logged.
                DirectoryInfo TempToDeleteFolder = new DirectoryInfo(RenderOutputPath);
                TempToDeleteFolder.Delete(true);
            }
            catch (Exception ex)
            {
                Log.Error("RenderClient.TheaRenderExited: Delete temporary folder exception: " + ex.Message);
            }
        }
        /// <summary>
        /// Takes one job from start to renderer launch and returns once the renderer is running;
        /// the render result is handled by TheaRenderExited.
        /// </summary>
        internal ReturnCodes DoRender(string strProjectID, string strOptions)
        {
            // project download
            Status = RenderStatus.Starting;

            // the project ID names the output files and is passed to the renderer
            if (strProjectID != null && strProjectID.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                CALDEVIK.IO.Log.Error("Render client( " + Name + " ) invalid project ID: " + strProjectID);
                Status = RenderStatus.Ready;
                return ReturnCodes.LC_ERROR;
            }

            // tell master download is on
            if (_RenderCommand.GetProjectCommand(strProjectID) != ReturnCodes.LC_OK)
            {
                CALDEVIK.IO.Log.Error("Render client( " + Name + " ) project not received: " + strProjectID);
                Status = RenderStatus.Ready;
                return ReturnCodes.LC_ERROR; // project not found
            }

            // xml deserialize
            byte[] buffer = Convert.FromBase64String(strOptions);
            strOptions = Encoding.UTF8.GetString(buffer);

            _CurrentOptions = new RenderCommand.ProjectOptions();
            Object objOptions = _CurrentOptions;
            if (!XML.StringToObject(
                strOptions, 
                ref objOptions,
                typeof(RenderCommand.ProjectOptions),
                "JobOptions"))
            {
                // Leaves the status at Starting and keeps the options object that was just
                // created.
                return ReturnCodes.LC_ERROR;
            }
            _CurrentOptions = objOptions as RenderCommand.ProjectOptions;

            // log
            CALDEVIK.IO.Log.Warning(strOptions, CALDEVIK.IO.Log.Level.Full);

            // project uploading
            Status = RenderStatus.Uploading;
            // Processes master commands on the connection stream until one ends the loop. Only
            // LC_GET_PROJECT_REQUEST starts a render and LC_ERROR marks failure; any other command
            // returns LC_OK with the status left at Uploading.
            StreamCommand.Commands command = CALDEVIK.Net.StreamThread.CommandLoop(_RenderCommand.TcpClient.GetStream(), _RenderCommand);
            if (command == StreamCommand.Commands.LC_GET_PROJECT_REQUEST)
            {
                // project uploaded
                ReturnCodes returnCode = _RenderCommand.OnProjectUploaded();
                if (returnCode != ReturnCodes.LC_OK) { return ReturnCodes.LC_ERROR; }

                // Set only after the upload, which also fixes RenderOutputFileName and therefore
                // every output path below.
                ProjectID = strProjectID;

                // copy to temp, decompress
                bool bRenderOptionsExists = false;
                // Fills _strProjectTempFolder and reports whether the project has a
                // renderoptions.xml, which is then loaded after TheaRender.xml.
                if (!_RenderCommand.CopyProjectToTempFolder(strProjectID, ref _strProjectTempFolder, _CurrentOptions,ref bRenderOptionsExists))
                {
                    ProjectID = string.Empty;
                    Status = RenderStatus.Failed;
                    return ReturnCodes.LC_ERROR;
                }

                // start
                _TheaRenderProcess = new Process();
                _TheaRenderProcess.StartInfo.FileName = _strTheaPath;
                _TheaRenderProcess.StartInfo.Arguments = " -load \"" + _strProjectTempFolder + "\\TheaRender.xml\"";
                if(bRenderOptionsExists)
                {
                    _TheaRenderProcess.StartInfo.Arguments +=
                        " -load \"" + _strProjectTempFolder + "\\renderoptions.xml\"";
                }
                // The renderer is told to render, save both a bitmap and a .img.thea image, and
                // exit; the exit handler later checks the first file and passes the second to the
                // alternatives run.
                _TheaRenderProcess.StartInfo.Arguments += " -render";
                _TheaRenderProcess.StartInfo.Arguments += " -save \"" + RenderOutputFilePath + ".bmp\"";
                _TheaRenderProcess.StartInfo.Arguments += " -save \"" + RenderOutputFilePath + ".img.thea\"";
                _TheaRenderProcess.StartInfo.Arguments += " -darkroom -exit";
                // Without EnableRaisingEvents the Exited event never fires and the result would
                // never be processed.
                _TheaRenderProcess.EnableRaisingEvents = true;
                _TheaRenderProcess.Exited += new EventHandler(this.TheaRenderExited);

                _TheaRenderStarted = DateTime.Now;
                _TheaRenderProcess.Start();
                _TheaRenderProcess.PriorityClass = ProcessPriorityClass.Normal;

                // Switching to Rendering turns on the script-error checks in Run.
                Status = RenderStatus.Rendering;
            }
            else if (command == StreamCommand.Commands.LC_ERROR)
            {
                Status = RenderStatus.Failed;
                return ReturnCodes.LC_ERROR;
            }

            return ReturnCodes.LC_OK;
        }
        /// <summary>
        /// Called when the master has no job; returns the client to Ready so the next status report
        /// shows it is idle.
        /// </summary>
        internal void DoNothing()
        {
            CALDEVIK.IO.Log.Warning("There is no job! Status set to Ready!");
            Status = RenderStatus.Ready;
        }
    }
}
