using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace WPFLibrary.ViewModel
{
    /// <summary>
    /// Represents color in palette
    /// </summary>
    internal class PaletteButton : INotifyPropertyChanged
    {
        /// <summary>
        /// Only the border thickness raises change notifications, so it is the one property
        /// bindings follow after creation.
        /// </summary>
        private double _borderThickness;

        /// <summary>
        /// Thickness of border
        /// </summary>
        public double BorderThickness
        {
            get { return _borderThickness; }
            set
            {
                // Skipping equal values avoids redundant notifications and redraws when the same
                // thickness is set again.
                if (_borderThickness != value)
                {
                    _borderThickness = value;
                    OnPropertyChanged("BorderThickness");
                }
            }
        }
        /// <summary>
        /// Text written in rectangle
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Color of text
        /// </summary>
        public Color TextColor { get; set; }
        /// <summary>
        /// Color of color in rectangle
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// Command run when this palette entry is clicked, bound from the page.
        /// </summary>
        public DelegateCommand PaletteButtonClickedCommand { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters here pass the name explicitly; CallerMemberName fills it in when they do not.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
