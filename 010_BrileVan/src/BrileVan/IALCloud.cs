/*
 * Contract for authenticating, uploading a file, starting a job and reading job status, each
 * returning response text.
 */
namespace BrileVan
{
    public interface IALCloud
    {
        string Authenticate(string url, string data);

        string UploadFile(string url, string filePath, string token);

        string ProcessFile(string url, string fileID, string token);

        string GetJobInfo(string url, string jobID, string token);
    }
}
