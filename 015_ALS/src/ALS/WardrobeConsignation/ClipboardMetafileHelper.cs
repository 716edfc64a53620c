using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ALS.WardrobeConsignation
{
    /// <summary>Puts a metafile on the clipboard as an enhanced metafile, for Excel's Paste.</summary>
    public static class ClipboardMetafileHelper
    {
        private const uint CF_ENHMETAFILE = 14;

        [DllImport("user32.dll")]
        private static extern bool OpenClipboard(IntPtr hWndNewOwner);
        [DllImport("user32.dll")]
        private static extern bool EmptyClipboard();
        [DllImport("user32.dll")]
        private static extern IntPtr SetClipboardData(uint uFormat, IntPtr hMem);
        [DllImport("user32.dll")]
        private static extern bool CloseClipboard();
        [DllImport("gdi32.dll")]
        private static extern IntPtr CopyEnhMetaFile(IntPtr hemfSrc, IntPtr hNULL);
        [DllImport("gdi32.dll")]
        private static extern bool DeleteEnhMetaFile(IntPtr hemf);

        /// <summary>
        /// hWnd owns the clipboard (zero: this task). The clipboard gets a copy, so mf may be disposed after
        /// the paste. Without the Windows clipboard functions (Mono) it goes through the managed clipboard.
        /// </summary>
        public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                Clipboard.SetDataObject(new DataObject(DataFormats.EnhancedMetafile, mf), false);
                return true;
            }

            bool result = false;
            IntPtr hEMF = mf.GetHenhmetafile();
            if (hEMF != IntPtr.Zero)
            {
                IntPtr hEMF2 = CopyEnhMetaFile(hEMF, IntPtr.Zero);
                if (hEMF2 != IntPtr.Zero && OpenClipboard(hWnd))
                {
                    if (EmptyClipboard())
                        result = SetClipboardData(CF_ENHMETAFILE, hEMF2) == hEMF2;
                    CloseClipboard();
                }
                DeleteEnhMetaFile(hEMF);
            }
            return result;
        }
    }
}
