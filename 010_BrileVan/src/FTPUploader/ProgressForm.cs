using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrileVan;

namespace FTPUploader
{
  /// <summary>
  /// The ftp form.
  /// </summary>
  public partial class ProgressForm : Form
  {
    /// <summary>
    /// The form closer.
    /// </summary>
    private delegate void FormCloser();
    /// <summary>
    /// Static, so it is shared by every ProgressForm. Null selects the single-file upload; a
    /// non-null list, even an empty one, selects the batch upload.
    /// </summary>
    public static List<string> _Preparedfiles;
    public string _FTPAddress { get; set; }
    public string _filePath { get; set; }
    public string _username { get; set; }
    public string _password { get; set; }
    public FTPUploader up;
    private Thread upThread = null;

    public bool UploadSuccessful = false;

    /// <summary>
    /// Join waits for the worker to finish. The worker's closing BeginInvoke is queued on this
    /// blocked UI thread and runs after Join returns.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      if (up != null)
      {
        up.Stop();
      }
      if(upThread != null)
      {
        upThread.Join();
      }
      this.Close();
    }

    public ProgressForm(string file, string serverAddr, string username, string passw)
    {
      InitializeComponent();
      _FTPAddress = serverAddr;
      _filePath = file;
      _username = username;
      _password = passw;
      UploadSuccessful = false;
    }
    /// <summary>
    /// For batch uploads of files queued with AddFileForUpload.
    /// </summary>
    public ProgressForm( string serverAddr, string username, string passw)
    {
      InitializeComponent();
      _FTPAddress = serverAddr;
      _username = username;
      _password = passw;
      UploadSuccessful = false;
    }
    public static void AddFileForUpload(string file)
    {
      if(_Preparedfiles == null)
      {
        _Preparedfiles = new List<string>();
      }
      _Preparedfiles.Add(file);
    }
    /// <summary>
    /// Runs on upThread. o is this form, passed by Start(this), so frm.up and up are the same
    /// field.
    /// </summary>
    private void WorkerThreadFunction(object o)
    {
      ProgressForm frm = o as ProgressForm;
      if (frm == null)
      {
        return;
      }
      frm.up = new FTPUploader();
      if (_Preparedfiles == null)
      {
        UploadSuccessful = up.uploadFile(_FTPAddress, _filePath, _username, _password, this);
      }
      else
      {
        UploadSuccessful = up.uploadFiles(_FTPAddress, _username, _password, _Preparedfiles, this);
        _Preparedfiles.Clear();
        _Preparedfiles = null;
      }
      // Keeps the final status text visible for a second before closing.
      System.Threading.Thread.Sleep(1000);
      // BeginInvoke, not Invoke: the UI thread may be blocked in Join, and Invoke would wait on it
      // forever.
      try
      {
        if (!frm.IsDisposed && frm.IsHandleCreated)
          frm.BeginInvoke(new FormCloser(frm.Close));
      }
      catch (InvalidOperationException)
      {
        // the form was closed already
      }
    }

    /// <summary>
    /// Gets Progressbar.
    /// </summary>
    public System.Windows.Forms.ProgressBar Progressbar
    {
      get
      {
        return this.progressBar1;
      }
    }

    /// <summary>
    /// Gets InfoLabel.
    /// </summary>
    public System.Windows.Forms.Label InfoLabel
    {
      get
      {
        return this.label1;
      }
    }

    /// <summary>
    /// Gets SpeedLabel.
    /// </summary>
    public System.Windows.Forms.Label SpeedLabel
    {
      get
      {
        return this.lblSpeed;
      }
    }

    /// <summary>
    /// Sets the maximum value of the progressBar
    /// </summary>
    /// <param name="max">maximum value to set</param>
    public void SetProgressBarRange(int max)
    {
      this.progressBar1.Maximum = max;
    }
    /// <summary>
    /// Increments the progress bar
    /// </summary>
    /// <param name="step">the number of steps</param>
    public void IncProgressBar(int step)
    {
      this.progressBar1.Increment(step);
    }
    /// <summary>
    /// Modifies the info label's text
    /// </summary>
    /// <param name="newText">the new text to set</param>
    public void ChangeInfoLabelText(string newText)
    {
      this.label1.Text = newText;
    }

    /// <summary>
    /// Modifies the speed label's text
    /// </summary>
    /// <param name="newText">the new text to set</param>
    public void ChangeSpeedLabelText(string newText)
    {
      this.lblSpeed.Text = newText;
    }

    private void ProgressForm_Load(object sender, EventArgs e)
    {
      this.Text = JaldaraXP.GetDlgString(7052);
      this.buttonCancel.Text = JaldaraXP.GetMsgString(124);
      // Started in Load, once the form's handle exists, so the worker's BeginInvoke calls have a
      // target.
      upThread = new Thread(WorkerThreadFunction);
      upThread.Name = "Uploader-Thread";
      upThread.Start(this);
      while (!upThread.IsAlive) ;
      System.Threading.Thread.Sleep(1); 
    }
  }
}
