// Stand-in for the Xceed WPF toolkit, which no registry serves here: ByteUpDown (a text box for a byte that
// reports text that is no byte) and ColorCanvas (a colour chosen by its R, G, B, with a change event), under
// the toolkit's XAML namespace. WPF itself runs only on Windows.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit.Core.Input
{
    public class InputValidationErrorEventArgs : EventArgs
    {
        public InputValidationErrorEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
    }
}

namespace Xceed.Wpf.Toolkit
{
    using Xceed.Wpf.Toolkit.Core.Input;

    /// <summary>A text box for a value 0..255; text that is no byte raises InputValidationError and is undone.</summary>
    public class ByteUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(byte?), typeof(ByteUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ByteUpDown)d).Text = Convert.ToString(e.NewValue)));

        public byte? Value
        {
            get => (byte?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public event EventHandler<InputValidationErrorEventArgs> InputValidationError;

        /// <summary>
        /// Text becomes Value only when focus leaves. The toolkit's ByteUpDown also has spinner
        /// buttons and arrow-key steps, which this plain TextBox lacks.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (byte.TryParse(Text, out byte value))
            {
                Value = value;
            }
            else
            {
                InputValidationError?.Invoke(this, new InputValidationErrorEventArgs(new FormatException(Text)));
                Text = Convert.ToString(Value);
            }
        }
    }

    /// <summary>A colour chosen by its R, G and B sliders.</summary>
    public class ColorCanvas : StackPanel
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color?), typeof(ColorCanvas),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent("SelectedColorChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<Color?>), typeof(ColorCanvas));

        private readonly Slider[] _channels = new Slider[3];
        private readonly Border _preview = new Border { Height = 40 };

        public ColorCanvas()
        {
            Children.Add(_preview);
            for (int i = 0; i < 3; i++)
            {
                _channels[i] = new Slider { Minimum = 0, Maximum = 255, IsSnapToTickEnabled = true, TickFrequency = 1 };
                // Colours built here always have alpha 255, because there is no alpha slider. The
                // toolkit's ColorCanvas shows one when UsingAlphaChannel is true.
                _channels[i].ValueChanged += (s, e) => SelectedColor = Color.FromRgb((byte)_channels[0].Value, (byte)_channels[1].Value, (byte)_channels[2].Value);
                Children.Add(_channels[i]);
            }
        }

        public Color? SelectedColor
        {
            get => (Color?)GetValue(SelectedColorProperty);
            set => SetValue(SelectedColorProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<Color?> SelectedColorChanged
        {
            add => AddHandler(SelectedColorChangedEvent, value);
            remove => RemoveHandler(SelectedColorChangedEvent, value);
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var canvas = (ColorCanvas)d;
            Color color = ((Color?)e.NewValue).GetValueOrDefault();
            canvas._preview.Background = new SolidColorBrush(color);
            canvas._channels[0].Value = color.R;
            canvas._channels[1].Value = color.G;
            canvas._channels[2].Value = color.B;
            canvas.RaiseEvent(new RoutedPropertyChangedEventArgs<Color?>((Color?)e.OldValue, (Color?)e.NewValue, SelectedColorChangedEvent));
        }
    }
}
