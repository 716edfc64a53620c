/*
 * Captures the whole virtual desktop, spanning every monitor, into one bitmap and saves it to the
 * given path.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS_2._0.FTPUploader;
using BrileVan;
namespace BrileVan
{
    [Guid("0FC5E753-89D1-4113-814F-67316EF6E257")]
    public class FullScreenshot : IFullScreenshot
    {
        public void GetScreensshotOfAllMonitors(string pathForSaving)
        {
            // Virtual screen bounds can start at negative coordinates. With a 1920-wide monitor to
            // the left of the primary, Left is -1920, and the copy starts there while drawing at
            // bitmap origin 0,0.
            int screen_left = SystemInformation.VirtualScreen.Left;
            int screen_top = SystemInformation.VirtualScreen.Top;
            int screen_width = SystemInformation.VirtualScreen.Width;
            int screen_height = SystemInformation.VirtualScreen.Height;
            // Create a bitmap of the appropriate size to receive the full-screen screenshot.
            Bitmap bitmap = new Bitmap(screen_width, screen_height);
            // Draw the screenshot into our bitmap.
            Graphics.FromImage(bitmap).CopyFromScreen(screen_left, screen_top, 0, 0, bitmap.Size);
            bitmap.Save(pathForSaving);
        }
    }
}
