/*
 * Provides a provider-independent base for cloud storage managers. It records the signed-in user,
 * stores users as .usr files under DataFolderRoot\<provider>, and remembers one default user in
 * DataFolderRoot\default.usr as a small XML record of provider and user id. SignInProcess reads
 * that record through getDefaultUser, which swaps the shared IManager.manager for a manager of the
 * recorded provider before signing in; without a record it opens the login dialog. Provider
 * operations are virtual and throw NotSupportedException until a subclass overrides them, and
 * MakingTheTree turns the flat item list that subclasses put in bb into nested TreeViewItems by
 * matching parent ids.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows;
using WPFLibrary.Dialogs.ICloudDialogs;
using System.Windows.Media.Imaging;
using WPFLibrary.Dialogs.CloudLoginDialog;
using System.Xml.Linq;
namespace WPFLibrary.Dialogs
{
    public class CloudManager : ICloudManager
    {
        private ICloudUser _user;
        /// <summary>
        /// bb holds the flat item list from the last file listing; MakingTheTree builds the tree
        /// from it, and subclasses search it for name clashes before they create items.
        /// </summary>
        protected List<CloudItem> bb = new List<CloudItem>();
        /// <summary>
        /// GoogleDriveManager sets this to the most recently downloaded file once that download
        /// completes.
        /// </summary>
        public CloudItem defaultItem;
        protected List<ICloudUser> listUsers;

        public ICloudUser User { get => _user; set => _user = value; }

        /// <summary>A user counts as signed in once the sign-in has filled in the name (a new user's Id is made up on reading).</summary>
        public bool IsSignedIn => !string.IsNullOrEmpty(User?.Name);
        private string _dataFolderRoot = "c:\\1\\";
        /// <summary>
        /// The folder of the users' files (the host's local cloud folder); it always ends with a separator.
        /// </summary>
        public string DataFolderRoot { get => _dataFolderRoot; set => _dataFolderRoot = value.EndsWith("\\") ? value : value + "\\"; }

        /// <summary>
        /// Takes every item in bb whose parent equals parentId, builds a header of a 16-pixel icon
        /// and the item name, keeps the item in Tag, and recurses with the item's Id to fill its
        /// children. Each call scans all of bb, so a tree of n items costs about n times n
        /// comparisons. Siblings are ordered with Treesort once their level is built.
        /// </summary>
        protected List<TreeViewItem> MakingTheTree(string parentId)
        {
            List<TreeViewItem> output = new List<TreeViewItem>();
            foreach (CloudItem item in bb)
            {
                if (item.parent == parentId)
                {
                    TreeViewItem newItem = new TreeViewItem();


                    StackPanel panel = new StackPanel();
                    panel.Orientation = Orientation.Horizontal;
                    Image picture = new Image();
                    // Folders and files get different icons, loaded from fixed paths on drive C.
                    if (item.IsFolder())
                    {
                        picture.Source = new BitmapImage(new Uri("C:\\folder.jpg"));
                    }
                    else picture.Source = new BitmapImage(new Uri("C:\\file.png"));
                    picture.Width = 16;
                    picture.Height = 16;
                    Label lbl = new Label();
                    lbl.Content = item.Name;
                    panel.Children.Add(picture);
                    panel.Children.Add(lbl);
                    newItem.Header = panel;
                    newItem.Tag = item;
                    foreach (TreeViewItem a in MakingTheTree(item.Id))
                    {
                        newItem.Items.Add(a);
                    }
                    output.Add(newItem);
                }
            }
            Treesort sorter = new Treesort();
            output.Sort(sorter);
            return output;
        }

        public List<ICloudUser> GetUserList()
        {
            return listUsers;
        }

        /// <summary>
        /// The saved default user is tried first. Any exception on that path, such as an unreadable
        /// record or user file, drops through to the interactive dialog, but a SignIn that returns
        /// false is returned as it is.
        /// </summary>
        public async Task<bool> SignInProcess()
        {
            try
            {
                if (hasDefaultUser())
                {
                    ICloudUser saveduser = getDefaultUser();
                    // getDefaultUser has already replaced IManager.manager with a manager for the
                    // recorded provider, so the user and the sign-in go to that manager, not to
                    // this instance.
                    IManager.manager.User = saveduser;
                    return await IManager.manager.SignIn();
                }
            }
            catch (Exception e) { }
            try
            {
                CloudLoginDialog.CloudLoginDialog dialog = new CloudLoginDialog.CloudLoginDialog();
                // The dialog is modal, and true is returned once it closes, whatever happened
                // inside it.
                dialog.ShowDialog();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads every *.usr file under the current provider's folder and its subfolders;
        /// default.usr sits one level up at DataFolderRoot, so it is not picked up. A folder that
        /// can't be enumerated gives an empty list, and a file whose user can't be created or
        /// loaded is skipped, so on a plain CloudManager, where createUser throws, no user is
        /// added.
        /// </summary>
        public List<ICloudUser> getUsers()
        {
            List<ICloudUser> output = new List<ICloudUser>();
            string dataFolder = getDataFolder();
            IEnumerable<string> files;
            try
            {
                files = Directory.EnumerateFiles(dataFolder, "*.usr", SearchOption.AllDirectories);
            }
            catch
            {
                return output;
            }

            foreach (string currentFile in files)
            {
                try
                {
                    ICloudUser user = createUser();
                    user.load(currentFile);
                    output.Add(user);
                }
                catch (Exception e)
                {
                    continue;
                }
            }
            return output;
        }
        /// <summary>
        /// Each provider operation throws NotSupportedException here; a subclass overrides the ones
        /// it supports.
        /// </summary>
        public virtual bool Delete(CloudItem file)
        {
            throw new NotSupportedException();
        }
        public virtual Task<bool> Download(ICloudItem file, String destFolder)
        {
            throw new NotSupportedException();
        }
        public virtual List<ICloudItem> getFiles()
        {
            throw new NotSupportedException();
        }
        public virtual string getProviderName()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Users are matched by Name. If a saved user already has this name, that saved copy
        /// becomes User and nothing is written; otherwise the user is saved to &lt;data
        /// folder&gt;\&lt;Id&gt;.usr and User is left unchanged.
        /// </summary>
        public void saveUser(ICloudUser user)
        {
            foreach (ICloudUser u in getUsers())
            {
                if (u.Name == user.Name)
                {
                    User = u;
                    return;
                }
            }
            String fileName = getDataFolder() + "\\" + user.Id + ".usr";
            user.save(fileName);
        }

        /// <summary>
        /// The default-user record sits at the root, shared by all providers, not inside a provider
        /// folder.
        /// </summary>
        public string getDefaultUserFileName()
        {
            return DataFolderRoot + "\\default.usr";
        }

        public virtual Task<bool> SignIn()
        {
            throw new NotSupportedException();
        }

        public virtual bool SignOut()
        {
            throw new NotSupportedException();
        }

        public virtual Task<bool> Upload(string source, CloudItem destFolder)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The provider name comes from the shared IManager.manager, not from this instance, so
        /// that manager must be set first. The folder is created if missing and returned without a
        /// trailing separator; for example, a root of "c:\data\" and the provider GoogleDrive give
        /// "c:\data\GoogleDrive".
        /// </summary>
        public string getDataFolder()
        {
            if (!Directory.Exists(this.DataFolderRoot + IManager.manager.getProviderName()))
            {
                Directory.CreateDirectory(this.DataFolderRoot + IManager.manager.getProviderName());
            }
            return this.DataFolderRoot + IManager.manager.getProviderName();
        }

        public virtual ICloudUser createUser()
        {
            throw new NotSupportedException();
        }

        public bool hasDefaultUser()
        {
            return File.Exists(this.getDefaultUserFileName());
        }

        public ICloudUser getDefaultUser()
        {
            // Only the first Cloud element's Provider and UserID are used; with no such element
            // both are null.
            var file = from b in XDocument.Load(this.getDefaultUserFileName()).Descendants("Cloud")
                       select new
                       {
                           Provider = (string)b.Element("Provider"),
                           UserID = (string)b.Element("UserID")
                       };
            string provider = file.Select(x => x.Provider).FirstOrDefault();
            string id = file.Select(x => x.UserID).FirstOrDefault();
            // A known provider name replaces the shared manager with a new one for that provider;
            // any other value, null included, leaves IManager.manager as it was.
            switch (provider)
            {
                case "OneDrive":
                    IManager.manager = new OneDriveManager();
                    break;
                case "DropBox":
                    IManager.manager = new DropBoxManager();
                    break;
                case "GoogleDrive":
                    IManager.manager = new GoogleDriveManager();
                    break;
            }
            // The new manager gets this root so that its paths match. The user is then loaded from
            // <root>\<provider>\<id>.usr through that manager's createUser.
            IManager.manager.DataFolderRoot = DataFolderRoot;
            string fileName = DataFolderRoot + "\\" + provider + "\\" + id + ".usr";
            ICloudUser user = IManager.manager.createUser();
            user.load(fileName);
            return user;
        }

        public void DeleteDefaultUser()
        {
            File.Delete(getDefaultUserFileName());
            return;
        }

        /// <summary>
        /// Writes &lt;Cloud&gt;&lt;Provider/&gt;&lt;UserID/&gt;&lt;/Cloud&gt; for the current User
        /// and creates the root folder if needed. getProviderName and User.Id must work on this
        /// instance; if either throws, as on the base class or with no User, the result is false.
        /// </summary>
        public bool setDefaultUser()
        {
            try
            {
                string path = this.getDefaultUserFileName();
                string prov = this.getProviderName();
                XElement root = new XElement("Cloud",
                new XElement("Provider",prov),
                new XElement("UserID", User.Id));
                XDocument xDoc = new XDocument(root);
                string folder = DataFolderRoot;
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                // The same root that getDefaultUserFileName reads from, so hasDefaultUser finds this file.
                xDoc.Save(folder + "\\default.usr");
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Removing default.usr stops the next SignInProcess from signing in automatically. User
        /// and the shared manager are cleared, so any later call that goes through IManager.manager
        /// needs a new manager first.
        /// </summary>
        public bool SignOutProcess()
        {
            try
            {
                DeleteDefaultUser();
                User = null;
                IManager.manager = null;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public virtual List<TreeViewItem> getFileTree()
        {
            throw new NotSupportedException();
        }

        public virtual Task CreateFolder(CloudItem dest, string name)
        {
            throw new NotSupportedException();
        }
    }
}
