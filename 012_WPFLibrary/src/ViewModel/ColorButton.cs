using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WPFLibrary.ViewModel
{
    /// <summary>
    /// Rectangle that represents color
    /// </summary>
    internal class ColorButton : INotifyPropertyChanged
    {
        /// <summary>
        /// Rectangle color in RGB format
        /// </summary>
        public uint RGB { get; set; }
        /// <summary>
        /// Color index in AutoCAD Color index format
        /// </summary>
        public int IndexInTable { get; set; }
        /// <summary>
        /// Command triggered when clicked
        /// </summary>
        public DelegateCommand ColorButtonClickedCommand { get; set; }

        /// <summary>
        /// Only RGB, IndexInTable and the command are exposed, all auto-properties that never raise
        /// this event, so bindings read them once.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
