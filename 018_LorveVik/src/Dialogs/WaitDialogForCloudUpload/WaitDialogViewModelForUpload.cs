using System;
using System.IO;
using System.Windows.Threading;
using WPFLibrary.Dialogs.ICloudDialogs;

namespace WPFLibrary.Dialogs.WaitDialogForCloudUpload.ViewModel
{
    /// <summary>
    /// Uploads the project file under its original name into the signed-in user's default folder, once the
    /// dialog runs; then CloseWindow ends the dialog (the host may end it earlier with InvokeCloseWindow).
    /// </summary>
    public class WaitDialogViewModelForUpload
    {
        private readonly string _cloudSettingsPath;
        private readonly string _fileToUpload;

        public WaitDialogViewModelForUpload(int provider, string cloudSettingsPath, string message, string fileToUpload, string projectID, string originalFileName)
        {
            _cloudSettingsPath = cloudSettingsPath;
            _fileToUpload = fileToUpload;
            Message = message;
            ProjectID = projectID;
            OriginalFileName = originalFileName;
            if (!NeedToShowDialog())
            {
                return;
            }

            Dispatcher.CurrentDispatcher.BeginInvoke(new Action(async () =>
            {
                string folder = Path.Combine(Path.GetTempPath(), projectID);
                string copy = Path.Combine(folder, originalFileName);
                try
                {
                    CloudManager manager = await CloudProvider.SignIn(provider, cloudSettingsPath);
                    if (manager?.User != null && manager.defaultItem != null)
                    {
                        Directory.CreateDirectory(folder);
                        File.Copy(fileToUpload, copy, true);
                        await manager.Upload(copy, manager.defaultItem);
                    }
                }
                finally
                {
                    if (File.Exists(copy))
                    {
                        File.Delete(copy);
                    }
                    InvokeCloseWindow();
                }
            }));
        }

        public string Message { get; }
        public string ProjectID { get; }
        public string OriginalFileName { get; }

        public static event EventHandler CloseWindow;

        public static void InvokeCloseWindow()
        {
            CloseWindow?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Only a file that exists is uploaded, and only for a user signed in through this folder.</summary>
        public bool NeedToShowDialog()
        {
            return File.Exists(_fileToUpload) && Directory.Exists(_cloudSettingsPath) && Directory.GetFiles(_cloudSettingsPath).Length != 0;
        }
    }
}
