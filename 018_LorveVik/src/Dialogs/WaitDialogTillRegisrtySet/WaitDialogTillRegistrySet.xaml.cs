using System;
using System.Windows;

namespace WPFLibrary.Dialogs.WaitDialogTillRegisrtySet.View
{
    /// <summary>
    /// Interaction logic for WaitDialogTillRegistrySet.xaml: shows the host's message until the registry
    /// value is set, or until the user closes it.
    /// </summary>
    public partial class WaitDialogTillRegistrySet : Window
    {
        public WaitDialogTillRegistrySet()
        {
            InitializeComponent();
        }

        public void CloseDialog(object sender, EventArgs e)
        {
            Close();
        }
    }
}
