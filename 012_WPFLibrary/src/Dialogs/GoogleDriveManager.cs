/*
 * Implements the Google Drive provider on top of CloudManager, using the Drive v3 client. SignIn
 * authorizes with OAuth, keeps tokens in a Tokens folder under the user profile keyed by the
 * user's Id, and stores the resulting DriveService in a static field that the other operations
 * use, so SignIn has to succeed first. getFileTree refills the inherited item list, and Upload and
 * CreateFolder search that list for name clashes, so their checks are only as current as the last
 * listing. Downloads and uploads report progress in a ProgressBar window, updated through the
 * dispatcher of the thread that started the transfer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Controls;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Download;
using Google.Apis.Upload;
using Google.Apis.Http;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Util.Store;
using System.Windows;
using System.Windows.Threading;
using WPFLibrary.Dialogs.ICloudDialogs;
using Microsoft.Win32;

namespace WPFLibrary.Dialogs
{
    public class GoogleDriveManager : CloudManager
    {
        /// <summary>
        /// Static, so all instances share the service created by the latest successful SignIn.
        /// </summary>
        static DriveService driveService;
        private string clien_secret = "{\"installed\":{\"client_id\":\"YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com\",\"project_id\":\"YOUR_GOOGLE_PROJECT_ID\",\"auth_uri\":\"https://accounts.google.com/o/oauth2/auth\",\"token_uri\":\"https://oauth2.googleapis.com/token\",\"auth_provider_x509_cert_url\":\"https://www.googleapis.com/oauth2/v1/certs\",\"client_secret\":\"YOUR_GOOGLE_CLIENT_SECRET\",\"redirect_uris\":[\"urn:ietf:wg:oauth:2.0:oob\",\"http://localhost\"]}}";
        private string applicationName = "GoogleDrive";
        /// <summary>
        /// Tokens are stored per user under the profile folder, so a later SignIn with the same Id
        /// can reuse them without asking for consent again.
        /// </summary>
        private string tokenfolder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\Tokens";
        /// <summary>
        /// The full Drive scope allows reading, writing and trashing any file the account can
        /// reach.
        /// </summary>
        static string[] Scopes = { DriveService.Scope.Drive };
        FileDataStore dataStore;
        /// <summary>
        /// Set by the first successful About call and never cleared, so once a sign-in has
        /// succeeded, later SignIn failures show no message.
        /// </summary>
        bool signed;
        public GoogleDriveManager(){ }
        /// <summary>
        /// Writes s through a StreamWriter using its default UTF-8 encoding and rewinds the stream
        /// to the start. The writer is not disposed, so the stream stays open for the caller to
        /// read and dispose.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
        public override async Task<bool> SignIn()
        {
            if (!Directory.Exists(tokenfolder))
            {
                Directory.CreateDirectory(tokenfolder);
            }
            // The second argument marks tokenfolder as a full path, not a name under the
            // application data folder.
            dataStore = new FileDataStore(tokenfolder, true);
            try
            {
                using (var stream = GenerateStreamFromString(this.clien_secret))
                {
                    // Authorization, including any browser consent, is cancelled after 25 seconds;
                    // a cancelled or failed attempt ends in the catch and returns false.
                    var cancelTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(25));
                    // User.Id is the key under which the token is stored and looked up, so User
                    // must be set before SignIn.
                    UserCredential credential = await GoogleWebAuthorizationBroker.AuthorizeAsync(GoogleClientSecrets.Load(stream).Secrets, Scopes,this.User.Id, cancelTokenSource.Token, this.dataStore);
                    if (cancelTokenSource.Token.IsCancellationRequested)
                    {
                        throw new Exception();
                    }
                    // Create DriveServ ce API service.
                    driveService = new DriveService(new BaseClientService.Initializer()
                    {
                        HttpClientInitializer = credential,
                        ApplicationName = applicationName,
                    });
                    // A synchronous About call that asks only for the user fields both tests the
                    // credential and returns the account e-mail. That e-mail becomes User.Name and
                    // so makes IsSignedIn true.
                    var GetRequest = driveService.About.Get();
                    GetRequest.Fields = "user";
                    var about = GetRequest.Execute();
                    this.signed = true;
                    this.User.Name = about.User.EmailAddress;
                }
                return true;
            }
            catch (Exception)
            {
                if (!this.signed)
                {
                    MessageBox.Show("Connection error");
                }
                return false;
            }
        }
        /// <summary>
        /// Moves the item to the trash rather than deleting it, by updating its metadata with
        /// Trashed set, and sends its name and type unchanged. An item that is not a GoogleItem
        /// fails the cast and is reported like any other error.
        /// </summary>
        public override bool Delete(CloudItem Ifile)
        {
            try
            {
                GoogleItem file = (GoogleItem)Ifile;
                // File's metadata.
                Google.Apis.Drive.v3.Data.File body = new Google.Apis.Drive.v3.Data.File();
                body.Name = file.Name;
                body.MimeType = file.MimeType; ;
                body.Trashed = true;
                driveService.Files.Update(body, file.Id).Execute();
            }
            catch
            {
                MessageBox.Show("An error occured");
                return false;
            }
            MessageBox.Show("Done!");
            return true;
        }

        /// <summary>
        /// A single List call returns one page of up to 1000 items that are not in the trash, and
        /// bb is replaced with them. The tree starts from the items whose first parent is the id of
        /// Drive's root folder, fetched through the root alias. A failure shows a message and
        /// returns null, not an empty list.
        /// </summary>
        public override List<TreeViewItem> getFileTree()
        {
            List<Google.Apis.Drive.v3.Data.File> listFiles = new List<Google.Apis.Drive.v3.Data.File>();
            List<TreeViewItem> treeItems = new List<TreeViewItem>();
            try
            {
                // Define parameters of request.
                var requ = driveService.Files.List();
                requ.PageSize = 1000;
                requ.Fields = "nextPageToken, files(mimeType, name, parents, size, modifiedTime, id, version)";
                requ.Q = "(trashed = false)";
                // List files.
                IList<Google.Apis.Drive.v3.Data.File> files = requ.Execute().Files;
                // bb is cleared only after the request has succeeded, so a failed listing leaves
                // the previous items in place.
                bb.Clear();
                foreach (var item in files)
                {
                    GoogleItem Gitem = new GoogleItem();
                    Gitem.Id = item.Id;
                    Gitem.Name = item.Name;
                    Gitem.MimeType = item.MimeType;
                    // Only the first parent is kept. An item with no parents gets a null parent.
                    Gitem.parent = (item.Parents != null && item.Parents.Count > 0) ? item.Parents[0] : null;
                    // Sizes above int.MaxValue are capped at int.MaxValue. Null sizes, such as
                    // folders, become 0.
                    Gitem.size = (item.Size.HasValue && item.Size.Value > int.MaxValue) ? int.MaxValue : Convert.ToInt32(item.Size);
                    // The extension, such as ".pdf", is kept for the duplicate check in Upload.
                    Gitem.type = System.IO.Path.GetExtension(item.Name);
                    bb.Add(Gitem);
                }
                Google.Apis.Drive.v3.Data.File root = (Google.Apis.Drive.v3.Data.File)driveService.Files.Get("root").Execute();
                return this.MakingTheTree(root.Id);
            }
            catch (Exception e)
            {
                MessageBox.Show("Couldn't load the files");
                return null;
            }
        }
        public async override Task<bool> Download(ICloudItem Ifile, String destFolder)
        {
            if (Ifile != null)
            {
                try
                {
                    // Captured on the calling thread, so that progress callbacks from the
                    // downloader can reach the progress bar through it.
                    Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
                    GoogleItem file = (GoogleItem)Ifile;
                    // Names that are empty, "." or "..", or that hold characters invalid in a file
                    // name, path separators included, are refused, so the name adds no directory
                    // parts to the target path.
                    if (!IsPlainFileName(file.Name))
                    {
                        return false;
                    }
                    // destFolder is joined by plain concatenation, so it must end with a
                    // separator. A local file with the same name and the listed size counts as
                    // already downloaded, and answering No returns true without downloading.
                    if (System.IO.File.Exists(destFolder + file.Name) && file.size == new System.IO.FileInfo(destFolder + file.Name).Length)
                    {
                        var result = MessageBox.Show("You have already downloaded this file. Do you wanna download it again?", "File Download", MessageBoxButton.YesNo);
                        switch (result)
                        {
                            case MessageBoxResult.Yes:
                                break;
                            case MessageBoxResult.No:
                                return true;
                        }
                    }
                    var request = driveService.Files.Get(file.Id);
                    // The whole file is held in memory and written to disk only after the download
                    // completes, so a cancelled or failed transfer leaves no partial file.
                    var stream = new System.IO.MemoryStream();
                    var cancelTokenSource = new CancellationTokenSource();
                    var progbar = new WPFLibrary.Dialogs.ICloudDialogs.ProgressBar("Downloading...", cancelTokenSource);
                    request.MediaDownloader.ProgressChanged +=
                    (IDownloadProgress progress) =>
                    {
                        switch (progress.Status)
                        {
                            case DownloadStatus.Downloading:
                                {
                                    // Percent is computed as bytes*100/size in integer math, for
                                    // example 512 of 2048 bytes gives 25; an empty file stays at 0.
                                    dispatcher.BeginInvoke(new Action(() => { progbar.UpdateProgressBar(file.size > 0 ? (progress.BytesDownloaded * 100) / file.size : 0, "Downloading..."); }));
                                    break;
                                }
                            case DownloadStatus.Completed:
                                {
                                    dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        progbar.UpdateProgressBar(100, "Done!");
                                        progbar.Close();
                                        MessageBox.Show("Download completed!");
                                        // The file is recorded on the UI thread, only once the
                                        // download has completed.
                                        defaultItem = file;

                                    }));
                                    break;
                                }
                            case DownloadStatus.Failed:
                                {
                                    dispatcher.BeginInvoke(new Action(() => {
                                        progbar.Close();
                                    }));
                                    MessageBox.Show("File failed to download!!!", "Download Message", MessageBoxButton.OK, MessageBoxImage.Hand);
                                    break;
                                }
                        }
                    };
                    progbar.Show();
                    var downloadProgress = await request.DownloadAsync(stream, cancelTokenSource.Token);
                    if (downloadProgress.Status != DownloadStatus.Completed)
                    {
                        return false;
                    }
                    string fileType = System.IO.Path.GetExtension(file.Name);
                    // The extension is cut from the name to leave room for a numeric suffix; for
                    // example, "report.txt" gives "report" and ".txt".
                    string filename = string.IsNullOrEmpty(fileType) ? file.Name : file.Name.Replace(fileType, "");
                    bool NeedEd = true;
                    int i = 1;
                    // Finds a free name. If report.txt exists, i=1 removes "(0)" and tries
                    // report(1).txt; if that exists too, i=2 removes "(1)" and tries
                    // report(2).txt, and so on until no file has the name.
                    while (NeedEd)
                    {
                        if (System.IO.File.Exists(destFolder + filename + fileType))
                        {
                            string previousSuffix = "(" + (i - 1) + ")";
                            filename = filename.Replace(previousSuffix, "");
                            filename = String.Format("{0}({1})", filename, i);
                            ++i;
                        }
                        else
                        {
                            NeedEd = false;
                        }
                    }
                    // FileMode.Create would overwrite an existing file, but the loop above has
                    // already picked a name that doesn't exist.
                    using (var fileStream = new System.IO.FileStream(destFolder + filename + fileType, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        stream.WriteTo(fileStream);
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name != "." && name != ".."
                && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }
        /// <summary>
        /// Takes the Content Type value registered for the extension under HKEY_CLASSES_ROOT; with
        /// no key or no such value the result is application/unknown.
        /// </summary>
        private string GetMimeType(string fileName)
        {
            string mimeType = "application/unknown";
            string ext = System.IO.Path.GetExtension(fileName).ToLower();
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);
            if (regKey != null && regKey.GetValue("Content Type") != null)
                mimeType = regKey.GetValue("Content Type").ToString();
            return mimeType;
        }
        /// <summary>
        /// The target folder is the destination itself when it is a folder, or else its parent, so
        /// uploading onto a file puts the new file beside it.
        /// </summary>
        public async override Task<bool> Upload(string source, CloudItem destination)
        {
            Google.Apis.Drive.v3.Data.File body = new Google.Apis.Drive.v3.Data.File();
            body.Name = System.IO.Path.GetFileName(source);
            body.MimeType = GetMimeType(source);
            GoogleItem dest = (GoogleItem)destination;
            List<string> parentlist = new List<string>();
            if (dest.IsFolder())
                parentlist.Add(dest.Id);
            else
                parentlist.Add(dest.parent);
            var cancelTokenSource = new CancellationTokenSource();
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            var progbar = new WPFLibrary.Dialogs.ICloudDialogs.ProgressBar("Uploading...", cancelTokenSource);
            FileInfo f = new FileInfo(source);
            long size = f.Length;
            // An item in the last listing with the same name, parent and extension counts as a
            // clash. Yes replaces that item's content in place through Files.Update, and No
            // returns false without uploading. Only the first clash is considered, because both
            // answers return.
            foreach (GoogleItem item in bb)
            {
                if (body.Name == item.Name & parentlist[0] == item.parent && System.IO.Path.GetExtension(source)==item.type)
                {
                    var result = MessageBox.Show("A file already exists with this name and type. Do you want to overwrite it?", "File upload", MessageBoxButton.YesNo);
                    switch (result)
                    {
                        case MessageBoxResult.Yes:
                            {
                                try
                                {
                                    body.Version = body.Version + 1;
                                    using (var filestream = new FileStream(source, FileMode.Open, FileAccess.Read))
                                    {
                                        var request = driveService.Files.Update(body, item.Id, filestream, GetMimeType(source));
                                        request.ProgressChanged += (IUploadProgress progress) => { UploadProgressChanged(progress, size, progbar, dispatcher); };
                                        progbar.Show();
                                        request.Fields = "id";
                                        // The FileStream has to stay open until UploadAsync
                                        // finishes, which is why the await sits inside the using
                                        // block.
                                        var uploadProgress = await request.UploadAsync(cancelTokenSource.Token);
                                        if (uploadProgress.Status != UploadStatus.Completed)
                                        {
                                            return false;
                                        }
                                    }
                                    return true;
                                }
                                catch (Exception e)
                                {
                                    return false;
                                }}
                        case MessageBoxResult.No:
                        default:
                            return false;
                    }
                }
            }
            try
            {
                // Parents are set only when a new file is created; the update path sends no
                // parents, so an overwritten file keeps its place.
                body.Parents = parentlist;
                using (var filestream = new FileStream(source, FileMode.Open, FileAccess.Read))
                {
                    var request = driveService.Files.Create(body, filestream, GetMimeType(source));
                    request.ProgressChanged += (IUploadProgress progress) => { UploadProgressChanged(progress, size, progbar, dispatcher); };
                    progbar.Show();
                    // Only the new item's id is asked for in the response.
                    request.Fields = "id";
                    var uploadProgress = await request.UploadAsync(cancelTokenSource.Token);
                    if (uploadProgress.Status != UploadStatus.Completed)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {

                return false;
            }
        }
        /// <summary>
        /// Percent uses the local file length, for example 300 of 1200 bytes gives 25; an empty file
        /// stays at 0. This runs off the UI thread, so the progress bar is changed only through the
        /// dispatcher.
        /// </summary>
        private void UploadProgressChanged(IUploadProgress progress, long size, WPFLibrary.Dialogs.ICloudDialogs.ProgressBar progbar, Dispatcher dispatcher)
        {
            switch (progress.Status)
            {
                case UploadStatus.Uploading:
                    // Progress uses the local file length, for example 300 of 1200 bytes gives 25.
                    dispatcher.BeginInvoke(new Action(() => { progbar.UpdateProgressBar(size > 0 ? (progress.BytesSent * 100) / size : 0, "Uploading..."); }));
                    break;
                case UploadStatus.Completed:
                    dispatcher.BeginInvoke(new Action(() => { progbar.Close(); }));

                    MessageBox.Show("Upload complete.");
                    break;
                case UploadStatus.Failed:
                    {
                        dispatcher.BeginInvoke(new Action(() => {
                            progbar.Close();
                        }));
                        MessageBox.Show("File failed to upload!!!", "Upload Message", MessageBoxButton.OK, MessageBoxImage.Hand);
                        break;
                    }
            }
        }

        /// <summary>
        /// Places the folder the same way Upload places a file. A folder with the same name under
        /// the same parent in the last listing counts as a clash, which shows a message and creates
        /// nothing, with no error passed to the caller.
        /// </summary>
        public async override Task CreateFolder(CloudItem dest, string name)
        {
            GoogleItem destination = (GoogleItem)dest;
            List<string> parentlist = new List<string>();
            if (destination.IsFolder())
                parentlist.Add(destination.Id);
            else
                parentlist.Add(destination.parent);
            Google.Apis.Drive.v3.Data.File body = new Google.Apis.Drive.v3.Data.File();
            body.Name = name;
            // Drive creates a folder, not a file, for an item with this MIME type; the same type
            // is compared in the clash check below.
            body.MimeType = "application/vnd.google-apps.folder";
            body.Parents = parentlist;
            foreach (GoogleItem item in bb)
            {
                if (body.Name == item.Name & body.Parents[0] == item.parent && body.MimeType == item.MimeType)
                {
                    MessageBox.Show("A folder already exists with this name!");
                    return;
                }

            }
            var request = driveService.Files.Create(body);
            request.Fields = "id";
            await request.ExecuteAsync();
        }

        /// <summary>
        /// Users created here, and those loaded from or saved to .usr files through this manager,
        /// are GoogleUser instances.
        /// </summary>
        public override ICloudUser createUser()
        {
            return new GoogleUser();
        }

        /// <summary>
        /// This value also names the provider's subfolder under DataFolderRoot and is written as
        /// Provider in default.usr, so it must match the case in getDefaultUser.
        /// </summary>
        public override string getProviderName()
        {
            return "GoogleDrive";
        }
    }
}
