using System.Windows.Controls;

namespace WPFLibrary.View
{
    /// <summary>
    /// Interaction logic for ColorDialogCustomColorPage.xaml
    /// </summary>
    public partial class ColorDialogCustomColorPage : Page
    {
        /// <summary>
        /// Hosts the toolkit ColorCanvas for choosing an arbitrary RGB color.
        /// </summary>
        public ColorDialogCustomColorPage()
        {
            InitializeComponent();
        }
    }
}
