/*
 * Every public call funnels into Send, which sets the method, an optional Bearer header and an
 * optional UTF-8 body, then reads the whole response as text. Any exception, including an HTTP
 * error status thrown by GetResponse, is caught and logged there. It comes back as false, with the
 * exception's message in response.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ALS.Net
{
    /// <summary>
    /// Plain HTTP requests. Each returns false when the request fails; response then holds the error text.
    /// </summary>
    public static class Http
    {
        public static bool SendPost(string url, string data, out string response)
        {
            // data must already be form-encoded; it is sent unchanged as the body.
            return Send("POST", url, "application/x-www-form-urlencoded", data, null, out response);
        }

        /// <summary>A GET with data as its query string.</summary>
        public static bool SendGet(string url, string data, out string response)
        {
            // Uses & when the URL already has a query, so "a?x=1" with "y=2" gives "a?x=1&y=2".
            // Empty data leaves the URL as it is.
            if (!string.IsNullOrEmpty(data))
                url += (url.Contains("?") ? "&" : "?") + data;
            return Send("GET", url, null, null, null, out response);
        }

        /// <summary>Starts a job on the open cloud for an uploaded file.</summary>
        public static bool ProcessFileInOpenCloud(string url, string fileID, string token, out string response)
        {
            // The id is placed into the JSON text as given, so {"fileId":"<fileID>"} is the whole
            // body.
            return Send("POST", url, "application/json", "{\"fileId\":\"" + fileID + "\"}", token, out response);
        }

        public static bool GetJobInfo(string url, string token, out string response)
        {
            return Send("GET", url, null, null, token, out response);
        }

        /// <summary>
        /// A null token sends no Authorization header. A null data sends no body and leaves
        /// contentType unused, as the GET calls do.
        /// </summary>
        private static bool Send(string method, string url, string contentType, string data, string token, out string response)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                if (token != null)
                    request.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                if (data != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(data);
                    request.ContentType = contentType;
                    // ContentLength counts encoded bytes, not characters, so each "ä" adds two.
                    request.ContentLength = body.Length;
                    using (Stream s = request.GetRequestStream())
                        s.Write(body, 0, body.Length);
                }
                using (WebResponse r = request.GetResponse())
                using (StreamReader reader = new StreamReader(r.GetResponseStream()))
                    response = reader.ReadToEnd();
                return true;
            }
            catch (Exception e)
            {
                ALS.IO.Log.Error("ALS.Net.Http " + method + " " + url + ": " + e.Message);
                response = e.Message;
                return false;
            }
        }
    }
}
