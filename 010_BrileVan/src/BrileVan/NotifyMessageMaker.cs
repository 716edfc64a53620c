/*
 * Shows a notification by passing title, message, delay and mode unchanged to a NotifyIconShower,
 * with a new one created on every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS_2._0.FTPUploader;

namespace BrileVan
{
    [Guid("1850ABCF-8849-4E37-BA10-2EE473C21997")]
    public class NotifyMessageMaker : INotifyMessageMaker  
    {
        public void ShowNotifyMessage(string title, string msg, int delay, int mode)
        {
            new FTPUploader.NotifyIconShower().Show(title, msg, delay, mode);
        }     
    }
}
