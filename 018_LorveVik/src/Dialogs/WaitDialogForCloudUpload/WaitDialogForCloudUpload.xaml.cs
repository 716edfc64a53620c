using System;
using System.Windows;

namespace WPFLibrary.Dialogs.WaitDialogForCloudUpload.View
{
    /// <summary>
    /// Interaction logic for WaitDialogForCloudUpload.xaml: shown while the view model uploads;
    /// uploadDialogOpened tells the host whether an upload window is open.
    /// </summary>
    public partial class WaitDialogForCloudUpload : Window
    {
        public static bool uploadDialogOpened;

        public WaitDialogForCloudUpload()
        {
            InitializeComponent();
        }

        public void CloseWindow(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(Close));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            uploadDialogOpened = true;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            uploadDialogOpened = false;
        }
    }
}
