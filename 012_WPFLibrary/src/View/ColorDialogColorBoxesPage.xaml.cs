using System;
using System.Windows;
using System.Windows.Controls;
using WPFLibrary.EventArguments;

namespace WPFLibrary.View
{
    /// <summary>
    /// Interaction logic for ColorDialogColorBoxesPage.xaml
    /// </summary>
    public partial class ColorDialogColorBoxesPage : Page
    {
        /// <summary>
        /// Scroller and slider mirror each other; each handler sets the other control, and WPF
        /// raises ValueChanged only on a real change, which stops the loop.
        /// </summary>
        public ColorDialogColorBoxesPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If scroller has changed its position or its maximum, this is triggered
        /// </summary>
        public event EventHandler<ColorDialogScrollPositionChangedEventArgs> ScrollPositionChanged;

        /// <summary>
        /// Sets scroller's maximum and position
        /// </summary>
        /// <param name="max">Maximum</param>
        /// <param name="pos">Scroller position</param>
        internal void SetScrollMaximumAndPosition(int max, int pos)
        {
            // The scroller stops six short of the maximum, so its top position still leaves a full
            // window of rows; e.g. max 20 gives scroller range 0..14.
            ButtonScroller.Maximum = max - 6;
            ButtonScroller.Value = pos;
        }

        /// <summary>
        /// Sets slider's maximum and position
        /// </summary>
        /// <param name="max">Maximum</param>
        /// <param name="pos">Scroller position</param>
        internal void SetSliderMaximumAndPosition(int max, int pos)
        {
            ColorSlider.Maximum = max;
            // Only the slider maximum changes here, while the position goes to the scroller, whose
            // handler then moves the slider.
            ButtonScroller.Value = pos;
        }

        /// <summary>
        /// Changes slider position if scroller has changed its position
        /// </summary>
        /// <param name="sender">ButtonScroller</param>
        /// <param name="e">New value</param>
        private void ButtonScroller_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            ColorSlider.Value = e.NewValue;
            ScrollPositionChanged?.Invoke(sender, new ColorDialogScrollPositionChangedEventArgs(Convert.ToInt32(e.OldValue), Convert.ToInt32(e.NewValue)));
        }

        /// <summary>
        /// Changes scroller position if slider has changed its position
        /// </summary>
        /// <param name="sender">ColorSlider</param>
        /// <param name="e">New value</param>
        private void ColorSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Clamps to the scroller's reduced range; a slider value of 20 with maximum 20 moves
            // the scroller only to 14.
            ButtonScroller.Value = Math.Min(ColorSlider.Maximum - 6, e.NewValue);
            // Reports the clamped scroller value, not the slider value, so listeners always
            // receive a scrollable position.
            ScrollPositionChanged?.Invoke(sender, new ColorDialogScrollPositionChangedEventArgs(Convert.ToInt32(e.OldValue), Convert.ToInt32(ButtonScroller.Value)));
        }
    }
}
