/*
 * Contract for single-file FTP upload and for the batch flow, where files and the download folder
 * are set before UploadPreparedFiles or DownloadPreparedFiles runs.
 */
namespace BrileVan
{
    public interface IFTPUploader
    {
        int Upload(string file, string serverAddr, string username, string passw, bool modal);

        void PrepareFileForUpload(string file);

        void PrepareFileForDownload(string file);

        void SetDownloadFolder(string path);

        int UploadPreparedFiles(string serverAddr, string username, string passw, string protocol, bool modal, bool silent);

        int DownloadPreparedFiles(string serverAddr, string username, string passw, string protocol, bool modal, bool silent);
    }
}
