using System.Windows;
using System.Windows.Controls;

namespace WPFLibrary.Dialogs.ICloudDialogs
{
    /// <summary>
    /// Interaction logic for CloudBrowseDialog.xaml: the signed-in drive's files and folders as the shared
    /// manager lists them; Download fetches the selected file into the destination folder.
    /// </summary>
    public partial class CloudBrowseDialog : Window
    {
        private readonly string _destinationFolder;

        public CloudBrowseDialog(string destinationFolder)
        {
            InitializeComponent();
            // The manager joins folder and file name as they are.
            _destinationFolder = destinationFolder.EndsWith("\\") ? destinationFolder : destinationFolder + "\\";
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Title = IManager.manager.getProviderName();
            foreach (TreeViewItem item in IManager.manager.getFileTree())
            {
                FileTree.Items.Add(item);
            }
        }

        private async void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            var item = (FileTree.SelectedItem as TreeViewItem)?.Tag as CloudItem;
            if (item != null && !item.IsFolder())
            {
                await IManager.manager.Download(item, _destinationFolder);
            }
        }
    }
}
