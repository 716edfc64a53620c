using System;

namespace WPFLibrary.EventArguments
{
    /// <summary>
    ///  Pozícióváltás EventArgs
    /// </summary>
    public class ColorDialogScrollPositionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Első pozició
        /// </summary>
        /// <param name="oldP"></param>
        /// <param name="newP"></param>
        public ColorDialogScrollPositionChangedEventArgs(int oldP, int newP)
        {
            // Both positions are passed so handlers can compare the previous and new scroll
            // offset.
            this.OldPosition = oldP;
            this.NewPosition = newP;
        }


        /// <summary>
        /// Régi pozíció
        /// </summary>
        public int OldPosition { get; set; }
        
        /// <summary>
        /// Új pozíció
        /// </summary>
        public int NewPosition { get; set; }
    }
}
