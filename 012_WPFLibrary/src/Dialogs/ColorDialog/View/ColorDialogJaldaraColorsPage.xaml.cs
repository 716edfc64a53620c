using System.Windows.Controls;

namespace WPFLibrary.Dialogs.ColorDialog.View
{
    /// <summary>
    /// Interaction logic for ColorDialogJaldaraColorsPage.xaml: the program's own palette, one button per colour.
    /// </summary>
    public partial class ColorDialogJaldaraColorsPage : Page
    {
        public ColorDialogJaldaraColorsPage()
        {
            InitializeComponent();
        }
    }
}
