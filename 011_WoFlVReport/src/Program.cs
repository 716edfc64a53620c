using System.Windows.Forms;

namespace WoFlVReport
{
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
