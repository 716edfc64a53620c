using System.Windows;
using System.Windows.Controls;
using WPFLibrary.Dialogs.ICloudDialogs;

namespace WPFLibrary.Dialogs.CloudLoginDialog
{
    /// <summary>
    /// Interaction logic for CloudLoginDialog.xaml: the user picks the provider and signs in; the signed-in
    /// user is stored, and kept as the default one when asked. The manager becomes the shared one.
    /// </summary>
    public partial class CloudLoginDialog : Window
    {
        public CloudLoginDialog()
        {
            InitializeComponent();
        }

        private async void SignInButton_Click(object sender, RoutedEventArgs e)
        {
            CloudManager manager;
            switch ((string)((ListBoxItem)Providers.SelectedItem).Tag)
            {
                case "OneDrive":
                    manager = new OneDriveManager();
                    break;
                case "DropBox":
                    manager = new DropBoxManager();
                    break;
                default:
                    manager = new GoogleDriveManager { User = new GoogleUser() };
                    break;
            }
            if (IManager.manager != null)
            {
                manager.DataFolderRoot = IManager.manager.DataFolderRoot;
            }
            IManager.manager = manager;

            if (await manager.SignIn())
            {
                manager.saveUser(manager.User);
                if (KeepSignedIn.IsChecked == true)
                {
                    manager.setDefaultUser();
                }
                Close();
            }
        }
    }
}
