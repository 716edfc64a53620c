using System;
using System.Drawing;
using System.Windows.Forms;

namespace FTPUploader
{
    /// <summary>
    /// Simple class that shows a balloon at the task tray.
    /// Usage:
    /// new NotifyIconShower().Show("Titel", "Meldung", 10000, 1);
    /// </summary>
    public class NotifyIconShower
    {
        /// <summary>
        /// Zeigt einen Ballon-Tipp im Infobereich an.
        /// </summary>
        /// <param name="title">Titel des Ballons</param>
        /// <param name="msg">Meldungstext</param>
        /// <param name="delay">Anzeigedauer in Millisekunden</param>
        /// <param name="mode">1 = Info, 2 = Warnung, 3 = Fehler</param>
        public void Show(string title, string msg, int delay, int mode)
        {
            // Showing the balloon is best effort; every exception is swallowed.
            try
            {
                NotifyIcon n = new NotifyIcon();
                // A NotifyIcon without an icon does not appear in the tray, so the executable's
                // own icon is used.
                n.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
                ToolTipIcon ballonShowMode = new ToolTipIcon();
                switch (mode)
                {
                    case 1:
                        ballonShowMode = ToolTipIcon.Info; break;
                    case 2:
                        ballonShowMode = ToolTipIcon.Warning; break;
                    case 3:
                        ballonShowMode = ToolTipIcon.Error; break;
                    // Any mode other than 2 or 3 shows the info icon.
                    default:
                        ballonShowMode = ToolTipIcon.Info; break;
                }
                n.BalloonTipIcon = ballonShowMode;
                n.Text = "";
                n.BalloonTipTitle = title;
                n.BalloonTipText = msg;
                // The icon must be visible before ShowBalloonTip, or no balloon appears.
                n.Visible = true;

                
                // Nothing else keeps the icon, so it hides and disposes itself once its balloon
                // closes.
                n.BalloonTipClosed += (sender, e) =>
                {
                    NotifyIcon ni = (NotifyIcon)sender;
                    ni.Visible = false;
                    ni.Dispose();
                };
                n.ShowBalloonTip(delay);
            }
            catch (Exception)
            {
                
             
            }
             



        }
    }
}
