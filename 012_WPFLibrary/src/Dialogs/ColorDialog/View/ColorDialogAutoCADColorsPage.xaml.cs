using System.Windows.Controls;

namespace WPFLibrary.Dialogs.ColorDialog.View
{
    /// <summary>
    /// Interaction logic for ColorDialogAutoCADColorsPage.xaml: the AutoCAD index colours, general and special.
    /// </summary>
    public partial class ColorDialogAutoCADColorsPage : Page
    {
        public ColorDialogAutoCADColorsPage()
        {
            InitializeComponent();
        }
    }
}
