using System.Windows.Forms;

namespace WoFlVReport
{
    static class Program
    {
        /// <summary>WoFlVReport.exe [version]: the version is the CAD's, default "2011".</summary>
        [System.STAThread]
        static void Main(string[] args)
        {
            // A German program: the area formulas mix fixed "0,5" texts with numbers in the current culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WoFlVReportMainForm(args.Length > 0 ? args[0] : "2011"));
        }
    }

    /// <summary>
    /// List entry whose plain-text form is its own caption.
    /// </summary>
    public class ListItem : System.Windows.Forms.ListViewItem
    {
        /// <summary>
        /// Combo boxes show ToString(), so this displays Text.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
