#region

using System;
using System.Windows.Forms;

#endregion

namespace Kalipsi
{
    /// <summary>
    /// A standalone launcher that opens the general settings form outside the host.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///   The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Both calls must run before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new tsGeneralSettingsForm());
        }
    }
}
