/*
 * Reads the target download folder and an optional file name from the command line, runs the
 * browser form, and returns the exit code that the form's callbacks recorded.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace BimAddon
{
    static class Program
    {
        private static int exitCode;
        private static string fileLocation;
        private static string fileName;

        public static string FileLocation
        {
            get { return fileLocation; }
        }

        public static string FileName
        {
            get { return fileName; }
        }

        /// <summary>
        /// Only the first code other than -1 is kept. A download calls ExitApplication(2), then
        /// disposing the form calls ExitApplication(0), and the process still returns 2.
        /// </summary>
        public static void ExitApplication(int ec)
        {
            if (exitCode == -1)
            {
                exitCode = ec;
            }

            Application.Exit();
        }

        [STAThread]
        static int Main()
        {
            exitCode = -1;
            string[] arguments = Environment.GetCommandLineArgs();

            // GetCommandLineArgs includes the executable path at index 0, so two entries mean a
            // folder only and three mean a folder and a file name.
            if (arguments.Length == 2)
            {
                fileLocation = arguments[1];
            }

            if (arguments.Length == 3)
            {
                fileLocation = arguments[1];
                fileName = arguments[2];
            }

            if (arguments.Length == 1)
            {
                return -1;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BrowseForm());
            return exitCode;
        }
    }
}
