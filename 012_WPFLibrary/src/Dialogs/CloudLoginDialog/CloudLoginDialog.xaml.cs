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
            CloudManager manager = CloudProvider.Create((string)((ListBoxItem)Providers.SelectedItem).Tag);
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
