/*
 * Finds the real program executable, decides which patches are pending, and drives the selection
 * and download dialogs before launching that program. The constructor opens a log in the temp
 * folder, resolves the executable and its version, copies update settings from the registry, and
 * fixes the local data folder. It then calls GetUpdateData, which merges the server's patch list
 * into the locally saved one and sets each patch's installed and install-on-start flags.
 * UpdateAvailable, SelectUpdates and StartUpdates act on AvailablePatches, and StartUpdates writes
 * that list to updates.xml before and after the download dialog. The version digits from the
 * process name feed every remote path, registry key and local folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace AutoUpdateWrapper
{
	public class UpdateCheck
	{
		/// <summary>
		/// Path of the .bin executable: null until the constructor runs with arguments, and empty
		/// when no file exists there.
		/// </summary>
		private string _alRealExe = null;
		private List<String> _cmdArgs;

		/// <summary>
		/// "0000" marks the value as not yet read; the first result is kept afterwards, even an
		/// empty one.
		/// </summary>
		public string CurrentALVersion
		{
			get
			{
				if (currentALVersion == "0000")
				{
					currentALVersion = GetCurrentALVersion();
				}
				return currentALVersion;
			}
		}

		public string RemoteUpdateFile
		{
			get
			{
				// The beta setting picks a different file in the same versioned folder that
				// RemoteUpdateBasePath returns.
				if (Properties.Settings.Default.BetaUpdatesEnabled)
				{
					return "http://updates.vendor.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/updateBETA.xml";
				}
				return "http://updates.vendor.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/update.xml";
			}
		}

		public string RemoteUpdateBasePath
		{
			get
			{
				return "http://updates.vendor.example/_DUMP_/InstallXP" + CurrentALVersion + "/AutoUpdate/";
			}
		}

		public List<Patch> AvailablePatches
		{
			get; private set;
		}

		string currentALVersion = "0000";

		public UpdateCheck(List<String> args=null)
		{
			// Append mode with FileShare.ReadWrite lets several processes write to one log;
			// SendTraceMsg reaches this listener because Debug and Trace share one listener
			// collection.
			FileStream fi = new FileStream(Path.Combine(Path.GetTempPath(), "JaldaRa.XP.update.log"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
			Debug.Listeners.Clear();
			Debug.Listeners.Add(new TextWriterTraceListener(fi));
			Debug.AutoFlush = true;

			// With null args only logging is set up; the executable is not looked up and
			// AvailablePatches stays null.
			if (args == null)
			{
				return;
			}

			if (Properties.Settings.Default.BetaUpdatesEnabled)
			{
				SendTraceMsg("BETA Updates enabled!");
			}

			_cmdArgs = args;

			_alRealExe = GetRealALExe();
			if (String.IsNullOrWhiteSpace(_alRealExe))
			{
				// _fileError makes StartJaldaRa and GetALVersion do nothing, and no update data is
				// loaded.
				_fileError = true;
				SendTraceMsg("Could not find JaldaRa.XP EXE File!!!");
				return;
			}
			else
			{
				SendTraceMsg("Found JaldaRa.XP EXE File: " + _alRealExe);
				Version v = GetALVersion();
				SendTraceMsg("Version: " + v.ToString());
			}

			UpdateSettingsFromRegistry();

			// An empty path is replaced once by a versioned folder under the common application
			// data folder and saved, so later runs reuse it.
			if (String.IsNullOrWhiteSpace(Properties.Settings.Default.LocalUpdateDataPath))
			{
				string UpdateDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "GalvaRix");
				// GetRealALExe has already read CurrentALVersion, so the field holds the digits
				// here rather than "0000".
				UpdateDataPath = Path.Combine(UpdateDataPath, "JaldaRaXP" + currentALVersion, "AutoUpdate");
				if (!Directory.Exists(UpdateDataPath))
				{
					Directory.CreateDirectory(UpdateDataPath);
				}
				Properties.Settings.Default.LocalUpdateDataPath = UpdateDataPath;
				Properties.Settings.Default.Save();
			}
			SendTraceMsg("Local Update Path: " + Properties.Settings.Default.LocalUpdateDataPath);
			
			
			GetUpdateData();
		}

		public void SendDebugMsg(string message)
		{
		}

		public void SendTraceMsg(string message)
		{
			Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + message, "[TRACE]");
		}

		private String GetCurrentALVersion()
		{
			string FriendlyName = AppDomain.CurrentDomain.FriendlyName;

			// Takes the first run of digits, e.g. "Tool12.exe" gives "12".
			string Version = Regex.Match(FriendlyName, @"\d+").Value;

			return Version;
		}

		/// <summary>
		/// True only when a check is due and at least one patch is neither installed nor skipped.
		/// </summary>
		public Boolean UpdateAvailable()
		{
			if (!CheckNowForUpdates())
			{
				return false;
			}
			foreach (Patch patch in AvailablePatches)
			{
				if (!patch.IsInstalled && !patch.UserSkip)
				{
					return true;
				}
			}

			return false;
		}

		private bool CheckNowForUpdates()
		{
			if (!Properties.Settings.Default.AutoUpdateEnabled)
			{
				return false;
			}

			// Example: LastUpdateCheck at midnight of day D with interval 0 gives midnight of D+1,
			// so checks resume the next day; interval 6 waits until D+7.
			DateTime LastUpdateCheck = Properties.Settings.Default.LastUpdateCheck.AddDays(Properties.Settings.Default.AutoUpdateIntervall+1);
			if (LastUpdateCheck > DateTime.Now)
			{
				return false;
			}

			return true;
		}

		public  void StartJaldaRa()
		{
			if (_fileError)
			{
				return;
			}

			string CmdLine = "";
			// Each argument is quoted and followed by a space, so a and b c become "a" "b c" with
			// a trailing space.
			foreach (string s in _cmdArgs)
			{
				CmdLine += "\"" + s + "\" ";
			}

			SendTraceMsg("Starting JaldaRa.XP with the following Arguments: " + CmdLine);

			Process alProcess = new Process();
			alProcess.StartInfo.FileName = _alRealExe;
			alProcess.StartInfo.Arguments = CmdLine;
			alProcess.StartInfo.UseShellExecute = false;
			// Starts the process without waiting for it.
			alProcess.Start();
		}

		private String GetRealALExe()
		{
			string RealExe;
			
			try // first try registry
			{
				// The App Paths entry's Path value plus an Exe subfolder gives the location; a
				// missing key or value throws and falls back to the wrapper's own path with a .bin
				// extension.
				RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\JaldaRaXP" + CurrentALVersion + ".exe");
				RealExe = Path.Combine(reg.GetValue("Path").ToString(), "Exe", "JaldaRaXP" + CurrentALVersion + ".bin");
			}
			catch // if that fails, try current executing file and change extension to "bin"
			{
				RealExe = Path.ChangeExtension(Process.GetCurrentProcess().MainModule.FileName, ".bin");
			}

			if (File.Exists(RealExe))
			{
				return RealExe;
			}
			else
			{
				// An empty string tells the constructor the executable is missing.
				return "";
			}		
		}

		private Version GetALVersion()
		{
			if (_fileError)
			{
				return null;
			}

			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(_alRealExe);
			// Built from the four file version parts, e.g. 5.0.2.0.
			Version ret = new Version((fvi.FileMajorPart.ToString() + "." + fvi.FileMinorPart + "." + fvi.FileBuildPart.ToString() + "." + fvi.FilePrivatePart.ToString()));
			return ret;
		}

		private bool _fileError = false;

		// returns TRUE if new Updates were found
		public bool GetUpdateData(string RemoteName=null)
		{
			// A RemoteName overrides the configured update file; a failed download leaves
			// strRemote empty, which parses to an empty list, so only local data remains.
			string strRemote = "";

			// Get Data from Remote Update Definition
			Download update = new Download(this);
			if (RemoteName == null)
			{
				update.RemoteFile = new Uri(RemoteUpdateFile);
			}
			else
			{
				update.RemoteFile = new Uri(RemoteName);
			}

			if (update.DownloadString())
			{
				SendTraceMsg("Got Update File: " + update.RemoteFile);
				strRemote = update.StringValue;
			}
			else
			{
				SendTraceMsg("Failed to get Update File: " + update.RemoteFile);
				strRemote = "";
			}


			// Get List of Patches included in current installation
			List<string> includedPatches = new List<string>();
			// A missing or malformed IncludedPatches.xml throws inside the try and leaves the list
			// empty; each child of IncludedPatches contributes its ID attribute.
			try
			{
				string xml = Path.Combine(Properties.Settings.Default.LocalUpdateDataPath, "IncludedPatches.xml");
				string file_includedPatches = "";
				if (File.Exists(xml))
				{
					file_includedPatches = File.ReadAllText(xml);
				}
				else
				{
					file_includedPatches = "";
				}

				XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.DtdProcessing = DtdProcessing.Ignore;
				readerSettings.XmlResolver = null;
				XPathDocument xml_doc_includedPatches = new XPathDocument(XmlReader.Create(new System.IO.StringReader(file_includedPatches), readerSettings));
				XPathNavigator nav_includedPatches = xml_doc_includedPatches.CreateNavigator();
				XPathNavigator root_includedPatches = nav_includedPatches.SelectSingleNode("JaldaRaXPUpdateData");
				XPathNodeIterator ni_includedPatches = root_includedPatches.Select("IncludedPatches/*");
				while (ni_includedPatches.MoveNext())
				{
					includedPatches.Add(ni_includedPatches.Current.SelectSingleNode("@ID").Value);
				}
			}
			catch
			{
				includedPatches = new List<string>();
			}

			// Parse Update Data from Server
			List<Patch> LoadedPatches = ParseUpdateData(strRemote);


			// Get Data from local saved Updatefile -> currently Installed Patches
			string fileLocal = Path.Combine(Properties.Settings.Default.LocalUpdateDataPath, "updates.xml");
			string strLocal = "";
			if (File.Exists(fileLocal))
			{
				try
				{
					strLocal = File.ReadAllText(fileLocal);
				}
				catch
				{
					strLocal = "";
				}
			}

			// Parse Local Updates File
			AvailablePatches = ParseUpdateData(strLocal);


			// For each Patch in Remote Updatefile, see if we already have it locally => if not add it to the local list
			bool NewUpdateFound = false;
			// Local entries take precedence: a server patch is appended only when its ID is absent
			// locally, so a stored patch keeps its saved state. NewUpdateFound only affects the
			// trace message.
			foreach (Patch patch_new in LoadedPatches)
			{
				bool PatchIsNew = true;
				foreach (Patch patch in AvailablePatches)
				{
					if (patch.ID == patch_new.ID)
					{
						PatchIsNew = false;
					}
				}

				if (PatchIsNew)
				{
					SendTraceMsg("Found new Update: " + patch_new.Description);
					NewUpdateFound = true;
					AvailablePatches.Add(patch_new);
				}
			}

			if (!NewUpdateFound)
			{
				SendTraceMsg("No new Updates found!");
			}
			

			// Check if Patch is already installed and set Install Flags
			foreach (Patch patch in AvailablePatches)
			{
				if (patch.InstallMode == Patch.PatchType.Setup)
				{
					if (this.GetALVersion() >= patch.PatchVersion)
					{
						patch.SetInstalled(true);
						patch.InstallOnStart = false;
					}
					else
					{
						patch.SetInstalled(false);
						patch.InstallOnStart = true;
					}
				}

				if (patch.InstallMode == Patch.PatchType.AutoUpdateSetup)
				{
					if (Assembly.GetExecutingAssembly().GetName().Version >= patch.PatchVersion)
					{
						patch.SetInstalled(true);
						patch.InstallOnStart = false;
					}
				}

				// An ID listed in IncludedPatches.xml marks the patch installed whatever the
				// version checks decided, which is why this test comes last.
				if (includedPatches.Contains(patch.ID))
				{
					patch.SetInstalled(true);
					patch.InstallOnStart = false;
				}
			}			
			
			return true;
		}

		private List<Patch>  ParseUpdateData(string xml)
		{
			List<Patch> retPatches = new List<Patch>();
			
			try
			{
				// This also resets AvailablePatches, so GetUpdateData must assign the local parse
				// result after the remote parse.
				AvailablePatches = new List<Patch>();
				
				XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.DtdProcessing = DtdProcessing.Ignore;
				readerSettings.XmlResolver = null;
				// Empty or invalid XML throws and yields an empty list; each child of Patches is
				// handed to Patch as its outer XML.
				XPathDocument xml_doc = new XPathDocument(XmlReader.Create(new System.IO.StringReader(xml), readerSettings));
				XPathNavigator nav = xml_doc.CreateNavigator();
				XPathNavigator root = nav.SelectSingleNode("JaldaRaXPUpdateData");
				XPathNodeIterator ni = root.Select("Patches/*");
				while (ni.MoveNext())
				{
					retPatches.Add(new Patch(ni.Current.OuterXml));
				}
			}
			catch
			{
				retPatches = new List<Patch>();
			}

			return retPatches;
		}

		private void SaveUpdateData(List<Patch> patches, string fileName=null)
		{
			if (fileName == null)
			{
				fileName = Path.Combine(Properties.Settings.Default.LocalUpdateDataPath, "updates.xml");
			}

			// Writes the same root and Patches elements that ParseUpdateData reads, replacing the
			// whole file each time.
			string strOut = "<JaldaRaXPUpdateData>\n\t<Patches>\n";
			
			foreach (Patch patch in patches)
			{
				strOut += patch.ToXML();
			}
			strOut += "\t</Patches>\n</JaldaRaXPUpdateData>";

			File.WriteAllText(fileName, strOut);
		}

		private void UpdateSettingsFromRegistry()
		{
			try
			{
				RegistryKey reg = Registry.CurrentUser.OpenSubKey("Software\\GalvaRix\\JaldaRa.XP" + CurrentALVersion + "\\screen parameters");
				// Values are read in order; a missing key or value throws, keeps whatever was
				// assigned before it, and is ignored. "1" means enabled, and the settings are
				// saved either way.
				Properties.Settings.Default.AutoUpdateEnabled = reg.GetValue("UpdateJaldaraEnabled").ToString() == "1";
				Properties.Settings.Default.AutoUpdateIntervall = int.Parse(reg.GetValue("UpdateSchedule").ToString());
				Properties.Settings.Default.AutoUpdateAskForConfirmation = reg.GetValue("UpdateConfirmDownload").ToString() == "1";
			}
			catch
			{
				
			}

			Properties.Settings.Default.Save();
		}

		public void SelectUpdates()
		{
			UpdateSelectDlg sel = new UpdateSelectDlg(this);
			
			// The date is stored without time and before the dialog, so cancelling the selection
			// still restarts the interval used by CheckNowForUpdates.
			Properties.Settings.Default.LastUpdateCheck = DateTime.Parse(DateTime.Now.ToShortDateString());
			Properties.Settings.Default.Save();

			if (sel.ShowDialog() == DialogResult.OK)
			{
				if (StartUpdates(true) != DialogResult.No)
				{
					StartJaldaRa();
				}
			}
			else
			{
				StartJaldaRa();
			}
		}

		public DialogResult StartUpdates(bool showWindow)
		{
			// Saving first records skip choices from the selection dialog before any install runs;
			// the second save stores the state after installing.
			SaveUpdateData(AvailablePatches, null);	// save updated setting - So we won't retry to install an update user wants to skip...
			
			DownLoadDlg dlg = new DownLoadDlg(this, showWindow);

			SendTraceMsg("Starting Updates");

			DialogResult ret = dlg.ShowDialog();

			SaveUpdateData(AvailablePatches, null);	// save installed status...
			
			return ret;
		}
	}
}
