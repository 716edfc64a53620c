/*
 * Uploads a local render project folder to a render server. TheaRender.Start checks the folder,
 * asks the command object for the server address and port, builds the list of files in the folder,
 * and shows a modal ProgressForm. ThreadFunction runs the server command sequence, stores a result
 * code in _lResult, and then closes that form through BeginInvoke. When the form closes,
 * ShowDialog returns and Start returns _lResult. Each negative code identifies the step that
 * failed.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;


namespace ALS.Render
{
	using ALS.Forms;
	using ALS.Net;


  public class TheaRenderBase
  {
    public static TheaRenderBase Create()
    {
      return (new TheaRenderBase().Clone());
    }

    protected virtual TheaRenderBase Clone()
    {
      return (this);
    }

    /// <summary>
    /// The base Start does no work and only returns -99; TheaRender overrides it.
    /// </summary>
    public virtual long Start(string strRenderFolder, string strProjectID, string strUserID)
    {
      return (-99);
    }
  }


  public class TheaRender : TheaRenderBase
  {
		private string					_strRenderProjectFolder;

		// Form:
		public ProgressForm				_progressWindow;

		// Client Object:
		public RenderCommand			_commandRender;
		public string					_strRenderAddress;
		public int						_nRenderPort;

		public List<CProjectFile>		_listFiles;
		public string					_strProjectID;
		public string					_strUserID;

		// Process Data:
		public System.Threading.Thread 	_workerThread;
		public Int64					_lResult;


		/// <summary>
		/// Closes and disposes the progress form if one was ever created.
		/// </summary>
		~TheaRender()
		{
			if (null != _progressWindow)
			{
				_progressWindow.Close();
				_progressWindow.Dispose();
			}
		}

		public string RenderProjectFolder
		{
			get { return this._strRenderProjectFolder; }
			set
			{
				this._strRenderProjectFolder = value;
				// The setter stores the value first, then passes the field by ref so the helper
				// can rewrite it; the getter returns the rewritten path.
				ALS.IO.Folder.CreateFolderAndAddSlashToPath(ref this._strRenderProjectFolder);
			}
		}


    protected override TheaRenderBase Clone()
    {
      return (new TheaRender());
    }

		/// <summary>
		/// Returns -1 when the folder is missing and -2 when no render server is found; otherwise
		/// it returns whatever ThreadFunction stored in _lResult.
		/// </summary>
		public override Int64 Start(string strRenderFolder, string strProjectID, string strUserID)
    {
			_strProjectID = strProjectID;
			_strUserID = strUserID;

			// Is render project folder is set...
			if (false == Directory.Exists(strRenderFolder))
				return (-1);
			
			_commandRender = new RenderCommand();
    	_commandRender.StartJaldaraClient();

    	// Is render server alive...
    	if (false == _commandRender.GetRenderServer(out _strRenderAddress, out _nRenderPort))
        	return (-2);
  
			// The property is set only after the server check, and CreateProjectFileList reads the
			// stored path.
			RenderProjectFolder = strRenderFolder;

			// Create file list...
			_listFiles = CreateProjectFileList();

			// Show Progress Form...
			if (null == _progressWindow)
				_progressWindow = new ProgressForm(this);
			// The form is created once and reused on later calls; ShowDialog blocks until
			// ReturnValueFunction closes it.
			_progressWindow.ShowDialog();

			return (_lResult);
		}


		public static void ThreadFunction(TheaRender tr, ALS.IO.Progress.SendFilesData d)
		{
			// Every step runs only while _lResult is still 0, so the first failure fixes the code
			// and skips the rest. For example, if Connect succeeds and SendGetTimeOutCommand
			// fails, the result is -31, nothing else is sent, and the error is logged.
			tr._lResult = 0;

			try
			{
				if ((0 == tr._lResult) && 
					(ReturnCodes.OK != tr._commandRender.Connect(tr._strRenderAddress, tr._nRenderPort)))
					tr._lResult = -3;


				if ((0 == tr._lResult) &&
					(ReturnCodes.OK != tr._commandRender.SendGetTimeOutCommand()))
					tr._lResult = -31;


				bool bVersionIsOk = false;
				if ((0 == tr._lResult) &&
					(ReturnCodes.OK != tr._commandRender.SendCheckVersionCommand(out bVersionIsOk)))
					tr._lResult = -32;
				// The check call itself succeeded, but it reported an unacceptable version.
				if ((0 == tr._lResult) && (false == bVersionIsOk))
					tr._lResult = -33;


				if ((0 == tr._lResult) &&
					(ReturnCodes.OK != tr._commandRender.SetProjectCommand(tr._strProjectID, tr._strUserID)))
					tr._lResult = -4;

				if ((0 == tr._lResult) && 
					(ReturnCodes.OK != tr._commandRender.SendProjectFileListCommand(tr._listFiles)))
					tr._lResult = -5;

				if ((0 == tr._lResult) && 
					(ReturnCodes.OK != tr._commandRender.SendProjectFiles(tr._commandRender.ProjectFiles, d)))
					tr._lResult = -6;

				if ((0 == tr._lResult) && 
        			(ReturnCodes.OK != tr._commandRender.SendProjectUploadedCommand()))
					tr._lResult = -7;

				if ((0 == tr._lResult) && 
					(ReturnCodes.OK != tr._commandRender.SendCloseCommand()))
					tr._lResult = -8;


				if (0 == tr._lResult)
					ALS.IO.Log.Warning("Project uploaded successfully: " + tr._strProjectID, ALS.IO.Log.Level.Maximal, true);
				else
					ALS.IO.Log.Error("Project uploaded failed: " + tr._strProjectID, true);
			}
			catch (ALS.system.UserCancelException)
			{
				// A user cancel maps to -100 and skips both log messages; other exception types
				// are not caught here.
				tr._lResult = -100;
			}
			

			// function to close window...
			d.Window.BeginInvoke(new TextSetter(d.Window.SetText), BrileVan.JaldaraXP.GetDlgString(7055));
			d.Window.BeginInvoke(new ReturnValueDelegate(ReturnValueFunction), tr);
		}


		private delegate void ReturnValueDelegate(TheaRender tr);
		private delegate void TextSetter(string text);
		private static void ReturnValueFunction(TheaRender tr)
		{
			tr._progressWindow.Close();
		}


		/// <summary>
		/// Lists only the top-level files of the folder and returns an empty list if the folder
		/// does not exist.
		/// </summary>
		private List<CProjectFile> CreateProjectFileList()
		{
			List<CProjectFile> list = new List<CProjectFile>();
			
			if (false == Directory.Exists(_strRenderProjectFolder))
				return (list);
			
			DirectoryInfo di = new DirectoryInfo(_strRenderProjectFolder);
			
			foreach (FileInfo fi in di.GetFiles())
			{
				CProjectFile file = new CProjectFile();
				file.CompressIfNecessary(fi.FullName);

				// The extension is lowercased, so ".XML" also counts as XML.
				bool bIsXml = (".xml" == fi.Extension.ToLower());

				// if file is not the xml it is the texture...
				if (false == bIsXml)
					file.Type = EFileType.Texture;

				file.Uploaded	= false;
				// Textures are always cached. An XML file is cached only if its full path contains
				// "Package_": for example, "...\Package_1.xml" is cached while "scene.xml" is not.
				file.Cached		= (EFileType.Texture == file.Type);

				// if the file cannot be cached than the xmls will mostly not be cached...
				if (false == file.Cached)
				{
					if (bIsXml)
						if (fi.FullName.Contains("Package_"))
							file.Cached  = true;
				}

				// add file...
				list.Add(file);
			}

			return list;
		}


	}
}
