using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using WPFLibrary.Model;

namespace WPFLibrary.ViewModel
{
    /// <summary>Shows a table colour (ColorButton.RGB, red in the low byte) as a brush.</summary>
    public class RgbToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new SolidColorBrush(new CALColor((uint)value).ToDotNetColor());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
