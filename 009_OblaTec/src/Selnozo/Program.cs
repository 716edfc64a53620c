using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Selnozo
{
    public partial class Form1
    {
        /// <summary>
        /// Selnozo.exe export.xml [target.xls]: reads the CAD's XML export and shows the export dialog.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A German program: Fmtn and the values read from the export follow de-DE.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            if (args.Length > 1)
                targetPath = Path.GetDirectoryName(Path.GetFullPath(args[1]));
            ALXMLFile = args.Length > 0 ? args[0] : "";
            if (!ReadALXml(ALXMLFile))
                return;
            Form1 form = new Form1();
            if (args.Length > 1)
                form.pathLabel.Text = bookname = Path.GetFullPath(args[1]);
            Application.EnableVisualStyles();
            Application.Run(form);
        }
    }
}
