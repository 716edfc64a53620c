/*
 * Static wrappers route cloud upload, browsing, sign-in and sign-out through the shared
 * IManager.manager, which SignIn replaces with a new CloudManager. Other calls check that shared
 * instance for null first, so before any sign-in uploads and browsing return false while sign-out
 * returns true.
 */
using System;
using System.Windows;
using System.Threading.Tasks;
using WPFLibrary.Dialogs;
using WPFLibrary.Dialogs.ICloudDialogs;

namespace ALS.Net
{
    public class Cloud
    {

        public static bool UploadToCloud(string filePath, string destinationFolder, string localCloudFolder)
        {
            if (IManager.manager != null && IManager.manager.defaultItem != null)
                return IManager.manager.Upload(filePath, IManager.manager.defaultItem).Result;
            else
                return false;
        }

        public static bool BrowseAndDownload(string destinationFolder, string localCloudFolder)
        {
            if (IManager.manager != null)
            {
                var dialog = new CloudBrowseDialog(destinationFolder);

                // ShowDialog is modal, so true is returned only after the dialog closes, whatever
                // the user chose in it.
                dialog.ShowDialog();
                return true;
            }
            else
            {
                return false;
            }
        } 

        public static async Task<bool> SignIn(string localCloudFolder)
        {
            // Each sign-in replaces the shared manager, so later calls use this instance; its users are kept
            // in the host's folder.
            IManager.manager = new CloudManager { DataFolderRoot = localCloudFolder };
            return await IManager.manager.SignInProcess();
        }

        public static bool SignOut(string localCloudFolder)
        {
            if (IManager.manager != null)
            {
                return IManager.manager.SignOutProcess();
            }
            else
            {
                return true;
            }
        }

        public static bool isLogged(string localCloudFolder)
        {
            return IManager.manager != null && IManager.manager.IsSignedIn;
        }

        public static string getLoggedUserName(string localCloudFolder)
        {
            // An empty string means no user is signed in.
            return isLogged(localCloudFolder) ? IManager.manager.User.Name : "";
        }
    }
}
