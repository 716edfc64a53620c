using System;
using System.Windows.Controls;

namespace WPFLibrary.EventArguments
{
    /// <summary>
    /// Oldalváltás Event Args
    /// </summary>
    public class ColorDialogRefreshPageEventArgs : EventArgs
    {
        /// <summary>
        /// Megkapja a megjelenítendő oldal referenciáját
        /// </summary>
        /// <param name="page"></param>
        public ColorDialogRefreshPageEventArgs(Page page)
        {
            // The page is handed on as given; null is not checked.
            this.PageToShow = page;
        }
        /// <summary>
        /// Az oldal, melyet meg szeretnénk jeleníteni
        /// </summary>
        public Page PageToShow { get; set; }
    }
}
