/*
 * Exposes FTP transfers through IFTPUploader, returning 1 for success and 0 for failure. Upload
 * sends one file through a ProgressForm. The batch flow has two steps: files and the download
 * folder are first registered through static ProgressForm methods, then UploadPreparedFiles or
 * DownloadPreparedFiles moves them, either silently through FTPUploader.FTPUploader or with a
 * ProgressForm shown modally or not. The state carried between calls lives in static ProgressForm
 * members, shared by every instance of this class.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS_2._0.FTPUploader;
using BrileVan;
namespace BrileVan
{
    [Guid("D5555167-8517-300C-91E6-4A4434F576A6")]
    public class FTPUploaderClass : IFTPUploader
    {
        public int Upload(string file, string serverAddr, string username, string passw, bool modal)
        {
            // Stores Interop.GetModuleHandle(null) in the static JaldaraXP.JaldaRaModule before
            // the form is created; the protocol here is fixed to "ftp".
            JaldaraXP.JaldaRaModule = Interop.GetModuleHandle(null);

            FTPUploader.ProgressForm f = new FTPUploader.ProgressForm(file, serverAddr, username, passw, "ftp", true);
            if (modal)
                f.ShowDialog();
            else
                f.Show();
            // The form's TransferSuccessful flag, read after the show call returns, decides
            // whether the result is 1 or 0.
            if (f.TransferSuccessful)
                return 1;

            return 0;
        }

        public int UploadPreparedFiles(string serverAddr, string username, string passw, string protocol, bool modal, bool silent)
        {
            // Silent mode applies only when the static prepared list exists; if it is null, the
            // method shows the form even with silent set.
            if (silent && FTPUploader.ProgressForm._Preparedfiles != null)
            {
                FTPUploader.FTPUploader ftpUploader = new FTPUploader.FTPUploader();
                bool uploadResult = ftpUploader.uploadFiles(serverAddr, username, passw, protocol, FTPUploader.ProgressForm._Preparedfiles, null);
                // The shared list is cleared whether or not the transfer succeeded, so files must
                // be prepared again before a retry.
                FTPUploader.ProgressForm._Preparedfiles.Clear();
                if (!uploadResult)
                    return 0;
                return 1;
            }

            FTPUploader.ProgressForm f = new FTPUploader.ProgressForm(serverAddr, username, passw, protocol, false, true);
            if (modal)
                f.ShowDialog();
            else
                f.Show();
            if (f.TransferSuccessful)
                return 1;

            return 0;
        }

        public int DownloadPreparedFiles(string serverAddr, string username, string passw, string protocol, bool modal, bool silent)
        {
            if (silent && FTPUploader.ProgressForm._Preparedfiles != null)
            {
                FTPUploader.FTPUploader ftpUploader = new FTPUploader.FTPUploader();
                bool downloadResult = ftpUploader.downloadFiles(serverAddr, username, passw, protocol, FTPUploader.ProgressForm._Preparedfiles, null);
                FTPUploader.ProgressForm._Preparedfiles.Clear();
                if (!downloadResult)
                    return 0;
                return 1;
            }

            // Differs from the upload form only in its last argument, which is false here and true
            // in UploadPreparedFiles.
            FTPUploader.ProgressForm f = new FTPUploader.ProgressForm(serverAddr, username, passw, protocol, false, false);
            if (modal)
                f.ShowDialog();
            else
                f.Show();
            if (f.TransferSuccessful)
                return 1;

            return 0;
        }

        /// <summary>
        /// Sets the folder, that will be containing all the downloaded files from server. 
        /// </summary>
        public void SetDownloadFolder(string path)
        {
            FTPUploader.ProgressForm.SetDownloadFolder(path);
        }

        /// <summary>
        /// Add file for upload. All files collected this way are to be uploaded with the next UploadPreparedFiles call. 
        /// </summary>
        public void PrepareFileForUpload(string file)
        {
            FTPUploader.ProgressForm.AddFileForUpload(file);
        }

        /// <summary>
        /// Add file for download. All files collected this way are to be downloaded with the next DownloadPreparedFiles call. 
        /// </summary>
        public void PrepareFileForDownload(string file)
        {
            FTPUploader.ProgressForm.AddFileForDownload(file);
        }
    }
}
