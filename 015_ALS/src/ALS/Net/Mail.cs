using System.Net;
using System.IO;

namespace ALS.Net
{
    public class Mail
    {
        /// <summary>
        /// Sends through WebDAV in two steps: a PUT stores the message as a draft named after the
        /// subject, then a MOVE to the submission URI makes the server send it. The two steps must
        /// run in this order.
        /// </summary>
        public static void Send(string server, string mailbox, string password, string to, string subject, string body, bool secureHttp)
        {
            string protocol = secureHttp ? "https://" : "http://";
            string root = protocol + server + "/" + mailbox;
            string submissionUri = protocol + server + "/" + mailbox + "/##DavMailSubmissionURI##/";
            string draftFileUri = protocol + server + "/" + mailbox + "/drafts/" + subject + ".eml";
            string data =
                "To: " + to + "\n" +
                "Subject: " + subject + "\n" +
                "Date: " + System.DateTime.Now + "\n" +
                "X-Mailer: mailer\n" +
                "MIME-Version: 1.0\n" +
                "Content-Type: text/plain;\n" +
                " charset=\"utf-8\"\n" +
                "Content-Transfer-Encoding: 8bit\n\n" +
                body;

            CredentialCache myCredentialCache = new System.Net.CredentialCache();
            // The credential is registered for the mailbox root, so it also covers the draft URI
            // and the submission URI beneath it.
            myCredentialCache.Add(new System.Uri(root), "NTLM", new System.Net.NetworkCredential(mailbox, password));

            // 1.  Create the draft file on exchange server
            // At this time our temporary email does not exsit in the drafts Outlook folder, but it exists on the server

            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(draftFileUri);
            req.Credentials = myCredentialCache;
            req.Method = "PUT";
            req.ContentType = "message/rfc822";        // This is the content type of mail messages in MIME

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);
            // The length comes from the UTF-8 bytes, not from the string length, so it stays
            // correct for non-ASCII text.
            req.ContentLength = bytes.Length;
            Stream stm = req.GetRequestStream();
            stm.Write(bytes, 0, bytes.Length);
            stm.Close();
            WebResponse resp = req.GetResponse();
            resp.Close();

            ///// Now comes the mail sending part
            // As we said we will use a MOVE HTTP command to be sure that the exchange server will send the mail.
            // Let's prepare this MOVE :
            HttpWebRequest req2 = (HttpWebRequest)HttpWebRequest.Create(draftFileUri);
            req2.Credentials = myCredentialCache;
            req2.Method = "MOVE";
            req2.Headers.Add("Destination", submissionUri);  // and submissionUri is the generic submission URI: ##DavMailSubmissionURI##
            
            WebResponse resp2 = req2.GetResponse();
            resp2.Close();
        }
    }
}
