using System.Windows;
using System.Windows.Controls;
using WPFLibrary.EventArguments;


namespace WPFLibrary
{
    /// <summary>
    /// Interaction logic for ColorDialog.xaml
    /// </summary>
    public partial class ColorDialog : Window
    {
        /// <summary>
        /// Window owns no logic of its own; DialogCaller wires a view model as DataContext and
        /// subscribes ChangeFrameContent before showing it.
        /// </summary>
        public ColorDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Changes frame that has been shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">New page</param>
        internal void ChangeFrameContent(object sender, ColorDialogRefreshPageEventArgs e)
        {
            PageFrame.Content = e.PageToShow;
        }

        /// <summary>
        /// Shows warning if value is out of range
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spinner_InputValidationError(object sender, Xceed.Wpf.Toolkit.Core.Input.InputValidationErrorEventArgs e)
        {
            // Raised by any of the six byte spinners when typed text cannot become a byte, so one
            // handler serves them all.
            MessageBox.Show("Value must be between 0 and 255!", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the modal window; DialogCaller reads this value to
            // decide whether a result is returned.
            this.DialogResult = true;
        }
    }
}
