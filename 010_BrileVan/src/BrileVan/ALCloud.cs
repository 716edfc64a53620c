/*
 * Wraps calls to a cloud service: it builds the token, files and jobs endpoint URLs from a base
 * URL. Authentication, job start and job status go to ALS.Net.Http, and uploads go through a modal
 * FormForAwait dialog. Each call returns the response text, or an empty string when the Http
 * helper reports failure, so callers cannot tell failure from an empty reply.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS_2._0.FTPUploader;
using BrileVan;
namespace BrileVan
{
    [Guid("B0A8B0A0-86D2-448E-88BD-F23FF2DAE590")]
    public class ALCloud : IALCloud
    {
        public string Authenticate(string url, string data)
        {
            // The suffix is appended as is, so the base URL must already end with a separator: a
            // base ending in "/api/" becomes "/api/token".
            url += "token";
            if (ALS.Net.Http.SendGet(url, data, out string response))
            {
                return response;
            }

            return "";
        }

        public string UploadFile(string url, string filePath, string token)
        {
            url += "files";
            ALS_2._0.FTPUploader.FormForAwait f = new ALS_2._0.FTPUploader.FormForAwait(url, filePath, token);
            // ShowDialog blocks until the form closes, so GetResult is read only after the upload
            // dialog has finished.
            f.ShowDialog();
            return f.GetResult();
        }

        public string ProcessFile(string url, string fileID, string token)
        {
            url += "jobs";
            if (ALS.Net.Http.ProcessFileInOpenCloud(url, fileID, token, out string response))
            {
                return response;
            }

            return "";
        }

        public string GetJobInfo(string url, string jobID, string token)
        {
            url += "jobs/";
            url += jobID;
            if (ALS.Net.Http.GetJobInfo(url, token, out string response))
            {
                return response;
            }

            return "";
        }
    }
}
