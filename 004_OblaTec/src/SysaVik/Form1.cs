/*
 * Main asks for any file path not given on the command line, and the window deserializes the CAD
 * export once, in its constructor, then lists the export's buildings. Each press of the button
 * builds a new Szamitas from the thermal-bridge choice, fills its input from the model, and reads
 * the structure file. It then lets the user edit the input in PreCalculationForm, runs the
 * calculation and shows the result. Only AbortCalculationException is caught; other errors from
 * these steps leave the click handler.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using OblaTec;
using Szamitasok;
using Utils;

namespace SysaVik
{
    /// <summary>
    /// The main window: the CAD export and the structure-and-mechanics file, the building, the thermal
    /// bridges, and the button that runs the pre-calculation and shows its result.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Rating names indexed by szamitas._minosites, from 0 ("A+") to 9 ("I"), so that value
        /// must lie in 0..9.
        /// </summary>
        private static readonly string[] Minositesek = { "A+", "A", "B", "C", "D", "E", "F", "G", "H", "I" };

        private readonly TJaldaRaXP _model;
        private readonly string _structurePath;
        private readonly ComboBox _building = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 150, Top = 70, Width = 300 };
        private readonly ComboBox _hohidak = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 150, Top = 100, Width = 300 };
        private readonly Button _szamitas = new Button { Text = "Számítás", Left = 150, Top = 135, Width = 120 };
        private readonly Label _eredmeny = new Label { Left = 10, Top = 175, Width = 460, Height = 40 };

        /// <summary>
        /// NaN until a calculation finishes. A later aborted run leaves the last result in place.
        /// </summary>
        public double Eredmeny { get; private set; } = double.NaN;

        public Form1(string modelPath, string structurePath)
        {
            Text = "SysaVik – energetikai előszámítás";
            Width = 500;
            Height = 260;
            _structurePath = structurePath;
            _model = ReadModel(modelPath);
            Controls.Add(new Label { Text = "Modell: " + Path.GetFileName(modelPath), Left = 10, Top = 10, Width = 460 });
            Controls.Add(new Label { Text = "Épületszerkezet: " + Path.GetFileName(structurePath), Left = 10, Top = 35, Width = 460 });
            Controls.Add(new Label { Text = "Épület:", Left = 10, Top = 73, Width = 130 });
            Controls.Add(new Label { Text = "Hőhidak:", Left = 10, Top = 103, Width = 130 });
            foreach (TxpBuilding b in _model.Buildings)
                _building.Items.Add(b.Identifier + " " + b.Name);
            if (_building.Items.Count > 0)
                _building.SelectedIndex = 0;
            _hohidak.Items.AddRange(new object[] { "gyengén hőhidas", "közepesen hőhidas", "erősen hőhidas" });
            _hohidak.SelectedIndex = 0;
            _szamitas.Click += (s, e) => Szamol();
            Controls.AddRange(new Control[] { _building, _hohidak, _szamitas, _eredmeny });
        }

        private static TJaldaRaXP ReadModel(string path)
        {
            // With CheckCharacters off, the reader accepts characters outside the XML character
            // range instead of throwing. The root element is matched as JaldaRaXP whatever the
            // type's own mapping says.
            using (XmlReader reader = XmlReader.Create(path, new XmlReaderSettings { CheckCharacters = false }))
                return (TJaldaRaXP)new XmlSerializer(typeof(TJaldaRaXP), new XmlRootAttribute("JaldaRaXP")).Deserialize(reader);
        }

        private void Szamol()
        {
            if (_building.SelectedIndex < 0)
                return;
            // Three arrays of 17 flags, one per thermal-bridge level, and only the array of the
            // chosen level is set to all ones. For example, "közepesen hőhidas" (index 1) gives
            // zeros, ones, zeros.
            int[][] flags = { new int[17], new int[17], new int[17] };
            for (int i = 0; i < 17; i++)
                flags[_hohidak.SelectedIndex][i] = 1;
            Szamitas szamitas = new Szamitas(flags[0], flags[1], flags[2]);
            // A false return ends the click here with no message of this method's own.
            if (!szamitas.FeltoltBekertAdatok(_model, _model.Buildings[_building.SelectedIndex].Identifier))
                return;
            if (!szamitas.ReadStructureMechanicsFile(_structurePath))
            {
                MessageBox.Show(this, "Az épületszerkezeti fájl nem olvasható: " + _structurePath, "Hiba!");
                return;
            }
            // Modal, so the edits made there are in place before Kiszamit runs; the dialog's
            // result is not checked.
            using (PreCalculationForm pre = new PreCalculationForm(szamitas))
                pre.ShowDialog(this);
            try
            {
                Eredmeny = szamitas.Kiszamit(this);
                // The format follows the current culture, and _minosites is read only after
                // Kiszamit has returned.
                _eredmeny.Text = string.Format("Fajlagos hőveszteség: {0:0.0} % – besorolás: {1}", Eredmeny, Minositesek[szamitas._minosites]);
            }
            catch (AbortCalculationException e)
            {
                // An aborted run shows the exception's message in place of the result.
                _eredmeny.Text = e.Message;
            }
        }

        /// <summary>SysaVik.exe [model.xml [structure.xml]]: what is not given is asked for.</summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // A Hungarian program: numbers are shown with a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
            Application.EnableVisualStyles();
            string model = args.Length > 0 ? args[0] : Ask("CAD export (*.xml)|*.xml");
            string structure = args.Length > 1 ? args[1] : Ask("Épületszerkezet (*.xml)|*.xml");
            // Both dialogs are shown before this check, and cancelling either one ends the program
            // without a window.
            if (model == null || structure == null)
                return;
            Application.Run(new Form1(model, structure));
        }

        private static string Ask(string filter)
        {
            // Null when the dialog is cancelled or closed.
            using (OpenFileDialog d = new OpenFileDialog { Filter = filter })
                return d.ShowDialog() == DialogResult.OK ? d.FileName : null;
        }
    }
}
