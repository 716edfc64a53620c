/*
 * Sends a POST through ALS.Net.Http and returns the response text, or an empty string when the
 * send reports failure.
 */
using System;
using System.Runtime.InteropServices;
using ALS.Net;

namespace BrileVan
{
    [Guid("CB06A87F-33EA-4DF2-A42D-D54C88A6247B")]
    public class HttpPostRequestHandler : IHttpPostRequestHandler
    {
        public string MakePostRequest(string url, string data)
        {
            if (Http.SendPost(url, data, out string response))
            {
                return response;
            }

            return "";
        }
    }
}
