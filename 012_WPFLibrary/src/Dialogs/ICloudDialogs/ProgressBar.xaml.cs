using System.Threading;
using System.Windows;

namespace WPFLibrary.Dialogs.ICloudDialogs
{
    /// <summary>
    /// Interaction logic for ProgressBar.xaml: the progress of a cloud transfer in percent; Cancel cancels the
    /// transfer through its token.
    /// </summary>
    public partial class ProgressBar : Window
    {
        private readonly CancellationTokenSource _cancelTokenSource;

        public ProgressBar(string text, CancellationTokenSource cancelTokenSource)
        {
            InitializeComponent();
            _cancelTokenSource = cancelTokenSource;
            Title = text;
            ProgressText.Text = text;
        }

        public void UpdateProgressBar(double percent, string text)
        {
            Progress.Value = percent;
            ProgressText.Text = text;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _cancelTokenSource.Cancel();
            Close();
        }
    }
}
