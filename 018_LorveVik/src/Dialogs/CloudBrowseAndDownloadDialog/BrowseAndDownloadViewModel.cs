/*
 * Sign-in runs in a dispatcher callback that the constructor queues, so it starts only once the
 * creating thread's dispatcher is running, for example while the dialog is shown. It stores the
 * manager in _manager, which DownloadCommand reads, so the command does nothing until that call
 * returns with a manager. Files is filled on that same thread, and only when a user is signed in;
 * otherwise the list stays empty.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Controls;
using System.Windows.Threading;
using WPFLibrary.ViewModel;

namespace WPFLibrary.Dialogs.CloudBrowseAndDownloadDialog.ViewModel
{
    /// <summary>
    /// Signs in once the dialog runs and lists the drive's files; DownloadCommand downloads the selected file
    /// into the download folder, sets SelectedPath to it and raises CloseDialogAndOpenProject.
    /// </summary>
    public class BrowseAndDownloadViewModel
    {
        private CloudManager _manager;

        public BrowseAndDownloadViewModel(int provider, string cloudSettingsPath, string defaultDownloadDir)
        {
            SelectedPath = "";
            DownloadCommand = new DelegateCommand(async (param) =>
            {
                var item = (param as TreeViewItem)?.Tag as CloudItem;
                // Tag holds the CloudItem; a node without one, or a folder, is ignored.
                if (_manager == null || item == null || item.IsFolder())
                {
                    return;
                }
                // The manager is given the folder with a trailing backslash, so C:\Proj becomes
                // C:\Proj\, while a path that already ends in one is kept as it is.
                string folder = defaultDownloadDir.EndsWith("\\") ? defaultDownloadDir : defaultDownloadDir + "\\";
                if (await _manager.Download(item, folder))
                {
                    SelectedPath = Path.Combine(defaultDownloadDir, item.Name);
                    CloseDialogAndOpenProject?.Invoke(this, EventArgs.Empty);
                }
            });
            Dispatcher.CurrentDispatcher.BeginInvoke(new Action(async () =>
            {
                _manager = await CloudProvider.SignIn(provider, cloudSettingsPath);
                if (_manager?.User != null)
                {
                    foreach (TreeViewItem item in _manager.getFileTree())
                    {
                        Files.Add(item);
                    }
                }
            }));
        }

        public ObservableCollection<TreeViewItem> Files { get; } = new ObservableCollection<TreeViewItem>();

        public DelegateCommand DownloadCommand { get; }

        public string SelectedPath { get; private set; }

        public event EventHandler CloseDialogAndOpenProject;
    }
}
