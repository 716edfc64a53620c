using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace WPFLibrary.Dialogs
{
    /// <summary>A file or folder of a cloud drive.</summary>
    public interface ICloudItem
    {
        string Id { get; set; }
        string Name { get; set; }
        bool IsFolder();
    }

    /// <summary>A signed-in user of a cloud drive, kept in a .usr file.</summary>
    public interface ICloudUser
    {
        string Id { get; set; }
        string Name { get; set; }
        void load(string filename);
        void save(string filename);
    }

    /// <summary>What each cloud drive provider does.</summary>
    public interface ICloudManager
    {
        ICloudUser User { get; set; }
        Task<bool> SignIn();
        bool SignOut();
        Task<bool> Upload(string source, CloudItem destFolder);
        Task<bool> Download(ICloudItem file, String destFolder);
        Task CreateFolder(CloudItem dest, string name);
        bool Delete(CloudItem file);
        List<ICloudItem> getFiles();
        List<TreeViewItem> getFileTree();
        string getProviderName();
        ICloudUser createUser();
    }

    /// <summary>
    /// Dropbox provider: its items and users are DropBoxItem and DropBoxUser (with the access token); the
    /// drive operations are those of the base class.
    /// </summary>
    public class DropBoxManager : CloudManager
    {
        public DropBoxManager() { this.User = this.createUser(); }

        public override ICloudUser createUser()
        {
            return new DropBoxUser();
        }

        public override string getProviderName()
        {
            return "DropBox";
        }
    }
}

namespace WPFLibrary.Dialogs.ICloudDialogs
{
    /// <summary>The provider manager that the dialogs and the CAD's cloud calls share.</summary>
    public static class IManager
    {
        public static CloudManager manager;
    }
}
