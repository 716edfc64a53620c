using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BrileVan;
using Environment = ALS.System.Environment;


namespace FTPUploader
{
  /// <summary>
  /// FTP Client object for uploading files
  /// </summary>
  public class FTPUploader
  {
    /// <summary>
    /// The ftp delegate.
    /// </summary>
    /// <param name="i">
    /// The i.
    /// </param>
    private delegate void IntSetter(int i);

    /// <summary>
    /// The str deletage.
    /// </summary>
    /// <param name="str">
    /// The str.
    /// </param>
    private delegate void StringSetter(string str);
    /// <summary>
    /// Set by Stop() from the UI thread and read by the upload loop. It is reset to false when
    /// honoured, so the same uploader can be used again.
    /// </summary>
    private bool _stop = false;
    /// <summary>
    /// Uploads the specified file to the specifed ftp address
    /// using the given username and password
    /// </summary>
    /// <param name="FTPAddress">ftp server address + additional path</param>
    /// <param name="username">username</param>
    /// <param name="password">password</param>
    /// <param name="files">list of file paths</param>
    /// <param name="parent">the parent form</param>
    public bool uploadFiles(string FTPAddress, string username, string password, List<string> files, ProgressForm parent)
    {
      // Stays true unless an exception is caught. A cancel returns false directly instead.
      bool value = true;
      try
      {
        // Files are sent in list order, each as its own request to FTPAddress + "/" + file name.
        // The directory is dropped, so "C:\a\b.dwg" goes to ".../b.dwg".
        foreach (string filePath in files)
        {
          //create the object used to communicate with the server
          FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FTPAddress + "/" + Path.GetFileName(filePath));
          request.Method = WebRequestMethods.Ftp.UploadFile;

          //pass in the user information
          request.Credentials = new NetworkCredential(username, password);
          // Binary mode sends the bytes unchanged. KeepAlive false closes the control connection
          // after each file. An empty WebProxy sends the request directly instead of through the
          // system proxy.
          request.UsePassive = true;
          request.UseBinary = true;
          request.KeepAlive = false;
          request.Proxy = new WebProxy();

          //load the file
          FileStream stream = File.OpenRead(filePath);

          // 4096-byte blocks drive both the bar range and the cancel check. Total truncates: 10000
          // bytes gives Maximum 2 but three reads, and ProgressBar.Increment stops at Maximum.
          byte[] buffer = new Byte[4096];

          //calculate the number of loops required
          int total = (int)(stream.Length / 4096);

          //get the file size in kb
          long fileSizeKB = stream.Length / 1024;

          //the speed label's text
          string speedText = "0 KB / " + fileSizeKB + " KB";

          //set up the label and progressbar
          parent.Progressbar.BeginInvoke(new IntSetter(parent.SetProgressBarRange),new object[]{total});
          // BeginInvoke is needed because this runs on the worker thread. It only queues the
          // update, so labels can lag behind the transfer.
          parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), new object[] { speedText });

          //change the default label text
          parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7053) });

          //get the upload stream
          Stream strm = request.GetRequestStream();

          //change the default label text
          parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7054) });

          int bytesRead;

          // the total number of bytes we've processed
          long totalBytes = 0;

          while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
          {
            // upload the file buffer
            strm.Write(buffer, 0, bytesRead);
            // Used only for the KB label, with whole KB shown: 1500 bytes reads "1 KB".
            totalBytes += bytesRead;

            // increase number of bytes processed
            // adjust the progress bar
            parent.Progressbar.BeginInvoke(new IntSetter(parent.IncProgressBar),new object[]{1});

            // update the speedlabel
            speedText = (totalBytes / 1024).ToString() + " KB / " + fileSizeKB + " KB";
            parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), new object[] { speedText });

            System.Windows.Forms.Application.DoEvents();
            // Checked once per block, so a cancel takes effect after the current 4096-byte write.
            if (_stop)
            {
              _stop = false;
              stream.Close();
              strm.Close();
              parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(6722) });
              // Ends the whole call: files after this one are not sent and the 7055 text is not
              // shown.
              return false;
            }
          }
          //update the label
          parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7055) });

          //cleanup
          stream.Close();
          // Closing the request stream ends the data transfer for this file.
          strm.Close();
        }
      }
      catch (Exception)
      {
        // Any failure (opening a file, connecting, writing, updating the form) ends the batch.
        // Files after the failing one are not attempted.
        value = false;
      }
      return value;
    }

    /// <summary>
    /// Same steps as one pass of uploadFiles, for a single file.
    /// </summary>
    public bool uploadFile(string FTPAddress, string filePath, string username, string password, ProgressForm parent)
    {
      bool value = true;
      try
      {
        //create the object used to communicate with the server
        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FTPAddress + "/" + Path.GetFileName(filePath));
        request.Method = WebRequestMethods.Ftp.UploadFile;

        //pass in the user information
        request.Credentials = new NetworkCredential(username, password);
        request.UsePassive = true;
        request.UseBinary = true;
        request.KeepAlive = false;
        request.Proxy = new WebProxy();

        //load the file
        FileStream stream = File.OpenRead(filePath);

        byte[] buffer = new Byte[4096];

        //calculate the number of loops required
        int total = (int)(stream.Length / 4096);

        //get the file size in kb
        long fileSizeKB = stream.Length / 1024;

        //the speed label's text
        string speedText = "0 KB / " + fileSizeKB + " KB";

        //set up the label and progressbar
        parent.Progressbar.BeginInvoke(new IntSetter(parent.SetProgressBarRange),new object[]{total});
        parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), new object[] { speedText });

        //change the default label text
        parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7053) });

        //get the upload stream
        Stream strm = request.GetRequestStream();

        //change the default label text
        parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7054) });

        int bytesRead ;

        // the total number of bytes we've processed
        long totalBytes = 0;

        while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
          // upload the file buffer
          strm.Write(buffer, 0, bytesRead);
          totalBytes += bytesRead;

          // increase number of bytes processed
          // adjust the progress bar
          parent.Progressbar.BeginInvoke(new IntSetter(parent.IncProgressBar),new object[]{1});

          // update the speedlabel
          speedText = (totalBytes / 1024).ToString() + " KB / " + fileSizeKB + " KB";
          parent.SpeedLabel.BeginInvoke(new StringSetter(parent.ChangeSpeedLabelText), new object[] { speedText });

          System.Windows.Forms.Application.DoEvents();
          if (_stop)
          {
            _stop = false;
            stream.Close();
            strm.Close();
            parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(6722) });
            return false;
          }
        }
        //update the label
        parent.InfoLabel.BeginInvoke(new StringSetter(parent.ChangeInfoLabelText), new object[] { JaldaraXP.GetDlgString(7055) });

        //cleanup
        stream.Close();
        strm.Close();
      }
      catch (Exception)
      {
        value = false;
      }
      return value;
    }

    /// <summary>
    /// Only raises the flag; the running loop sees it at its next block.
    /// </summary>
    public void Stop()
    {
      _stop = true;
    }
  }
}
