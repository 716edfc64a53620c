/*
 * Shows a two-button choice whose answer the caller reads from DialogResult. The constructor
 * stores a title and a data folder, the Load handler applies the title and icon and loads each
 * button's picture from that folder, and each click handler closes the form with its own result.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ALS.Updater
{
    public partial class FirstStartDialog : Form
    {
        public FirstStartDialog(string strtitle, string strcommonappdatadir)
        {
            InitializeComponent();

            this._strcommonappdatadir = strcommonappdatadir;
            this._strtitle = strtitle;
        }

        private void FirstStartDialog_Load(object sender, EventArgs e)
        {
            this.Text = _strtitle;
            this.Icon = new System.Drawing.Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("ALS_2._0.Resources.update.ico"), 16, 16);

            // The pictures are looked up under the given folder in DialogPictures\VersionChooser.
            string picturefolder = _strcommonappdatadir;
            picturefolder = Path.Combine(picturefolder, "DialogPictures");
            picturefolder = Path.Combine(picturefolder, "VersionChooser");

            _btnArchitecture.Image = System.Drawing.Image.FromFile(Path.Combine(picturefolder, "version_selection_architect.png"));
            _btnInterior.Image = System.Drawing.Image.FromFile(Path.Combine(picturefolder, "version_selection_interior.png"));
        }

        private void _btnArchitecture_Click(object sender, EventArgs e)
        {
            // Yes stands for _btnArchitecture and No for _btnInterior.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void _btnInterior_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
