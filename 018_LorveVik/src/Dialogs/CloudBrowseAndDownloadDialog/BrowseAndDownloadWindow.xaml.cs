using System;
using System.Windows;

namespace WPFLibrary.Dialogs.CloudBrowseAndDownloadDialog.View
{
    /// <summary>
    /// Interaction logic for BrowseAndDownloadWindow.xaml: the drive's files; Download fetches the selected one.
    /// </summary>
    public partial class BrowseAndDownloadWindow : Window
    {
        public BrowseAndDownloadWindow()
        {
            InitializeComponent();
        }

        public void CloseDialogAndOpenProFile(object sender, EventArgs e)
        {
            Close();
        }
    }
}
