/*
 * Starts the form on an STA thread. The first command-line argument, if given, is passed as the
 * product version; otherwise the built-in default is used.
 */
using System;
using System.IO.Compression;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

namespace UploadProjectCSharp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            string alVersion = "2012";
            if ( args.Length > 0 ) alVersion = args [ 0 ];
            Application.Run( new Form1( alVersion ) );
        }
    }
}
