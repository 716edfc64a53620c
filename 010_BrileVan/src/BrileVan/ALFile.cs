/*
 * Exposes a file-permission helper through IALFile and also carries the same upload, job-start and
 * job-status calls as ALCloud, which are public but not part of IALFile. AddEveryoneRights passes
 * the path straight to ALS.IO.FileSystem; the other methods append endpoint suffixes to the base
 * URL and return an empty string on failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS_2._0.FTPUploader;
using BrileVan;
namespace BrileVan
{
    [Guid("21D3E9B4-A99A-40D9-8FC3-C9CA5ED63A63")]
    public class ALFile : IALFile
    {
        public void AddEveryoneRights(string file)
        {
            ALS.IO.FileSystem.AddEveryoneRights(file);
        }

        public string UploadFile(string url, string filePath, string token)
        {
            url += "files";
            ALS_2._0.FTPUploader.FormForAwait f = new ALS_2._0.FTPUploader.FormForAwait(url, filePath, token);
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
            // With jobID "42" the URL ends in "jobs/42".
            url += jobID;
            if (ALS.Net.Http.GetJobInfo(url, token, out string response))
            {
                return response;
            }

            return "";
        }
    }
}
