/*
 * Exposes cloud upload, browse-and-download, sign-in, sign-out and login queries through ICloud.
 * Each method passes its arguments unchanged to the matching static ALS.Net.Cloud method and
 * returns that result.
 */
using System;

namespace BrileVan
{
    /// <summary>
    /// The fixed Guid gives the class a stable identity for COM interop.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0BFA06B8-7971-405C-ADB2-B997E88BA7B7")]
    public class CloudClass : ICloud
    {
        public bool UploadToCloud(string filePath, string destinationFolder, string localCloudFolder)
        {
            return ALS.Net.Cloud.UploadToCloud(filePath, destinationFolder, localCloudFolder);
        }

        public bool BrowseAndDownload(string destinationFolder, string localCloudFolder)
        {
            return ALS.Net.Cloud.BrowseAndDownload(destinationFolder, localCloudFolder);
        }

        public bool SignIn(string localCloudFolder)
        {
            // SignIn is the only call that returns a task. Wait blocks the caller until it
            // completes, and a failure inside the task surfaces here as an AggregateException.
            var task = ALS.Net.Cloud.SignIn(localCloudFolder);
            task.Wait();
            return task.Result;
        }

        public bool SignOut(string localCloudFolder)
        {
            return ALS.Net.Cloud.SignOut(localCloudFolder);
        }

        public bool isLogged(string localCloudFolder)
        {
            return ALS.Net.Cloud.isLogged(localCloudFolder);
        }

        public string getLoggedUserName(string localCloudFolder)
        {
            return ALS.Net.Cloud.getLoggedUserName(localCloudFolder);
        }
    }
}
