/*
 * Runs the command protocol of a render farm in two roles: a server that hands out render jobs,
 * and a client that drives a local renderer executable. On the server, StartRenderServer loads the
 * client list and job handler. Each status a client reports is read by ReceiveRenderStatus and
 * handled in OnRenderStatusReceived, which updates job and client state, may assign the next job,
 * and sends back a one-word command. On the client, StartRenderClient finds the renderer and sets
 * up a RenderClient. SendRenderStatusCommand then sends fields that it partly scrapes from the
 * renderer's window, and OnRenderStatusSent acts on the server's reply. Instances made by Clone
 * share the job handler, client and client list, and the static fields are shared by every
 * instance in the process.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using System.Management;
using System.Text;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Net.Sockets;
using CALDEVIK.IO;
using CALDEVIK.Net;

namespace CALDEVIK
{
	namespace Render
	{
		public class RenderServerCommand : RenderCommand, IDisposable
		{
			/// <summary>
			/// Window handles of the renderer's controls are cached here once found, so later polls
			/// read them directly instead of searching again; they are static, so every instance
			/// shares them.
			/// </summary>
			private static IntPtr _hwndPhasePbar = IntPtr.Zero;
			private static IntPtr _hwndPhaseStatic = IntPtr.Zero;
			private static IntPtr _hwndProgressPbar = IntPtr.Zero;
			/// <summary>
			/// Last values scraped from those controls; each status message sends them as the
			/// phase, thread-count text and percent fields.
			/// </summary>
			private static string _strPhase = "";
			private static string _strRenderThreadsNum = "";
			private static int _dPercent = 0;

			/// <summary>
			/// Last status logged per client name, used only to suppress repeated trace lines; it
			/// is static and shared, hence the lock around every access.
			/// </summary>
			private static Dictionary<string, RenderStatus> _sLogs = new Dictionary<string, RenderStatus>();
			/// <summary>
			/// Timestamps for throttled work in AutomaticSaveJobs and PublishStatus; they start at
			/// type initialisation, so the first save, cleanup or publish waits for its interval.
			/// </summary>
			private static DateTime _LastJobsSaving = DateTime.Now;
			private static DateTime _LastAutoCleanup = DateTime.Now;
			private static DateTime _LastPublishingTime = DateTime.Now;
			/// <summary>
			/// Set only in the client role; it stays null on the server, which IsClient and
			/// GetClientName rely on.
			/// </summary>
			private RenderClient _Client;
			/// <summary>
			/// Name of the peer last reported by OnClientConnected, used as the server-side answer
			/// of GetClientName.
			/// </summary>
			private string _strClientName;
			private JobHandler _JobHandler;
			private ClientList _RenderClients;
			private string _RenderServerFTPLink;
			private string _RenderServerFTPFolder;
			/// <summary>
			/// Only managed cleanup exists, releasing _Client when disposing is true; the finalizer
			/// path calls this with false and so releases nothing.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_Client != null)
					{
						_Client.Dispose();
					}
				}
			}
			// IDisposable
			public void Dispose()
			{
				Dispose(true); GC.SuppressFinalize(this);
			}
			~RenderServerCommand()
			{
				Dispose(false);
			}
			public bool IsClient()
			{
				return _Client != null;
			}
			/// <summary>
			/// A client answers with its own RenderClient name; a server answers with the last
			/// connected peer's name, or an empty string before any connection.
			/// </summary>
			public override string GetClientName()
			{
				if (_Client == null)
				{
					if (_strClientName == null)
					{
						return string.Empty;
					}
					else return _strClientName;
				}
				else
					return _Client.Name;
			}
			/// <summary>
			/// Read from the registry on first access, falling back to the default, then cached for
			/// the life of the instance, so later registry edits are not seen.
			/// </summary>
			public string RenderServerFTPLink
			{
				get
				{
					if (_RenderServerFTPLink == null)
					{
						_RenderServerFTPLink = (string)GetRegistryValue("ServerFTP", "ftp://203.0.113.10/RenderProject/");
					}
					return _RenderServerFTPLink;
				}
			}
			/// <summary>
			/// Same lazy read-and-cache pattern as RenderServerFTPLink, with its own registry value
			/// name and default.
			/// </summary>
			public string RenderServerFTPFolder
			{
				get
				{
					if (_RenderServerFTPFolder == null)
					{
						_RenderServerFTPFolder = (string)GetRegistryValue("ServerFTPFolder", "\\RenderFTP");
					}
					return _RenderServerFTPFolder;
				}
			}
			/// <summary>
			/// A newly connected client is marked both connected and busy.
			/// </summary>
			public override void OnClientConnected(string strClientName)
			{
				_strClientName = strClientName;
				SetClientConnectionStatus(strClientName, true, true);
			}
			public override void OnClientDisconnected(string strClientName)
			{
				SetClientConnectionStatus(strClientName, false, false);
			}
			/// <summary>
			/// Returns false only when no client list exists, as in the client role or before
			/// StartRenderServer has run.
			/// </summary>
			private bool SetClientConnectionStatus(string strClientName, bool bConnected, bool bBusy)
			{
				if (_RenderClients == null)
				{
					Log.Error("RenderServerCommand.SetClientStatus() There in no client list initialized!", true);
					return false;
				}
				ClientInfo client = _RenderClients.GetClientInfo(strClientName);
				client.SetConnected(bConnected, bBusy);

				return true;
			}
			/// <summary>
			/// This helper and the two speed setters below use _RenderClients without a check, so
			/// they are for the server role only.
			/// </summary>
			private bool IsClientTested(string strClientName)
			{
				return _RenderClients.GetClientInfo(strClientName).Tested;
			}
			private void SetClientRenderSpeed(string strClientName, TimeSpan ts)
			{
				_RenderClients.GetClientInfo(strClientName).SetRenderSpeed(ts);
			}
			private void SetClientUploadSpeed(string strClientName, TimeSpan ts)
			{
				_RenderClients.GetClientInfo(strClientName).SetUploadSpeed(ts);
			}
			// StreamCommand
			public override void Clone(out StreamCommand clone)
			{
				// The new instance shares the job handler, client and client list by reference;
				// _strClientName and the cached FTP values are not copied and start empty.
				clone = new RenderServerCommand();
				CopyReferences(clone);
			}
			protected void CopyReferences(StreamCommand clone)
			{
				((RenderServerCommand)clone)._JobHandler = _JobHandler;
				((RenderServerCommand)clone)._Client = _Client;
				((RenderServerCommand)clone)._RenderClients = _RenderClients;
				base.CopyReferences(clone);
			}
			// RenderServer Main Function
			public void StartRenderServer()
			{
				// The registry root is set first so that the later _Registry reads in this
				// instance come from the server section.
				SetRegistryRoot("RenderServer");
				StartFileService();
				StartStatusThread();
				_ServiceType = ServiceType.RenderServer;

				// The client list is read from the working folder before the job handler is built,
				// because the handler receives that list.
				_RenderClients = new ClientList();
				_RenderClients.Read(WorkingFolder);
				_JobHandler = new JobHandler(WorkingFolder, _RenderClients);
			}
			// RenderClient Main Function
			private bool GetTheaPath(out string strTheaRenderPath)
			{
				// The install folder is looked up in the 64-bit or 32-bit registry view, matching
				// the operating system; the 1024 passed as nSize matches the buffer's capacity.
				string strKey = "SOFTWARE\\Solid Iris\\Thea Render";
				UIntPtr hKey = UIntPtr.Zero;
				if (Environment.Is64BitOperatingSystem)
				{
					SafeNativeMethods.RegOpenKeyEx(RegistryHive.LocalMachine, ref strKey, 0, 0x20019 | SafeNativeMethods.KEY_WOW64_64KEY, out hKey);
				}
				else
				{
					SafeNativeMethods.RegOpenKeyEx(RegistryHive.LocalMachine, ref strKey, 0, 0x20019 | SafeNativeMethods.KEY_WOW64_32KEY, out hKey);
				}
				uint nType;
				uint nSize = 1024;
				StringBuilder sbValue = new StringBuilder(1024);

				SafeNativeMethods.RegQueryValueEx(hKey, "Application Path", (uint)0, out nType, (sbValue), ref nSize);
				strTheaRenderPath = sbValue.ToString() + "\\thea.exe";
				// When the default location has no executable, a TheaPath registry value is used
				// instead, with a backslash added if missing; e.g. "D:\\R" becomes
				// "D:\\R\\thea.exe". The method returns whether that file exists.
				if (!File.Exists(strTheaRenderPath))
				{
					Log.Warning("Thea default path not found!", Log.Level.Debug, true);
					strTheaRenderPath = _Registry.GetValue("TheaPath", string.Empty) as string;
					if (!strTheaRenderPath.EndsWith("\\")) strTheaRenderPath +='\\';
					strTheaRenderPath = strTheaRenderPath + "thea.exe";
					return File.Exists(strTheaRenderPath);
				}
				return true;
			}
			public void StartRenderClient(string strServerIP, int nServerPort)
			{
				SetRegistryRoot("RenderClient");
				_ServiceType = ServiceType.RenderClient;
				string strTheaRenderPath;

				// Without a renderer the method returns before _Client is created, so IsClient
				// stays false.
				if (!GetTheaPath(out strTheaRenderPath))
				{
					Log.Error("Thea render not installed!", true);
					return;
				}

				_Client = new RenderClient(StartFileService(), strTheaRenderPath);
				string strName = _Registry.GetValue("Name", string.Empty) as string;
				if (strName.Length <= 0)
				{
					WindowsIdentity.GetCurrent();
					 strName = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
					if (strName.Length < 1)
					{
						Random generator = new Random();
						strName = generator.Next(1000).ToString();
					}
					using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor"))
					{
						foreach (ManagementObject mo_environment in searcher.Get())
						{
							// A failure while reading one processor's description is swallowed, so
							// name building goes on.
							try
							{
								strName += " (";
								strName += mo_environment["Description"].ToString().Trim();
								strName += ")";
							}
							catch (Exception) { }
						}
					}

					strName = "RC: " + strName;
					_Registry.SetValue("Name", strName);
				}
				_Client.Name = strName;
				_Client.StartRenderClient(this, strServerIP, nServerPort);
			}
			// Command Communication
			protected ReturnCodes Send(RenderStatus ret)
			{
				return base.Send(Convert.ToInt32(ret));
			}
			protected ReturnCodes Receive(out RenderStatus retCode)
			{
				int nCode = 0;
				ReturnCodes ret = base.Receive(ref nCode);
				retCode = (RenderStatus)nCode;
				return ret;
			}
			// Communication protocol
			protected override ReturnCodes OnCustomCommandReceived(string[] str, Commands received)
			{
				switch (received)
				{
					case Commands.RenderStatus:
						return ReceiveRenderStatus();
					case Commands.Project:
						return ReciveGetProjectCommand();
					case Commands.ProjectOptions:
						return ReciveGetProjectOptionsCommand();
				}
				return base.OnCustomCommandReceived(str, received);
			}
			/// <summary>
			/// Wire order is the command, then status, name, project ID, phase, thread text,
			/// percent and elapsed seconds. ReceiveRenderStatus reads the same order, so both must
			/// change together. After that the server's reply is handled by OnRenderStatusSent, and
			/// the final return code is read.
			/// </summary>
			public ReturnCodes SendRenderStatusCommand(RenderClient client)
			{
				Log.Level level = Log.Level.Debug;
				bool bDebugEnabled = Log.Enabled(level);
				if (bDebugEnabled)
					Log.Warning("SendRenderStatusCommand: " + client.Status.ToString(), level, true);
				ReturnCodes ret = Send(Commands.RenderStatus);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send Command error!", true);
					return ret;
				}

				ret = Send(client.Status);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send status error!", true);
					return ret;
				}
				ret = Send(client.Name);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send name error!", true);
					return ret;
				}
				ret = Send(ProjectID);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send ProjectID error!", true);
					return ret;
				}
				// Scraped values are refreshed right before sending so the phase, thread text and
				// percent are current.
				CheckRenderingProgressCompletition();
				ret = Send(_strPhase);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send phase error!", true);
					return ret;
				}
				ret = Send(_strRenderThreadsNum);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send thread nums error!", true);
					return ret;
				}
				ret = Send(_dPercent);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("", true);
					return ret;
				}
				// Elapsed time is rounded by Convert.ToInt32, which rounds halves to even: 12.5 s
				// is sent as 12.
				TimeSpan ts = DateTime.Now - client.StartTime;
				ret = Send(Convert.ToInt32(ts.TotalSeconds));
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: Send total seconds error!", true);
					return ret;
				}

				ret = OnRenderStatusSent(client);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("SendRenderStatusCommand: OnRenderStatusSent error!", true);
					return ret;
				}
				if (bDebugEnabled)
					Log.Warning("Status sent.", level, true);
				return GetRetCode();
			}
			/// <summary>
			/// Reads the status fields in sender order and passes them to OnRenderStatusReceived,
			/// which may send its own reply string and wait for a return code. Only then is the
			/// final OK sent. An IOException gives ConnectionBroken; a SocketException is only
			/// logged and ends as UnknownError.
			/// </summary>
			private ReturnCodes ReceiveRenderStatus()
			{
				RenderStatus status;
				ReturnCodes ret;
				string strName = null;
				string strProjectID = null;
				string strPhase = null;
				string strRenderThreadsNum = null;
				int percentCompleted = 0;
				int nElapsedSeconds = 0;

				try
				{
					ret = Receive(out status);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref strName);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref strProjectID);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref strPhase);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref strRenderThreadsNum);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref percentCompleted);
					if (ret != ReturnCodes.OK) return ret;
					ret = base.Receive(ref nElapsedSeconds);
					if (ret != ReturnCodes.OK) return ret;
					ret = OnRenderStatusReceived(strName, strProjectID, status, strPhase, strRenderThreadsNum,
						percentCompleted, nElapsedSeconds);
					if (ret != ReturnCodes.OK) return ret;
					return base.Send(ReturnCodes.OK);
				}
				catch (SocketException e)
				{
					string msg = "RenderServerCommand.ReceiveGetRenderStatus:SocketException: ";
					msg += e.Message;
					Log.Error(msg, true);
				}
				catch (IOException e)
				{
					string msg = "RenderServerCommand.ReceiveGetRenderStatus:IOException:";
					msg += e.Message;
					Log.Error(msg, true);
					return ReturnCodes.ConnectionBroken;
				}
				return ReturnCodes.UnknownError;
			}
			/// <summary>
			/// Client side: the server answers with XML rooted at "JobOptions", which is parsed
			/// into _Client.Options; a parse failure returns UnknownError without touching the
			/// options.
			/// </summary>
			internal ReturnCodes GetProjectOptionsCommand()
			{
				ReturnCodes ret = base.Send(StreamCommand.Commands.ProjectOptions);
				if (ret != ReturnCodes.OK) return ret;

				string strProjectOptions = null;
				ret = base.Receive(ref strProjectOptions);
				if (ret != ReturnCodes.OK) return ret;

				RenderCommand.ProjectOptions options = new RenderCommand.ProjectOptions();
				Object options2 = options;
				if (!IO.XML.StringToObject(strProjectOptions, ref options2, typeof(RenderCommand.ProjectOptions), "JobOptions"))
				{
					return ReturnCodes.UnknownError;
				}
				options = options2 as RenderCommand.ProjectOptions;
				_Client.Options = options;
				return GetRetCode();
			}
			internal ReturnCodes ReciveGetProjectOptionsCommand()
			{
				// The server has no RenderClient: the options are those of the job assigned to the
				// client that asks.
				Job job;
				// With no assigned job, the options are looked up with an empty project ID.
				string strProjectID = _JobHandler.IsJobAssigned(GetClientName(), out job) ? job.ProjectID : string.Empty;
				RenderCommand.ProjectOptions options = _JobHandler.GetJobOptions(strProjectID);
				String strProjectOptions = IO.XML.ObjectToString(options, typeof(RenderCommand.ProjectOptions), "JobOptions");
				ReturnCodes ret = base.Send(strProjectOptions);
				if (ret != ReturnCodes.OK) return ret;
				return base.Send(ReturnCodes.OK);
			}
			/// <summary>
			/// Sends this side's name (empty on a server) and then the project ID, the order
			/// ReciveGetProjectCommand reads them in.
			/// </summary>
			internal ReturnCodes GetProjectCommand(string strProjectID)
			{
				ReturnCodes ret = base.Send(StreamCommand.Commands.Project);
				if (ret != ReturnCodes.OK) return ret;

				string strClientName = (_Client == null) ? string.Empty : _Client.Name;
				ret = base.Send(strClientName);
				if (ret != ReturnCodes.OK) return ret;
				ret = base.Send(strProjectID);
				if (ret != ReturnCodes.OK) return ret;
				return GetRetCode();
			}
			internal ReturnCodes ReciveGetProjectCommand()
			{
				string strProjectID = null;
				string strClientName = null;
				ReturnCodes ret = base.Receive(ref strClientName);
				if (ret != ReturnCodes.OK) return ret;
				ret = base.Receive(ref strProjectID);
				if (ret != ReturnCodes.OK) return ret;

				string strUserName = null;
				// A project with no known user name is set up with an empty one rather than
				// failing.
				if (!_RenderFileService.GetUserName(strProjectID, ref strUserName))
					strUserName = string.Empty;
				// user name has to be set before SetProjectCommand call
				ret = SetProjectCommand(strProjectID, strUserName);
				if (ret != ReturnCodes.OK) return ret;

				// The upload start is recorded for the requesting client before files are sent.
				Job.SetClientUploadStart(strClientName);
				IO.Progress.SendProjectData projectData = new IO.Progress.SendProjectData();
				// After the file list and files, a close command ends the transfer, and the final
				// OK is sent only when every step succeeded.
				ret = SendProject(strProjectID, projectData);

				if (ret != ReturnCodes.OK) return ret;
				ret = SendCloseCommand();
				if (ret != ReturnCodes.OK) return ret;
				return base.Send(ReturnCodes.OK);
			}
			/// <summary>
			/// File enumeration failure returns UnknownError before anything is sent; otherwise the
			/// list goes first, then the files, and the first non-OK code is returned.
			/// </summary>
			public ReturnCodes SendProject(string strProjectID, IO.Progress.SendProjectData progressData)
			{
				progressData.ProjectID = strProjectID;

				List<CProjectFile> files = null;
				if (!_RenderFileService.EnumerateFiles(strProjectID, string.Empty, ref files))
				{
					return ReturnCodes.UnknownError;
				}
				ReturnCodes ret2 = SendProjectFileListCommand(files);
				if (ret2 != ReturnCodes.OK) return ret2;
				ret2 = SendProjectFiles(ProjectFiles, progressData.FilesData);
				if (ret2 != ReturnCodes.OK) return ret2;
				return ret2;
			}
			/// <summary>
			/// The client is kept marked connected, and busy unless it reports Killed.
			/// </summary>
			private void UpdateStatus(string strClientName, RenderStatus status)
			{
				_JobHandler.UpdateStatus(strClientName, status);
				_RenderClients.SetClientStatus(strClientName, true, (status == RenderStatus.Killed) ? false : true);
			}
			/// <summary>
			/// Decides the reply string sent to a reporting client after updating job and client
			/// state. Finished reports the project as Idle with zero seconds, Error reports the
			/// error with its elapsed time, and Killed changes nothing here. Downloading, Rendering
			/// and Uploading are recorded and answered with "Nop", and any other status gets
			/// "NoJob".
			/// </summary>
			private ReturnCodes OnRenderStatusReceived(string strClientName, string strProjectID, RenderStatus status, string strPhase, string strRenderThreadsNum,
				int percentCompleted, int nElapsedSeconds)
			{
				bool bLogEnabled = Log.Enabled(Log.Level.Trace);
				// A trace line is written only when a client's status differs from the last one
				// logged for it; e.g. three Rendering reports in a row log once.
				lock (_sLogs)
				{
					if (_sLogs.ContainsKey(strClientName) && _sLogs[strClientName] == status)
						bLogEnabled = false;
					else
						_sLogs[strClientName] = status;
				}
				if (bLogEnabled)
					Log.Warning(strClientName + ": " + status.ToString(), Log.Level.Trace, true);
				// Both phase and thread text are non-empty only while the renderer window was
				// found on the client, so only then is the progress line logged.
				if (strPhase.Length > 0
					&& strRenderThreadsNum.Length > 0)//thea procedure is running
				{
					Log.Warning(strClientName + ": " + strPhase + " (" + percentCompleted + "%)", Log.Level.Debug, true);
				}
				string strSendBack = string.Empty;
				switch (status)
				{
					case RenderStatus.Finished:
						UpdateStatus(strClientName, status);
						SendStatus(strProjectID, RenderStatus.Idle, 0);
						break;
					case RenderStatus.Error:
						{
							UpdateStatus(strClientName, status);
							AddResultsToProject(strProjectID);
							SendStatus(strProjectID, status, nElapsedSeconds);
						}
						break;
					case RenderStatus.Killed:
						break;
					case RenderStatus.Downloading:
					case RenderStatus.Rendering:
					case RenderStatus.Uploading:
						UpdateStatus(strClientName, status);
						SendStatus(strProjectID, status, nElapsedSeconds);
						strSendBack = "Nop";
						break;
					default:
						strSendBack = "NoJob";
						break;
				}

				Job job;
				// Finished, Error and Killed all free the client for new work, so speeds may be
				// recorded and the next job is offered.
				if (status == RenderStatus.Finished || status == RenderStatus.Error || status == RenderStatus.Killed)
				{
					// getting transfer speed parameters on client
					if (!IsClientTested(strClientName))
					{
						TimeSpan ts;
						if (Job.GetClientRenderSpeed(strClientName, out ts))
							SetClientRenderSpeed(strClientName, ts);
						if (Job.GetClientUploadSpeed(strClientName, out ts))
							SetClientUploadSpeed(strClientName, ts);
						_RenderClients.Save(WorkingFolder);
					}

					if (_JobHandler.AssignJob(strClientName, out job))
					{
						// Options XML is sent as UTF-8 Base64, which has no spaces, so the
						// client's split on spaces yields exactly "DoJob", the project ID and the
						// options, given a project ID without spaces.
						string strXML = IO.XML.ObjectToString(job.Options, typeof(RenderCommand.ProjectOptions), "JobOptions");
						byte[] buffer = System.Text.Encoding.UTF8.GetBytes(strXML);
						strXML = Convert.ToBase64String(buffer);
						UpdateStatus(strClientName, RenderStatus.Assigned);
						strSendBack = "DoJob " + job.ProjectID + " " + strXML;
					}
					else
					{
						// With no job to hand out, the reported status is stored and the client is
						// told "NoJob".
						UpdateStatus(strClientName, status);
						strSendBack = "NoJob";
					}
				}

				AutomaticSaveJobs();
				if (strSendBack.Length > 0)
				{
					ReturnCodes ret = Send(strSendBack);
					if (ret != ReturnCodes.OK)
					{
						return ret;
					}
					return GetRetCode();
				}
				return ReturnCodes.OK;
			}
			/// <summary>
			/// The reply is acknowledged with OK before it is parsed, so an unknown command is
			/// reported only locally as UnknownError. "NoJob" idles the client, "Nop" does nothing,
			/// "Shutdown" sets Terminate, and "DoJob" starts rendering with the project ID and
			/// encoded options.
			/// </summary>
			private ReturnCodes OnRenderStatusSent(RenderClient client)
			{
				Log.Level level = Log.Level.Debug;
				bool bDebugEnabled = Log.Enabled(level);

				string strCommand = null;
				ReturnCodes ret = base.Receive(ref strCommand);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("OnRenderStatusSent: Receive command error!", true);
					return ret;
				}
				ret = Send(ReturnCodes.OK);
				if (ret != ReturnCodes.OK)
				{
					Log.Error("OnRenderStatusSent: Send ok error!", true);
					return ret;
				}

				string[] strArray = strCommand.Split(' ');
				if (strArray.Length < 1)
				{
					Log.Error("OnRenderStatusSent: Received command length error, command: " + strCommand, true);
					return ReturnCodes.InvalidCommand;
				}
				if (strArray[0] == "NoJob")
				{
					client.DoNothing();
				}
				else if (strArray[0] == "Nop")
				{
					// do nothing
				}
				else if (strArray[0] == "Shutdown")
				{
					Log.Warning("OnRenderStatusSent: Terminating client!", Log.Level.Trace, true);
					client.Terminate = true;
				}
				else if (strArray[0] == "DoJob")
				{
					ret = client.DoRender(strArray[1], strArray[2]);
					if (ret != ReturnCodes.OK)
					{
						Log.Error("OnRenderStatusSent: DoRender error!", true);
						return ret;
					}
				}
				else
				{
					Log.Error("RenderServerCommand.OnRenderStatusSent: unknown render status received: " + strArray[0], true);
					return ReturnCodes.UnknownError;
				}
				return ReturnCodes.OK;
			}
			protected void AddResultsToProject(string strProjectID)
			{
			}
			/// <summary>
			/// Does nothing but log an error when called before StartRenderServer; otherwise queues
			/// the project as a new Idle job.
			/// </summary>
			protected override void AddProjectToWorkList(string strProjectID)
			{
				if (_JobHandler == null)
				{
					Log.Error("RenderServerCommand.AddProjectToWorkList() There in no job handler initialized!", true);
					return;
				}
				Job job = new Job();
				job.ProjectID = strProjectID;
				job.Status = RenderStatus.Idle;
				_JobHandler.AddJob(job);
			}
			/// <summary>
			/// Runs after every received status and on each refresh. It saves jobs when the seconds
			/// part of the time since the last save is above 10, e.g. 25 s gives Seconds 25. It
			/// cleans up when the minutes part since the last cleanup is above 10.
			/// </summary>
			private void AutomaticSaveJobs()
			{
				if (_JobHandler == null)
				{
					Log.Error("RenderServerCommand.AutomaticSaveJobs() There in no job handler initialized!", true);
					return;
				}
				TimeSpan ts = DateTime.Now - _LastJobsSaving;
				if (ts.Seconds > 10)
				{
					_JobHandler.SaveJobs();
					_LastJobsSaving = DateTime.Now;
				}

				ts = DateTime.Now - _LastAutoCleanup;
				if (ts.Minutes > 10)
				{
					// The cleanup shoulder comes from the registry with a default of 30.0,
					// converted to double whatever type is stored.
					double dAutoCleanupShoulderPercent = Convert.ToDouble(_Registry.GetValue("Cleanup shoulder %", 30.0));

					List<string> ProjectIDListFinished;
					if (_JobHandler.CollectFinishedJobs(out ProjectIDListFinished))
					{
						List<string> removedKeys = null;
						_RenderFileService.AutoCleanup(ProjectIDListFinished, dAutoCleanupShoulderPercent, ref removedKeys);
						// Only projects that AutoCleanup reports as removed are deleted from the
						// job handler.
						foreach (string strProjectID in removedKeys)
						{
							_JobHandler.DeleteJob(strProjectID);
						}
					}
					_LastAutoCleanup = DateTime.Now;
				}
			}
			/// <summary>
			/// At most once per 10 seconds of total elapsed time, builds an HTML page that reloads
			/// itself every 5 seconds. It holds tables of clients and their connection state,
			/// unfinished jobs with assignee and status, and the latest errors, and is written to
			/// status.html in the PublishStatusPath folder.
			/// </summary>
			private void PublishStatus()
			{
				string strHTML = string.Empty;
				TimeSpan span = DateTime.Now - _LastPublishingTime;
				if (span.TotalSeconds > 10)
				{
					strHTML += "<html><head>\n";
					strHTML += "<script type=\"text/javascript\">\n";
					strHTML += "function frissit(){window.location.href='';}\n";
					strHTML += "function betolt(){ setTimeout(\"frissit()\", 5 * 1000);}\n";
					strHTML += "</script>\n";
					strHTML += "</head>\n";
					strHTML += "<body onload=\"betolt()\">\n";
					strHTML += "</body>\n";

					if (_RenderClients != null)
					{
						List<List<string>> Table = new List<List<string>>();
						List<string> Header = new List<string>();
						Header.Add("Render clients");
						Header.Add("Connected");
						Table.Add(Header);
						List<string> strClients = _RenderClients.Enumerate();

						foreach (string strClientName in strClients)
						{
							// Empty client names are left out of the table.
							if (strClientName.Length >= 1)
							{
								List<string> Client = new List<string>();
								ClientInfo clientInfo = _RenderClients.GetClientInfo(strClientName);
								Client.Add(strClientName);
								Client.Add(clientInfo.IsConnected().ToString());
								Table.Add(Client);
							}
						}
						if (Table.Count > 0)
						{
							strHTML += IO.HTML.CreateTable(Table, true);
						}
					}
					List<string> ProjectIDListFinished;
					if (_JobHandler != null && _JobHandler.CollectUnfinishedJobs(out ProjectIDListFinished))
					{
						List<List<string>> Table = new List<List<string>>();
						List<string> Header = new List<string>();
						Header.Add("Job ID");
						Header.Add("Assigned to");
						Header.Add("Status");
						Table.Add(Header);
						string strClient;
						RenderStatus rsStatus;
						foreach (string strProjectID in ProjectIDListFinished)
						{
							// Jobs whose parameters can't be read are left out rather than shown
							// with blank cells.
							if (_JobHandler.GetJobParameters(strProjectID, out strClient, out rsStatus))
							{
								List<string> Job = new List<string>();
								Job.Add(strProjectID);
								Job.Add(strClient);
								Job.Add(rsStatus.ToString());
								Table.Add(Job);
							}
						}
						if (Table.Count > 0)
						{
							strHTML += IO.HTML.CreateTable(Table, true);
						}
					}
					List<string> LastErrors = Log.GetLastErrors();
					if (LastErrors.Count > 0)
					{
						List<List<string>> Table = new List<List<string>>();
						List<string> Header = new List<string>();
						Header.Add("Last errors");
						Table.Add(Header);
						// The error list is walked backwards, so its last entry is shown first.
						for (int i = LastErrors.Count - 1; i >= 0; i--)
						{
							List<string> Job = new List<string>();
							Job.Add(LastErrors[i]);
							Table.Add(Job);
						}
						if (Table.Count > 0)
						{
							strHTML += IO.HTML.CreateTable(Table, true);
						}
					}
					if (strHTML.Length > 0)
					{
						strHTML += "</html>\n";
						string strXMLFileFolder = _Registry.GetValue("PublishStatusPath", string.Empty) as string;
						IO.Folder.AddSlashToPath(ref strXMLFileFolder);
						// A failed write is logged and does not stop the timestamp update, so the
						// next attempt waits another 10 seconds.
						try
						{
							File.WriteAllText(strXMLFileFolder + "status.html", strHTML);
						}
						catch (Exception e)
						{
							Log.Error("Status XML write failed to: " + strXMLFileFolder + "status.html!   " + e.Message, true);
						}
					}
					_LastPublishingTime = DateTime.Now;
				}
			}
			/// <summary>
			/// Refreshes the scraped phase, thread text and percent from cached handles and stops
			/// if all three are known. Otherwise it scans the child windows of every process named
			/// "thea" and picks controls by three fixed control IDs, each mapped to one field. It
			/// caches the handle and reads the value at once. With no such process, the previous
			/// values remain.
			/// </summary>
			private void CheckRenderingProgressCompletition()
			{
				if (_hwndPhasePbar != IntPtr.Zero)
				{
					_strPhase = BrileVan.CommonUtils.GetWindowTextThea(_hwndPhasePbar);
				}
				if (_hwndPhaseStatic != IntPtr.Zero)
				{
					_strRenderThreadsNum = BrileVan.CommonUtils.GetWindowTextThea(_hwndPhaseStatic);
				}
				if (_hwndProgressPbar != IntPtr.Zero)
				{
					_dPercent = BrileVan.CommonUtils.GetProgressBarStateThea(_hwndProgressPbar);
				}

				if (_hwndPhasePbar != IntPtr.Zero && _hwndPhaseStatic != IntPtr.Zero && _hwndProgressPbar != IntPtr.Zero)
				{
					return;
				}

				// find the process
				Process[] allProcess = Process.GetProcessesByName("thea");

				for (int nThreadProcCounter = 0; nThreadProcCounter < allProcess.Length; nThreadProcCounter++)
				{
					// MainWindowHandle
					IntPtr mainWindowHandle = allProcess[nThreadProcCounter].MainWindowHandle;
					List<IntPtr> childWindows = BrileVan.CommonUtils.GetChildWindows(mainWindowHandle);

					foreach (IntPtr wHandle in childWindows)
					{
						int dwWinID = BrileVan.CommonUtils.GetWindowCtrlID(wHandle);

						switch (dwWinID)
						{
							case -229:
								_strPhase = BrileVan.CommonUtils.GetWindowTextThea(wHandle);
								_hwndPhasePbar = wHandle;
								break;
							case -232:
								_strRenderThreadsNum = BrileVan.CommonUtils.GetWindowTextThea(wHandle);
								_hwndPhaseStatic = wHandle;
								break;
							case -234:
								_dPercent = BrileVan.CommonUtils.GetProgressBarStateThea(wHandle);
								_hwndProgressPbar = wHandle;
								break;
						}
					}

				} // end # of thea threads for loop
			}
			// Event
			public override void OnProjectOptionsReceived(List<RenderCommand.ProjectOptions> ProjectOptions)
			{
				if (_JobHandler == null)
					return;
				foreach (RenderCommand.ProjectOptions po in ProjectOptions)
				{
					_JobHandler.SetOptions(po);
				}
			}
			/// <summary>
			/// Periodic refresh hook: runs the same throttled save and cleanup as status handling,
			/// then the throttled status page.
			/// </summary>
			public override void OnStatusRefreshed()
			{
				AutomaticSaveJobs();
				PublishStatus();
			}
			public override void OnConnecionTerminated()
			{
				base.OnConnecionTerminated();
			}
			/// <summary>
			/// This side reports protocol version 1 and accepts peers of version 1 or 2.
			/// </summary>
			public override int GetVersion()
			{
				return 1;
			}
			public override bool IsVersionEnabled(int nVersion)
			{
				return nVersion >= 1 && nVersion <= 2;
			}
		}
	}
}
