/*
 * Declares the cloud operations CloudClass implements. Every member takes the local cloud folder,
 * and all but getLoggedUserName return a bool.
 */
namespace BrileVan
{
    public interface ICloud
    {
        bool UploadToCloud(string filePath, string destinationFolder, string localCloudFolder);
        bool BrowseAndDownload(string destinationFolder, string localCloudFolder);
        bool SignIn(string localCloudFolder);
        bool SignOut(string localCloudFolder);
        bool isLogged(string localCloudFolder);
        string getLoggedUserName(string localCloudFolder);
    }
}
