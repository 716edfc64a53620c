using WPFLibrary.Dialogs.ICloudDialogs;

namespace WPFLibrary.Dialogs
{
    /// <summary>The provider managers, by name (the login dialog) or by the host's number (0 Google Drive, 1 OneDrive, 2 Dropbox).</summary>
    internal static class CloudProvider
    {
        public static CloudManager Create(string providerName)
        {
            switch (providerName)
            {
                case "OneDrive":
                    return new OneDriveManager();
                case "DropBox":
                    return new DropBoxManager();
                default:
                    return new GoogleDriveManager { User = new GoogleUser() };
            }
        }

        private static string Name(int provider) => provider == 1 ? "OneDrive" : provider == 2 ? "DropBox" : "GoogleDrive";

        /// <summary>The provider as the shared manager, its users kept in the host's folder.</summary>
        public static CloudManager Create(int provider, string cloudSettingsPath)
        {
            CloudManager manager = Create(Name(provider));
            manager.DataFolderRoot = cloudSettingsPath;
            IManager.manager = manager;
            return manager;
        }

        /// <summary>
        /// The shared manager when its user of that provider is signed in through that folder (with its default
        /// folder from a download); else a new one that signs in the host's default user of the folder, else asks
        /// with the login dialog.
        /// </summary>
        public static async System.Threading.Tasks.Task<CloudManager> SignIn(int provider, string cloudSettingsPath)
        {
            CloudManager shared = IManager.manager;
            if (shared != null && shared.IsSignedIn && shared.getProviderName() == Name(provider)
                && shared.DataFolderRoot.TrimEnd('\\') == cloudSettingsPath.TrimEnd('\\'))
            {
                return shared;
            }
            CloudManager manager = Create(provider, cloudSettingsPath);
            await manager.SignInProcess();
            return IManager.manager;
        }
    }
}
