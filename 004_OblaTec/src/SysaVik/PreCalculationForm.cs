/*
 * Lets the user view and edit the inputs of a preliminary calculation on three switchable pages:
 * eight Alapadatok values, twenty-two Lehülő felületek values and twenty U-values. Each page is
 * built at run time into panelCtrl as rows of a caption, a text box and, on the first two pages, a
 * unit label, and its boxes are tracked by row in _listBoxes or _listUvals. When a page is shown,
 * its boxes are filled from the BekertAdatok fields or from _szamitas.Average_U_values. They are
 * written back when that page's radio button loses its check, or when btnCancel is clicked, which
 * saves the visible page and closes the form. A page's save reads its boxes by position, so it has
 * to run before the next page's handler clears the lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Utils;
using Adatbekeres;
using Szamitasok;

namespace SysaVik
{
    public partial class PreCalculationForm : Form
    {

        /// <summary>
        /// Row captions for the Alapadatok page (indices 0–7) and the Lehülő felületek page
        /// (indices 8–29). The 30 entries pair by index with arrMeasures and by row with the field
        /// mappings in the Load and Save methods, so adding or removing a caption shifts every
        /// later row against its unit and its field.
        /// </summary>
        private string[] arrCategories = {
                        "Teljes épületre vonatkozó nettó fűtött szintterület (AN):",
                        "Amennyiben az adott épületet két különálló fűtésrendszerre kívánjuk bontani, abban az esetben az egyik épületrészre vonatkozó nettó fűtött szintterület (AN):",
                        "Fűtött épülettérfogat, fűtött légtérfogat (V):",
                        "Talajjal érintkező padlószint és a talajszint közötti magasságkülönbség, azon padlókra vonatkoztatva, amelyek alatt nincs pince (Z):",
                        "Fűtött pincéhez tartozó talajjal érintkező padlószint és a talajszint közötti magasságkülönbség (Z):",
                        "Fűtött pince átlagos kiemelési magassága a talajszinthez képest (K):",
                        "Fűtött pince falszakasz átlagos magassága (M):",
                        "Talajjal érintkező fűtött pince falszakasz átlagos magassága (M):",
                        "Külső fal külső oldali vagy szerkezeten belüli megszakítatlan hőszigeteléssel",
                        "Külső fal külső oldali vagy szerkezeten belüli megszakítatlan hőszigeteléssel (fűtött pince külső falának talaj feletti felülete)",
                        "Egyéb külső fal hőszigetelés nélkül",
                        "Lapostető", 
                        "Padlásfödém",
                        "Fűtött tetőteret határoló tetőszerkezetek",
                        "Alsó zárófödém árkád felett és teraszfödém fűtött tér felett",
                        "Alsó zárófödém fűtetlen pince felett", 
                        "Homlokzati üvegezett nyílászáró (fa vagy PVC keretszerkezettel)", 
                        "Homlokzati üvegezett nyílászáró (fém keretszerkezettel)", 
                        "Homlokzati üvegezett nyílászáró, ha névleges felülete kisebb, mint 0,5 m2", 
                        "Homlokzati üvegfal (üvegezés, távtartók átlaga)",
                        "Tetőfelülvilágító ",
                        "Tetősík ablak ",
                        "Homlokzati üvegezetlen kapu ",
                        "Homlokzati vagy fűtött és fűtetlen terek közötti ajtó ",
                        "Fűtött és fűtetlen terek közötti fal ",
                        "Szomszédos fűtött épületek közötti fal ",
                        "Talajjal érintkező padló, fűtött pince padlóval együtt",
                        "Fűtött pince külső fal",
                        "Talajjal érintkező padlók csatlakozási élek hossza vagy kerülete, kivéve a fűtött pince padlója:",
                        "Talajjal érintkező falak (0 és 1 m között) csatlakozási élek hossza vagy kerülete, fűtött pincére vonatkozóan:"};

        /// <summary>
        /// Captions for the 20 U-value rows: entry i labels the box that shows
        /// _szamitas.Average_U_values[i]. This page has no unit column.
        /// </summary>
        private string[] UvalCategories = {
                        "Külső fal külső oldali vagy szerkezeten belüli megszakítatlan hőszigeteléssel, kiegészítve a fűtött pince külső falának talaj feletti felületével",
                        "Egyéb külső fal hőszigetelés nélkül",
                        "Lapostető",
                        "Padlásfödém",
                        "Fűtött tetőteret határoló tetőszerkezetek",
                        "Alsó zárófödém árkád felett és teraszfödém fűtött tér felett",
                        "Alsó zárófödém fűtetlen pince felett",
                        "Homlokzati üvegezett nyílászáró (fa vagy PVC keretszerkezettel)",
                        "Homlokzati üvegezett nyílászáró (fém keretszerkezettel)",
                        "Homlokzati üvegezett nyílászáró, ha névleges felülete kisebb, mint 0,5 m2",
                        "Homlokzati üvegfal (üvegezés, távtartók átlaga)",
                        "Tetőfelülvilágító ",
                        "Tetősík ablak ",
                        "Homlokzati üvegezetlen kapu ",
                        "Homlokzati vagy fűtött és fűtetlen terek közötti ajtó ",
                        "Fűtött és fűtetlen terek közötti fal ",
                        "Szomszédos fűtött épületek közötti fal ",
                        "Talajjal érintkező fal 0 és 1 m között (fűtött pince esetén)", 
                        "Talajon fekvő padló, kivéve a fűtött pince padlója",
                        "Talajon fekvő padló a fűtött pince vonatkozóan"};

        /// <summary>
        /// Unit label for each arrCategories entry, by the same index. The first 8 belong to the
        /// Alapadatok rows and the other 22 to the Lehülő felületek rows, which
        /// radioLehulo_CheckedChanged reads as arrMeasures[8 + i].
        /// </summary>
        private string[] arrMeasures = { "m²", "m²", "m³", "m", "m", "m", "m", "m", 
                                         "m²", "m²", "m²",
                                         "m²", "m²", "m²", "m²", "m²",
                                         "m²", "m²", "m²", "m²", "m²",
                                         "m²", "m²", "m²", "m²",
                                         "m²", "m²", "m²",
                                         "m", "m"
                                       };

        /// <summary>
        /// Boxes of whichever of the first two pages is on screen, in row order. The Load and Save
        /// methods address them by position: Alapadatok row i maps to field F(11 + i) and Lehülő
        /// felületek row i to F(21 + i).
        /// </summary>
        private List<TextBox> _listBoxes = new List<TextBox>();
        /// <summary>
        /// Boxes of the U-value page in row order. Every page build empties this list, which lets
        /// radioUval_CheckedChanged tell whether the U-value boxes are still present before saving.
        /// </summary>
        private List<TextBox> _listUvals = new List<TextBox>();

        /// <summary>
        /// Calculation object whose Average_U_values entries 0–19 the U-value page reads and
        /// overwrites by index.
        /// </summary>
        private Szamitas _szamitas;
        public PreCalculationForm(Szamitas szamitas)
        {
            // The designer controls must exist before anything else touches them; the Szamitas is
            // only stored here and first used when the U-value page is shown or saved.
            InitializeComponent();
            _szamitas = szamitas;
        }

        /// <summary>
        /// InitializeComponent checks radioAlap before it attaches that button's CheckedChanged
        /// handler, so the handler never runs at startup. This method therefore builds the
        /// Alapadatok page itself, with the same layout code, and fills it the way LoadAlapData
        /// does.
        /// </summary>
        private void PreCalculationForm_Load(object sender, EventArgs e)
        {
            // The icon is read from an embedded resource of this assembly by its manifest name, so
            // moving or renaming the .ico file changes the name this lookup needs.
            Icon MyIcon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("SysaVik.Resources.enopt.ico"));
            this.Icon = MyIcon;

            // Caps the window at its current size so it cannot be enlarged past the designer
            // layout.
            this.MaximumSize = this.Size;
            // Rows are 25 pixels apart. Row i puts its caption at x 0, its box at x 750 and its
            // unit label just after the box, all at y = i * 25, so row 7 sits at y 175.
            for (int i = 0; i < 8; i++)
            {
                Label MyLabel = new Label();
                MyLabel.Text = arrCategories[i];
                MyLabel.Left = 0;
                MyLabel.Top = i * 25;
                MyLabel.AutoSize = true;
                panelCtrl.Controls.Add(MyLabel);

                TextBox MyTextBox = new TextBox();
                MyTextBox.Left = 750;
                MyTextBox.Top = i * 25;
                panelCtrl.Controls.Add(MyTextBox);
                _listBoxes.Add(MyTextBox);
                
                Label MyLabelMeasure = new Label();
                MyLabelMeasure.Text = arrMeasures[i];
                MyLabelMeasure.Left = 750 + MyTextBox.Width;
                MyLabelMeasure.Top = i * 25;
                MyLabelMeasure.AutoSize = true;
                panelCtrl.Controls.Add(MyLabelMeasure);
            }
            // Rounding to three decimals reaches the stored value too: once the page is saved, the
            // shown text is parsed back. For example, 12.34567 is shown as 12.346 and is stored as
            // 12.346 after the next page switch or button click.
            _listBoxes[0].Text = Math.Round(BekertAdatok.F11, 3).ToString();
            _listBoxes[1].Text = Math.Round(BekertAdatok.F12, 3).ToString();
            _listBoxes[2].Text = Math.Round(BekertAdatok.F13, 3).ToString();
            _listBoxes[3].Text = Math.Round(BekertAdatok.F14, 3).ToString();
            _listBoxes[4].Text = Math.Round(BekertAdatok.F15, 3).ToString();
            _listBoxes[5].Text = Math.Round(BekertAdatok.F16, 3).ToString();
            _listBoxes[6].Text = Math.Round(BekertAdatok.F17, 3).ToString();
            _listBoxes[7].Text = Math.Round(BekertAdatok.F18, 3).ToString();
        }

        private void PreCalculationForm_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs both when radioAlap gains the check and when it loses it. On gain, it clears both
        /// box lists and the panel, then rebuilds and fills the eight Alapadatok rows. On loss, it
        /// saves through _listBoxes[0..7], so it needs this page's boxes still in the list, that
        /// is, it must run before the newly checked button's handler clears it.
        /// </summary>
        private void radioAlap_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAlap.Checked == true)
            {
                // Both lists are emptied together, so no box from the previous page can still be
                // reached by index after the rebuild.
                _listUvals.Clear();
                _listBoxes.Clear();
                panelCtrl.Controls.Clear();
                for (int i = 0; i < 8; i++)
                {
                    Label MyLabel = new Label();
                    MyLabel.Text = arrCategories[i];
                    MyLabel.Left = 0;
                    MyLabel.Top = i * 25;
                    MyLabel.AutoSize = true;
                    panelCtrl.Controls.Add(MyLabel);

                    TextBox MyTextBox = new TextBox();
                    MyTextBox.Left = 750;
                    MyTextBox.Top = i * 25;
                    panelCtrl.Controls.Add(MyTextBox);
                    _listBoxes.Add(MyTextBox);

                    Label MyLabelMeasure = new Label();
                    MyLabelMeasure.Text = arrMeasures[i];
                    MyLabelMeasure.Left = 750 + MyTextBox.Width;
                    MyLabelMeasure.Top = i * 25;
                    MyLabelMeasure.AutoSize = true;
                    panelCtrl.Controls.Add(MyLabelMeasure);
                }
                LoadAlapData();
            }
            else
            {
                SaveAlapData();
            }
        }

        /// <summary>
        /// Same pattern as radioAlap_CheckedChanged, for the 22 Lehülő felületek rows; on loss of
        /// the check it saves through _listBoxes[0..21].
        /// </summary>
        private void radioLehulo_CheckedChanged(object sender, EventArgs e)
        {
            if (radioLehulo.Checked == true)
            {
                _listBoxes.Clear();
                _listUvals.Clear();
                panelCtrl.Controls.Clear();
                // With 22 rows, the last one starts at y 525 (21 × 25), inside panelCtrl's
                // 558-pixel height.
                for (int i = 0; i < 22; i++)
                {
                    Label MyLabel = new Label();
                    // Row i takes caption and unit from offset 8, so box 0 is captioned by entry 8
                    // and box 21 by entry 29, the last entry.
                    MyLabel.Text = arrCategories[8 + i];
                    MyLabel.Left = 0;
                    MyLabel.Top = i * 25;
                    MyLabel.AutoSize = true;
                    panelCtrl.Controls.Add(MyLabel);

                    TextBox MyTextBox = new TextBox();
                    MyTextBox.Left = 750;
                    MyTextBox.Top = i * 25;
                    panelCtrl.Controls.Add(MyTextBox);
                    _listBoxes.Add(MyTextBox);

                    Label MyLabelMeasure = new Label();
                    MyLabelMeasure.Text = arrMeasures[8 + i];
                    MyLabelMeasure.Left = 750 + MyTextBox.Width;
                    MyLabelMeasure.Top = i * 25;
                    MyLabelMeasure.AutoSize = true;
                    panelCtrl.Controls.Add(MyLabelMeasure);
                }
                LoadLehuloData();
            }
            else
            {
                SaveLehuloData();
            }
        }

        /// <summary>
        /// Box i receives field F(21 + i), rounded to three places. For example, box 8 shows F29
        /// under the caption arrCategories[16]. It needs the 22 boxes built by
        /// radioLehulo_CheckedChanged.
        /// </summary>
        private void LoadLehuloData()
        {
            _listBoxes[0].Text = Math.Round(BekertAdatok.F21, 3).ToString();
            _listBoxes[1].Text = Math.Round(BekertAdatok.F22, 3).ToString();
            _listBoxes[2].Text = Math.Round(BekertAdatok.F23, 3).ToString();
            _listBoxes[3].Text = Math.Round(BekertAdatok.F24, 3).ToString();
            _listBoxes[4].Text = Math.Round(BekertAdatok.F25, 3).ToString();
            _listBoxes[5].Text = Math.Round(BekertAdatok.F26, 3).ToString();
            _listBoxes[6].Text = Math.Round(BekertAdatok.F27, 3).ToString();
            _listBoxes[7].Text = Math.Round(BekertAdatok.F28, 3).ToString();
            _listBoxes[8].Text = Math.Round(BekertAdatok.F29, 3).ToString();
            _listBoxes[9].Text = Math.Round(BekertAdatok.F30, 3).ToString();
            _listBoxes[10].Text = Math.Round(BekertAdatok.F31, 3).ToString();
            _listBoxes[11].Text = Math.Round(BekertAdatok.F32, 3).ToString();
            _listBoxes[12].Text = Math.Round(BekertAdatok.F33, 3).ToString();
            _listBoxes[13].Text = Math.Round(BekertAdatok.F34, 3).ToString();
            _listBoxes[14].Text = Math.Round(BekertAdatok.F35, 3).ToString();
            _listBoxes[15].Text = Math.Round(BekertAdatok.F36, 3).ToString();
            _listBoxes[16].Text = Math.Round(BekertAdatok.F37, 3).ToString();
            _listBoxes[17].Text = Math.Round(BekertAdatok.F38, 3).ToString();
            _listBoxes[18].Text = Math.Round(BekertAdatok.F39, 3).ToString();
            _listBoxes[19].Text = Math.Round(BekertAdatok.F40, 3).ToString();
            _listBoxes[20].Text = Math.Round(BekertAdatok.F41, 3).ToString();
            _listBoxes[21].Text = Math.Round(BekertAdatok.F42, 3).ToString();
        }

        /// <summary>
        /// Reverse of LoadLehuloData with the same index mapping: each box's text is converted by
        /// HelperFunctions.MyToDobule and stored in F21 to F42. It expects _listBoxes to hold
        /// exactly the Lehülő felületek boxes.
        /// </summary>
        private void SaveLehuloData()
        {
            BekertAdatok.F21 = HelperFunctions.MyToDobule(_listBoxes[0].Text);
            BekertAdatok.F22 = HelperFunctions.MyToDobule(_listBoxes[1].Text);
            BekertAdatok.F23 = HelperFunctions.MyToDobule(_listBoxes[2].Text);
            BekertAdatok.F24 = HelperFunctions.MyToDobule(_listBoxes[3].Text);
            BekertAdatok.F25 = HelperFunctions.MyToDobule(_listBoxes[4].Text);
            BekertAdatok.F26 = HelperFunctions.MyToDobule(_listBoxes[5].Text);
            BekertAdatok.F27 = HelperFunctions.MyToDobule(_listBoxes[6].Text);
            BekertAdatok.F28 = HelperFunctions.MyToDobule(_listBoxes[7].Text);
            BekertAdatok.F29 = HelperFunctions.MyToDobule(_listBoxes[8].Text);
            BekertAdatok.F30 = HelperFunctions.MyToDobule(_listBoxes[9].Text);
            BekertAdatok.F31 = HelperFunctions.MyToDobule(_listBoxes[10].Text);
            BekertAdatok.F32 = HelperFunctions.MyToDobule(_listBoxes[11].Text);
            BekertAdatok.F33 = HelperFunctions.MyToDobule(_listBoxes[12].Text);
            BekertAdatok.F34 = HelperFunctions.MyToDobule(_listBoxes[13].Text);
            BekertAdatok.F35 = HelperFunctions.MyToDobule(_listBoxes[14].Text);
            BekertAdatok.F36 = HelperFunctions.MyToDobule(_listBoxes[15].Text);
            BekertAdatok.F37 = HelperFunctions.MyToDobule(_listBoxes[16].Text);
            BekertAdatok.F38 = HelperFunctions.MyToDobule(_listBoxes[17].Text);
            BekertAdatok.F39 = HelperFunctions.MyToDobule(_listBoxes[18].Text);
            BekertAdatok.F40 = HelperFunctions.MyToDobule(_listBoxes[19].Text);
            BekertAdatok.F41 = HelperFunctions.MyToDobule(_listBoxes[20].Text);
            BekertAdatok.F42 = HelperFunctions.MyToDobule(_listBoxes[21].Text);
        }

        /// <summary>
        /// Box i gets F(11 + i) for i from 0 to 7, the same mapping PreCalculationForm_Load fills
        /// inline at startup.
        /// </summary>
        private void LoadAlapData()
        {
            _listBoxes[0].Text = Math.Round(BekertAdatok.F11, 3).ToString();
            _listBoxes[1].Text = Math.Round(BekertAdatok.F12, 3).ToString();
            _listBoxes[2].Text = Math.Round(BekertAdatok.F13, 3).ToString();
            _listBoxes[3].Text = Math.Round(BekertAdatok.F14, 3).ToString();
            _listBoxes[4].Text = Math.Round(BekertAdatok.F15, 3).ToString();
            _listBoxes[5].Text = Math.Round(BekertAdatok.F16, 3).ToString();
            _listBoxes[6].Text = Math.Round(BekertAdatok.F17, 3).ToString();
            _listBoxes[7].Text = Math.Round(BekertAdatok.F18, 3).ToString();
        }

        /// <summary>
        /// Writes the eight Alapadatok boxes back to F11 to F18 by position, converting each text
        /// with HelperFunctions.MyToDobule.
        /// </summary>
        private void SaveAlapData()
        {
            BekertAdatok.F11 = HelperFunctions.MyToDobule(_listBoxes[0].Text);
            BekertAdatok.F12 = HelperFunctions.MyToDobule(_listBoxes[1].Text);
            BekertAdatok.F13 = HelperFunctions.MyToDobule(_listBoxes[2].Text);
            BekertAdatok.F14 = HelperFunctions.MyToDobule(_listBoxes[3].Text);
            BekertAdatok.F15 = HelperFunctions.MyToDobule(_listBoxes[4].Text);
            BekertAdatok.F16 = HelperFunctions.MyToDobule(_listBoxes[5].Text);
            BekertAdatok.F17 = HelperFunctions.MyToDobule(_listBoxes[6].Text);
            BekertAdatok.F18 = HelperFunctions.MyToDobule(_listBoxes[7].Text);
        }

        /// <summary>
        /// Fills the 20 U-value boxes index for index from Average_U_values[0..19], so box i sits
        /// beside the UvalCategories[i] caption.
        /// </summary>
        private void LoadUvalData()
        {
            _listUvals[0].Text = Math.Round(_szamitas.Average_U_values[0], 3).ToString();
            _listUvals[1].Text = Math.Round(_szamitas.Average_U_values[1], 3).ToString();
            _listUvals[2].Text = Math.Round(_szamitas.Average_U_values[2], 3).ToString();
            _listUvals[3].Text = Math.Round(_szamitas.Average_U_values[3], 3).ToString();
            _listUvals[4].Text = Math.Round(_szamitas.Average_U_values[4], 3).ToString();
            _listUvals[5].Text = Math.Round(_szamitas.Average_U_values[5], 3).ToString();
            _listUvals[6].Text = Math.Round(_szamitas.Average_U_values[6], 3).ToString();
            _listUvals[7].Text = Math.Round(_szamitas.Average_U_values[7], 3).ToString();
            _listUvals[8].Text = Math.Round(_szamitas.Average_U_values[8], 3).ToString();
            _listUvals[9].Text = Math.Round(_szamitas.Average_U_values[9], 3).ToString();
            _listUvals[10].Text = Math.Round(_szamitas.Average_U_values[10], 3).ToString();
            _listUvals[11].Text = Math.Round(_szamitas.Average_U_values[11], 3).ToString();
            _listUvals[12].Text = Math.Round(_szamitas.Average_U_values[12], 3).ToString();
            _listUvals[13].Text = Math.Round(_szamitas.Average_U_values[13], 3).ToString();
            _listUvals[14].Text = Math.Round(_szamitas.Average_U_values[14], 3).ToString();
            _listUvals[15].Text = Math.Round(_szamitas.Average_U_values[15], 3).ToString();
            _listUvals[16].Text = Math.Round(_szamitas.Average_U_values[16], 3).ToString();
            _listUvals[17].Text = Math.Round(_szamitas.Average_U_values[17], 3).ToString();
            _listUvals[18].Text = Math.Round(_szamitas.Average_U_values[18], 3).ToString();
            _listUvals[19].Text = Math.Round(_szamitas.Average_U_values[19], 3).ToString();
        }

        /// <summary>
        /// Stores each U-value box at the same index of _szamitas.Average_U_values, whatever
        /// HelperFunctions.MyToDobule returns for its text.
        /// </summary>
        private void SaveUvalData()
        {
            _szamitas.Average_U_values[0] = HelperFunctions.MyToDobule(_listUvals[0].Text);
            _szamitas.Average_U_values[1] = HelperFunctions.MyToDobule(_listUvals[1].Text);
            _szamitas.Average_U_values[2] = HelperFunctions.MyToDobule(_listUvals[2].Text);
            _szamitas.Average_U_values[3] = HelperFunctions.MyToDobule(_listUvals[3].Text);
            _szamitas.Average_U_values[4] = HelperFunctions.MyToDobule(_listUvals[4].Text);
            _szamitas.Average_U_values[5] = HelperFunctions.MyToDobule(_listUvals[5].Text);
            _szamitas.Average_U_values[6] = HelperFunctions.MyToDobule(_listUvals[6].Text);
            _szamitas.Average_U_values[7] = HelperFunctions.MyToDobule(_listUvals[7].Text);
            _szamitas.Average_U_values[8] = HelperFunctions.MyToDobule(_listUvals[8].Text);
            _szamitas.Average_U_values[9] = HelperFunctions.MyToDobule(_listUvals[9].Text);
            _szamitas.Average_U_values[10] = HelperFunctions.MyToDobule(_listUvals[10].Text);
            _szamitas.Average_U_values[11] = HelperFunctions.MyToDobule(_listUvals[11].Text);
            _szamitas.Average_U_values[12] = HelperFunctions.MyToDobule(_listUvals[12].Text);
            _szamitas.Average_U_values[13] = HelperFunctions.MyToDobule(_listUvals[13].Text);
            _szamitas.Average_U_values[14] = HelperFunctions.MyToDobule(_listUvals[14].Text);
            _szamitas.Average_U_values[15] = HelperFunctions.MyToDobule(_listUvals[15].Text);
            _szamitas.Average_U_values[16] = HelperFunctions.MyToDobule(_listUvals[16].Text);
            _szamitas.Average_U_values[17] = HelperFunctions.MyToDobule(_listUvals[17].Text);
            _szamitas.Average_U_values[18] = HelperFunctions.MyToDobule(_listUvals[18].Text);
            _szamitas.Average_U_values[19] = HelperFunctions.MyToDobule(_listUvals[19].Text);
        }

        /// <summary>
        /// Saves only the page on screen, because each page left earlier was saved by its radio
        /// button's unchecked handler, then closes the form. The final else treats the U-value page
        /// as current whenever neither of the other two buttons is checked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (radioLehulo.Checked == true)
            {
                SaveLehuloData();
            }
            else if (radioAlap.Checked == true)
            {
                SaveAlapData();
            }
            else
            {
                SaveUvalData();
            }
            this.Close();
        }

        /// <summary>
        /// Builds the 20 U-value rows without unit labels. Their boxes go into _listUvals rather
        /// than _listBoxes, so the Alapadatok and Lehülő felületek save methods never read them.
        /// </summary>
        private void radioUval_CheckedChanged(object sender, EventArgs e)
        {
            if (radioUval.Checked == true)
            {
                _listBoxes.Clear();
                _listUvals.Clear();
                panelCtrl.Controls.Clear();
                for (int i = 0; i < 20; i++)
                {
                    Label MyLabel = new Label();
                    MyLabel.Text = UvalCategories[i];
                    MyLabel.Left = 0;
                    MyLabel.Top = i * 25;
                    MyLabel.AutoSize = true;
                    panelCtrl.Controls.Add(MyLabel);

                    TextBox MyTextBox = new TextBox();
                    MyTextBox.Left = 750;
                    MyTextBox.Top = i * 25;
                    panelCtrl.Controls.Add(MyTextBox);
                    _listUvals.Add(MyTextBox);
                }
                LoadUvalData();
            }
            else if (_listUvals.Count == 20)
            {
                SaveUvalData();
            }
        }
    }
}
