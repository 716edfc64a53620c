using System;
using System.Windows;

namespace WPFLibrary.Dialogs.WaitDialog.View
{
    /// <summary>
    /// Interaction logic for WaitDialogForCloudLogin.xaml: waits while the view model signs in.
    /// </summary>
    public partial class WaitDialogForCloudLogin : Window
    {
        public WaitDialogForCloudLogin()
        {
            InitializeComponent();
        }

        public void CloseWindow(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(Close));
        }
    }
}
