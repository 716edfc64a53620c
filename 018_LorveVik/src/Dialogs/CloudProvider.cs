using WPFLibrary.Dialogs.ICloudDialogs;

namespace WPFLibrary.Dialogs
{
    /// <summary>The provider the host names by number (0 Google Drive, 1 OneDrive, 2 Dropbox), as the shared manager.</summary>
    internal static class CloudProvider
    {
        public static CloudManager Create(int provider, string cloudSettingsPath)
        {
            CloudManager manager;
            switch (provider)
            {
                case 1:
                    manager = new OneDriveManager();
                    break;
                case 2:
                    manager = new DropBoxManager();
                    break;
                default:
                    manager = new GoogleDriveManager { User = new GoogleUser() };
                    break;
            }
            manager.DataFolderRoot = cloudSettingsPath;
            IManager.manager = manager;
            return manager;
        }

        /// <summary>Signs in the host's default user of the folder, else asks with the login dialog.</summary>
        public static async System.Threading.Tasks.Task<CloudManager> SignIn(int provider, string cloudSettingsPath)
        {
            CloudManager manager = Create(provider, cloudSettingsPath);
            await manager.SignInProcess();
            return IManager.manager;
        }
    }
}
