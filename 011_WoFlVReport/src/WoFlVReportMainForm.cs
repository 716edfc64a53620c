/*
 * Turns room-book data from an external export into a spreadsheet built from a template, with one
 * sheet per flat. When the form is first shown it disables itself, lists the templates and runs
 * ShowIDs.exe, which writes an XML file. That file is imported into mAlData, the floor list is
 * filled and saved settings are restored. On export, each room book on a checked floor goes
 * through OutPutSingleRoom, which finds or creates its flat's sheet and writes area formulas as
 * text. The template sheet is then deleted and the file is saved. mExportDocument and mAlData are
 * shared by all the writing helpers, which only run during btStartExport_Click.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using xlsExport;

namespace WoFlVReport
{
    public partial class WoFlVReportMainForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Created anew from the selected template on each export click. GetRoomSheetRow,
        /// OutPutSingleRoom and SaveExport all write into this one instance.
        /// </summary>
        xlsExport.xls mExportDocument;
        /// <summary>
        /// Name of the template sheet that holds the placeholders such as [ROOMNAME]. It is copied
        /// for each flat, its rows and columns are used to place cells on every copy, and it is
        /// deleted before saving.
        /// </summary>
        string mTemplateSheetName = "_Template_";
        List<int> mRoomRowsPerSheet;
        /// <summary>
        /// Holds the imported floors, room books and area pieces. ImportALData replaces the
        /// instance the constructor creates.
        /// </summary>
        JaldaRaDB.JaldaRaData mAlData;
        /// <summary>
        /// Path of the settings XML. It is set in the Shown handler only after the import succeeds,
        /// and both SaveData and ReadData rely on it.
        /// </summary>
        string mSaveFileName;
        /// <summary>
        /// Overwritten first by the constructor argument and then by the version read during
        /// import. The last value ends up in the window title and the settings path.
        /// </summary>
        String mALVersionString = "2011";


        /// <summary>
        /// Tolerance for comparing summed areas in OutPutSingleRoom. Sums whose absolute difference
        /// is 1 or less count as equal, and then the exclusion term is left out.
        /// </summary>
        const double resolution = 1;
        
        /// <summary>
        /// The alVersion argument only sets the starting value, because ImportALData later sets
        /// mALVersionString from the imported project data.
        /// </summary>
        public WoFlVReportMainForm(String alVersion)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.PRISATRO_JaldaRa;
            mALVersionString = alVersion;
            mRoomRowsPerSheet = new List<int>();
            mAlData = new JaldaRaDB.JaldaRaData();
        }

        /// <summary>
        /// Settings are saved before anything else, so they persist even when the template fails to
        /// load or no room qualifies.
        /// </summary>
        private void btStartExport_Click(object sender, EventArgs e)
        {
            //Einstellungen speichern 
            SaveData();

            lStatus.Text = "Schreibe Excel Datei";

            pbExport.Value = 0;
            // The maximum is the count of all room books, because the loop below increments the
            // bar for every row, not just for exported ones.
            pbExport.Maximum = mAlData.ALDataSet.RoomBooks.Count;
            // Tag holds the full template path set in FillTemplateBox. FillTemplateBox preselects
            // the default entry, so SelectedItem is set.
            mExportDocument = new xls(((ListItem)cbTemplate.SelectedItem).Tag.ToString());
            if (!mExportDocument.TemplateIsLoaded)
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Fehler beim Einlesen der Vorlage!\n\nEvtl. ist die Datei geöffnet.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lStatus.Text = "Fehler in Vorlage!";
                return;
            }

            //Eigenschaften setzen
            mExportDocument.DocumentInfoAuthor = "PRISATRO";
            mExportDocument.DocumentInfoCompany = "PRISATRO";
            mExportDocument.DocumentInfoSubject = "WoFlV";
            mExportDocument.DocumentInfoTitle = "WoFlV Export";

            // Counts the rooms passed to OutPutSingleRoom. If it stays zero, the method warns and
            // returns before the template sheet is deleted, so nothing is saved.
            int dataRowsAdded = 0;

            //Exportieren
            foreach (JaldaRaDB.JaldaRaDataSet.RoomBooksRow roomRow in mAlData.ALDataSet.RoomBooks)
            {
                // The floor level is compared as a string with the Tag of the checked list items,
                // which holds the same Level value.
                int flvl = roomRow.GeneralDataRow.FloorsRow.Level;
                if (FloorIsCheckedForOutput(flvl.ToString()))
                {
                    // Only rows with RoomType 1, 2 or 8 reach OutPutSingleRoom. That method may
                    // still skip a row depending on its Kind and the non-living check box.
                    if (roomRow.RoomType == 1 || roomRow.RoomType == 2 || roomRow.RoomType == 8)
                    {
                        OutPutSingleRoom(roomRow);
                        dataRowsAdded++;
                    }
                }
                pbExport.Value++;
                // The loop runs on the UI thread, so Refresh repaints the progress bar after each
                // row.
                this.Refresh();
            }

            if (dataRowsAdded ==0)
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Keine in der WoflV berücksichtigten Räume gefunden", "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Vorlageseite löschen
            mExportDocument.DeleteSheet(mTemplateSheetName);

            // The bar is reset before the save dialog opens. A successful save exits the whole
            // application, not just this form.
            pbExport.Value = 0;
            lStatus.Text = "Fertig";

            //Exportdatei speichern.
            //ggfs anzeigen lassen
            if (SaveExport())
                Application.Exit();
            else
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Datei konnte nicht gespeichert werden.\nEventuell ist diese geöffnet", "Fehler beim Speichern", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs ShowIDs.exe with -x, a new temp file name and "ROOMBOOK LAYER", then waits for that
        /// file to appear. It polls up to 500 times at 100 ms, about 50 seconds, and then offers
        /// one manual retry. The file is imported into a fresh mAlData, the version string is taken
        /// from the project name, and the temp file is deleted.
        /// </summary>
        private void ImportALData()
        {
            pbExport.Style = ProgressBarStyle.Marquee;
            pbExport.MarqueeAnimationSpeed = 30;
            // The random name does not exist yet. Its appearance is the only signal that the
            // external tool has written its output.
            string tmpFile = Path.GetTempPath() + Path.GetRandomFileName();
            // The tool is looked up in the 32-bit system folder. If it is missing, the application
            // exits.
            string ShowIDs = Path.GetFullPath(Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "ShowIDs.exe"));
            if (!System.IO.File.Exists(ShowIDs))
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Fehler bei der Installation.\nBitte installieren Sie JaldaRa.XP erneut.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pbExport.Style = ProgressBarStyle.Continuous;
                Application.Exit();
                return;
            }

            // Produces, for example, -x "<temp>\abc.xyz" "ROOMBOOK LAYER", with both values in
            // quotes because paths may contain spaces.
            String command = String.Format("-x \"{0}\" \"{1}\"", tmpFile, "ROOMBOOK LAYER");

            FileSystemWatcher w = new FileSystemWatcher(Path.GetDirectoryName(tmpFile), Path.GetFileName(tmpFile));

            
            // UseShellExecute false with CreateNoWindow runs the tool without a console window, in
            // the temp folder.
            ProcessStartInfo si = new ProcessStartInfo { FileName = ShowIDs, Arguments = command, CreateNoWindow = true, WorkingDirectory = Path.GetTempPath(), UseShellExecute = false };
            // The process is not waited on. Completion is detected only by polling for the output
            // file.
            Process.Start(si);

            int n;
            // The UI thread sleeps here, so Refresh repaints the form between sleeps.
            for (n = 0; !File.Exists(tmpFile) && n < 500; n++)
            {
                System.Threading.Thread.Sleep(100);
                this.Refresh();
            }

            
            // A fixed half-second pause runs after polling ends, before the file is checked and
            // read.
            System.Threading.Thread.Sleep(500);

            if (!File.Exists(tmpFile))
            {
                // Clicking OK checks for the file only once more. If it is still missing, the
                // application exits just as it does on Cancel.
                DialogResult dlgRes = ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("JaldaRa.XP Exportdatei nicht gefunden!\nBitte warten Sie bis der JaldaRa XML Export abgeschlossen ist und klicken anschließend auf 'OK',\noder wählen Sie 'Abbrechen' um den Export zu beenden.", "Fehler", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                pbExport.Style = ProgressBarStyle.Continuous;
                if (dlgRes == DialogResult.Cancel || !File.Exists(tmpFile))
                {
                    Application.Exit();
                    return;
                }
            }


            pbExport.Style = ProgressBarStyle.Continuous;

            mAlData = new JaldaRaDB.JaldaRaData();
            mAlData.ProgressEvent += new JaldaRaDB.ProgressEventHandler(mAlData_ProgressEvent);
            // Only floors and room books are requested from the import, which is all that the
            // floor list and OutPutSingleRoom read.
            List<JaldaRaDB.JaldaRaData.PrimitiveTypes> pTypes = new List<JaldaRaDB.JaldaRaData.PrimitiveTypes>();
            pTypes.Add(JaldaRaDB.JaldaRaData.PrimitiveTypes.ptFloors);
            pTypes.Add(JaldaRaDB.JaldaRaData.PrimitiveTypes.ptRoomBook);
            try
            {
                mAlData.ImportFromJaldaRaXMLExportFile(tmpFile, pTypes);
            }
            catch (Exception ex)
            {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Fehler beim einlesen der JaldaRa.XP Exportdatei:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pbExport.Style = ProgressBarStyle.Continuous;
                Application.Exit();
            }

            //Versionsnummer ermitteln
            String version = mAlData.ALDataSet.Project[0].ProductName.ToLower().Replace("jaldara.xp ", "");
            
            // After lowercasing and removing the product prefix, the first four characters are
            // kept, so a remainder of "2014 sp1" gives "2014". A remainder shorter than four
            // characters throws, and the Shown handler's catch reports it in the status label.
            mALVersionString = version.Substring(0, 4);

            // The version is appended to the designer title, for example "WoFlV Excel Export - ...
            // 2014".
            this.Text = this.Text + " - JaldaRa.XP " + mALVersionString;

            //delete tmp file
            File.Delete(tmpFile);
        }

        /// <summary>
        /// Joins arguments into one command line that splits back into the same values under the
        /// usual Windows argument rules. Null throws ArgumentNullException, and NUL, LF or CR
        /// throws ArgumentOutOfRangeException. An empty string becomes "", text without whitespace
        /// or quotes is kept as is, and anything else is quoted. For example, a b"c becomes "a
        /// b\"c" and C:\dir x\ becomes "C:\dir x\\".
        /// </summary>
        public static string EscapeArguments(params string[] args)
        {
            var arguments = new StringBuilder();
            var invalidChar = new Regex("[\x00\x0a\x0d]");
            var needsQuotes = new Regex(@"\s|""");
            // Matches a run of backslashes that ends at a quote or at the end of the string. Those
            // backslashes are doubled, and a quote becomes \", so the closing quote added later is
            // not escaped by a trailing backslash.
            var escapeQuotes = new Regex(@"(\\*)(""|$)");
            for (int carg = 0; args != null && carg < args.Length; carg++)
            {
                if (args[carg] == null)
                {
                    throw new ArgumentNullException("args[" + carg + "]");
                }
                if (invalidChar.IsMatch(args[carg]))
                {
                    throw new ArgumentOutOfRangeException("args[" + carg + "]");
                }
                if (args[carg] == String.Empty)
                {
                    arguments.Append("\"\"");
                }
                else if (!needsQuotes.IsMatch(args[carg]))
                {
                    arguments.Append(args[carg]);
                }
                else
                {
                    arguments.Append('"');
                    arguments.Append(escapeQuotes.Replace(args[carg], m =>
                        m.Groups[1].Value + m.Groups[1].Value + (m.Groups[2].Value == "\"" ? "\\\"" : "")
                    ));
                    arguments.Append('"');
                }
                // A single space separates arguments, and none follows the last one.
                if (carg + 1 < args.Length)
                    arguments.Append(' ');
            }
            return arguments.ToString();
        }

        /// <summary>
        /// Returns false only when SaveFile fails. A cancelled dialog also returns true, so the
        /// caller exits in both cases.
        /// </summary>
        private bool SaveExport()
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = ".xls";
            fileDialog.AddExtension = true;
            fileDialog.Filter = "Excel Datei (*.xls)|*.xls";

            // The dialog opens in the project's directory, with the project name as the suggested
            // file name.
            fileDialog.InitialDirectory = mAlData.GetProjectDirectory();
            fileDialog.FileName = mAlData.GetProjectName();
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!mExportDocument.SaveFile(fileDialog.FileName))
                    return false;

                // Mono hands no document on to the desktop: on Unix the desktop's opener takes it.
                if (cbOpenExportFile.Checked)
                    System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                        ? new ProcessStartInfo("xdg-open", "\"" + fileDialog.FileName + "\"") : new ProcessStartInfo(fileDialog.FileName));
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Writes a WoFlV_Export root with Version 1.0 and one Settings element, overwriting any
        /// earlier file and creating its folder if needed. FloorsCheckedStatus stores a level, a 1
        /// or 0, and a "|" for each floor. For example, levels 0 and 1 with only level 0 checked
        /// give "0,1|1,0|".
        /// </summary>
        private void SaveData()
        {
            // Create an XmlDocument object.
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><WoFlV_Export Version=\"1.0\"/>");

            XmlElement setElement = xmlDoc.CreateElement("Settings");
            xmlDoc.DocumentElement.AppendChild(setElement);

            setElement.SetAttribute("OwnerName", tbOwnerName.Text);
            setElement.SetAttribute("OwnerAddress", tbOwnerAddress.Text);
            setElement.SetAttribute("BuildingCity", tbBuidlingCity.Text);
            setElement.SetAttribute("BuildingAddress", tbBuildingAddress.Text);
            // The template is stored by Name, which is "Default" for the built-in template and the
            // full path for the others. ReadData matches on the same property.
            setElement.SetAttribute("Template", ((ListItem)cbTemplate.SelectedItem).Name);
            setElement.SetAttribute("OpenAfterSave", cbOpenExportFile.Checked.ToString());
            setElement.SetAttribute("ExportNonLiving", cbExportNonLiving.Checked.ToString());
            setElement.SetAttribute("GroupNonLivingByType", cbGroupNonLivingByType.Checked.ToString());
            String floorStates = "";
            foreach (ListItem f in clbFloors.Items)
                floorStates += f.Tag.ToString() + "," + (f.Checked ? "1" : "0") + "|";
            setElement.SetAttribute("FloorsCheckedStatus", floorStates);
            if (!Directory.Exists(Path.GetDirectoryName(mSaveFileName)))
                Directory.CreateDirectory(Path.GetDirectoryName(mSaveFileName));
            xmlDoc.Save(mSaveFileName);
        }

        /// <summary>
        /// Restores the form from the settings file. A missing file or an XML parse error leaves
        /// the defaults unchanged. Each attribute is applied only if present, and booleans match
        /// "true" in any case.
        /// </summary>
        private void ReadData()
        {
            //Datei lesen
            if (!System.IO.File.Exists(mSaveFileName))
                return;
            XPathNavigator navi=null;
            try
            {
                XPathDocument xpD = new XPathDocument(mSaveFileName);
                navi = xpD.CreateNavigator();
                navi = navi.SelectSingleNode("WoFlV_Export/Settings");
            }
            catch
            {
                return;
            }
            if (navi.SelectSingleNode("@OwnerName")!=null)
                tbOwnerName.Text = navi.SelectSingleNode("@OwnerName").Value;
            if (navi.SelectSingleNode("@OwnerAddress") != null)
                tbOwnerAddress.Text = navi.SelectSingleNode("@OwnerAddress").Value;
            if (navi.SelectSingleNode("@BuildingCity") != null)
                tbBuidlingCity.Text = navi.SelectSingleNode("@BuildingCity").Value;
            if (navi.SelectSingleNode("@BuildingAddress") != null)
                tbBuildingAddress.Text = navi.SelectSingleNode("@BuildingAddress").Value;
            if (navi.SelectSingleNode("@OpenAfterSave") != null)
                cbOpenExportFile.Checked = navi.SelectSingleNode("@OpenAfterSave").Value.ToLower()=="true";
            if (navi.SelectSingleNode("@ExportNonLiving") != null)
                cbExportNonLiving.Checked = navi.SelectSingleNode("@ExportNonLiving").Value.ToLower() == "true";
            if (navi.SelectSingleNode("@GroupNonLivingByType") != null)
                cbGroupNonLivingByType.Checked = navi.SelectSingleNode("@GroupNonLivingByType").Value.ToLower() == "true";
            try
            {
                // Only "0" entries uncheck a floor, because the Shown handler checks every floor
                // first, so floors not in the file stay checked. The empty piece after the
                // trailing "|" has no comma, so vals[1] throws there. The empty catch swallows it,
                // and every earlier entry has already been applied by then.
                foreach (string fvlStatus in navi.SelectSingleNode("@FloorsCheckedStatus").Value.Split('|'))
                {
                    string[] vals = fvlStatus.Split(',');
                    if (vals[1] == "0")
                    {
                        foreach (ListItem flvItem in clbFloors.Items)
                        {
                            if (flvItem.Tag.ToString() == vals[0])
                                flvItem.Checked = false;
                        }        
                    }

                }
            }
            catch { }
            try
            {
                // If no entry's Name matches, the default template chosen in FillTemplateBox stays
                // selected.
                string templFilename = navi.SelectSingleNode("@Template").Value;
                foreach (ListItem li in cbTemplate.Items)
                {
                    if (li.Name == templFilename)
                    {
                        cbTemplate.SelectedItem = li;
                        break;
                    }    
                }    
            }
            catch { }
        }

        /// <summary>
        /// Mirrors the import's progress in the status strip. Refresh forces a repaint for every
        /// event.
        /// </summary>
        void mAlData_ProgressEvent(object sender, JaldaRaDB.ProgressEventArgs e)
        {
            pbExport.Maximum = e.max;
            pbExport.Value = e.pos;
            lStatus.Text = e.progressText;
            this.Refresh();
        }

        /// <summary>
        /// Picks the target row from Kind. Living rooms go to the flat's own sheet, and other kinds
        /// go to suffixed sheets only when cbExportNonLiving is checked, otherwise the method
        /// returns. For example, flat "Whg 1" with an auxiliary room and grouping on goes to sheet
        /// "Whg_1___Zubehoerraum". Each placeholder column is then filled only where SetActiveCell
        /// accepts it.
        /// </summary>
        private void OutPutSingleRoom(JaldaRaDB.JaldaRaDataSet.RoomBooksRow roomRow)
        {
            int dataRow;
            if (roomRow.Kind == (int)JaldaRaDB.JaldaRaData.RoomBookKind.Living)
                dataRow = GetRoomSheetRow(roomRow.FlatName);
            else if (cbExportNonLiving.Checked)
            {
                if (cbGroupNonLivingByType.Checked)
                {
                    switch (roomRow.Kind)
                    {
                        case (int)JaldaRaDB.JaldaRaData.RoomBookKind.Auxiliary:
                            dataRow = GetRoomSheetRow(roomRow.FlatName + " - Zubehoerraum");
                            break;
                        case (int)JaldaRaDB.JaldaRaData.RoomBookKind.Management:
                            dataRow = GetRoomSheetRow(roomRow.FlatName + " - Wirtschaftsraum");
                            break;
                        case (int)JaldaRaDB.JaldaRaData.RoomBookKind.NonLiving:
                        default:
                            dataRow = GetRoomSheetRow(roomRow.FlatName + " - Kein Wohnraum");
                            break;
                    }
                }
                else
                    dataRow = GetRoomSheetRow(roomRow.FlatName + " - Nichtwohnräume");
            }
            else
                return;
            // The rule is parsed only when it has no comma. "2" gives 2, which halves balcony
            // areas below, while "2,5", unparsable text or any exception leaves 0.
            int stairCntRule = 0;
            try
            {
                String[] stairMultiplicatorVals = roomRow.StairWofivRule.Split(',');
                if (stairMultiplicatorVals.Length == 1)
                    int.TryParse(stairMultiplicatorVals[0], out stairCntRule);
            }
            catch { }

            // fullArea0 sums the net pieces, fullArea9 the first exclusion band and fullArea10 the
            // second. At9 and At10 keep the matching term text for the MINUSAREAS formula.
            double fullArea0 = 0;
            double fullArea9 = 0;
            double fullArea10 = 0;
            String At9 = "";
            String At10 = "";
            String At11 = "";
            double tmpArea = 0;

            // The column is looked up on the template sheet. Every flat sheet is a copy of it, so
            // the same column index applies to all of them.
            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[ROOMNUMBER]")))
            {
                mExportDocument.SetActiveCellWordWrap(true);
                mExportDocument.WriteValueInAvtiveCell(roomRow.RoomNumber);
            }

            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[ROOMNAME]")))
            {
                mExportDocument.SetActiveCellWordWrap(true);
                // Room name and floor name are written on two lines of one wrapped cell.
                mExportDocument.WriteValueInAvtiveCell(roomRow.RoomName + "\n" + roomRow.GeneralDataRow.FloorsRow.Name);
            }

            // Builds a sum text from the net pieces plus the plus, plus-grid, half-balcony and
            // other-plus pieces, with the half-balcony group multiplied by 0,5. For example: "(a x
            // b) + ((c x d)) x 0,5". fullArea0 is only computed in this branch, so it stays 0 when
            // the template has no [PLUSAREAS] column.
            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[PLUSAREAS]")))
            {
                String areaString = "";
                At9 = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atNetto, out fullArea0);

                areaString += (At9);

                String tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atPlus, out tmpArea);
                if (tmpAreaString != "")
                    areaString += (" + "  + tmpAreaString);

                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atPlusGrid, out tmpArea);
                if (tmpAreaString != "")
                    areaString += " + " + tmpAreaString;

                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atHalfBalcony, out tmpArea);
                if (tmpAreaString != "")
                    areaString += " + (" + tmpAreaString + ") x 0,5";

                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atPlusOther, out tmpArea);
                if (tmpAreaString != "")
                    areaString += (" + " + tmpAreaString);

                mExportDocument.WriteValueInAvtiveCell(areaString);
            }

            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[MINUSAREAS]")))
            {
                String areaString = "";

                // The grid term comes first with no separator, and every later term adds " + "
                // only when text is already present.
                areaString += GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atGrid, out tmpArea);

                String tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atMinusOther, out tmpArea);
                if (tmpAreaString != "")
                {
                    if (areaString != "")
                        areaString += (" + ");
                    areaString += (tmpAreaString);
                }

                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atNettoExcl, out fullArea9);
                At10 = tmpAreaString;

                // The term is added only when the net sum and the first exclusion sum differ by
                // more than resolution. For example, sums of 20 and 14 differ by 6 and add "(At9 -
                // (At10)) x 1,0".
                if (tmpAreaString != "" && Math.Abs(fullArea0 - fullArea9) > resolution)
                {
                    At10 = tmpAreaString;
                    if (areaString != "")
                        areaString += " + ";
                    areaString += "(" + At9 + " - (" + At10 + ")) x 1,0";
                    
                }

                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atNettoExcl2, out fullArea10);
                // The second exclusion band is compared against the first, and the difference is
                // halved. At10 holds the first exclusion band even when the previous term was not added.
                if (tmpAreaString != "" && Math.Abs(fullArea9 - fullArea10) > resolution)
                {
                    At11 = tmpAreaString;
                    if (areaString != "")
                        areaString += " + ";
                    areaString += "(" + At10 + " - (" + At11 + ")) x 0,5";
                }

                // Balconies count in full unless stairCntRule is 2, in which case they are
                // multiplied by 0,5.
                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atBalcony, out tmpArea);
                if (tmpAreaString != "")
                {
                    At11 = tmpAreaString;
                    if (areaString != "")
                        areaString += " + ";
                    if (stairCntRule!=2)
                        areaString += tmpAreaString;
                    else
                        areaString += "(" + tmpAreaString + ") x 0,5 ";
                }


                // Terrace pieces are always multiplied by 0,5.
                tmpAreaString = GetAllAreas(roomRow.ID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes.atTerrace, out tmpArea);
                if (tmpAreaString != "")
                {
                    At11 = tmpAreaString;
                    if (areaString != "")
                        areaString += " + ";
                    areaString += "(" + tmpAreaString + ") x 0,5 ";
                }
                // A room with no deduction pieces still gets a value in the cell.
                if (areaString == "")
                    areaString = "0,00";
                mExportDocument.WriteValueInAvtiveCell(areaString);
            }

            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[FACTOR]")))
            {
                // AreaFaktor is stored in hundredths, so 75 is written as 0.75.
                mExportDocument.WriteValueInAvtiveCell(roomRow.AreaFaktor / 100d);
            }


            if (mExportDocument.SetActiveCell(dataRow, mExportDocument.GetColByCellValue(mTemplateSheetName, "[WOFLVAREA]")))
            {
                // Scales WoFlArea down by 1,000,000 and applies the factor. For example,
                // 12,000,000 with AreaFaktor 75 gives 12 × 0.75 = 9.
                mExportDocument.WriteValueInAvtiveCell((roomRow.WoFlArea / 1000d / 1000d) * (roomRow.AreaFaktor / 100d));
            }

        }

        /// <summary>
        /// Scans every RoomBookAreas row for this room and area type, joins the matching piece
        /// texts with " + " and adds their raw Area values into fullArea. With no match it returns
        /// "" and 0, which callers use to skip a term.
        /// </summary>
        private String GetAllAreas(int roomID, JaldaRaDB.JaldaRaData.RoomBookAreaTypes aType, out double fullArea)
        {
            String allAreas = "";
            fullArea = 0;
            foreach (JaldaRaDB.JaldaRaDataSet.RoomBookAreasRow areaRow in mAlData.ALDataSet.RoomBookAreas)
            {
                if (areaRow.AreaType == (int)aType && areaRow.RoomBookID == roomID)
                {
                    if (allAreas != "")
                        allAreas += " + ";
                    double singleArea;
                    allAreas += GetSingleArea(areaRow, out singleArea);
                    fullArea += singleArea;
                }
            }

            return allAreas;
        }

        /// <summary>
        /// Turns one area piece into formula text using Value0, Value1 and Value2 divided by 1000
        /// and formatted N2. singleArea is the raw Area, not scaled. For atTriangleReal the text is
        /// Heron's formula with s = (x+y+z)/2. For example, 3, 4 and 5 give s = 6 and sqrt(6·3·2·1)
        /// = 6.
        /// </summary>
        private String GetSingleArea(JaldaRaDB.JaldaRaDataSet.RoomBookAreasRow areaRow, out double singleArea)
        {
            double x = (double)areaRow.Value0 / 1000;
            double y = (double)areaRow.Value1 / 1000;
            double z = (double)areaRow.Value2 / 1000;
            singleArea = (double)areaRow.Area;
            
            switch (areaRow.Type)
            {
                case (int)JaldaRaDB.JaldaRaData.AreaTypes.atRectangle:
                    return String.Format("({0:N2} x {1:N2})", x, y);
                case (int)JaldaRaDB.JaldaRaData.AreaTypes.atTriangle:
                    return String.Format("(0,5 x ({0:N2} x {1:N2}))", x, y);
                case (int)JaldaRaDB.JaldaRaData.AreaTypes.atTriangleReal:
                    double loopVar = (x + y + z) / 2;
                    return String.Format("(Quadratwurzel({3:N2} x ({3:N2} - {0:N2}) x ({3:N2} - {1:N2}) x ({3:N2} - {2:N2})))", x, y, z, loopVar);
                case (int)JaldaRaDB.JaldaRaData.AreaTypes.atAnyAngular:
                    // With a as radius and b as chord, h = a − sqrt(a² − (b/2)²) is the segment
                    // height. The text then has the form ½(a·x − b·(a − h)), the circular-segment
                    // area with Value0 as arc length. For example, a = 2 and b = 2 give h ≈ 0,27.
                    // A chord longer than 2a makes the square root NaN.
                    double a = z;
                    double b = y;
                    y = x;
                    double h = a - Math.Sqrt(a * a - (b / 2 * (b / 2)));
                    return string.Format("(0,5 x ({0:N2} x {2:N2} - {1:N2} x ({0:N2} - {3:N2})))", a, b, y, h);
                default:
                    // Other shapes show only the total, Area scaled down by 1,000,000.
                    return String.Format("({0:N2})", (double)areaRow.Area / 1000 / 1000);
            }

        }

        /// <summary>
        /// The first room of a flat copies the template sheet under the cleaned name, fills its
        /// header placeholders with the unchanged flat name and the form's text boxes, and returns
        /// the [ROOMNAME] row. Later rooms make the sheet active and return InsertRow's result at
        /// that same row index. Flat names that clean to the same text, such as "A 1" and "A-1",
        /// share one sheet.
        /// </summary>
        private int GetRoomSheetRow(String flatName)
        {
            if (mExportDocument.GetSheetIndex(RemoveSpecialCharacters(flatName)) == -1)
            {
                mExportDocument.CopySheet(mTemplateSheetName, RemoveSpecialCharacters(flatName));
                mExportDocument.SetActiveSheet(RemoveSpecialCharacters(flatName));
                if (mExportDocument.SetActiveCellByValue("[FLATNAME]"))
                    mExportDocument.WriteValueInAvtiveCell(flatName);
                if (mExportDocument.SetActiveCellByValue("[BUILDING_CITY]"))
                    mExportDocument.WriteValueInAvtiveCell(tbBuidlingCity.Text);
                if (mExportDocument.SetActiveCellByValue("[BUILDING_ADDRESS]"))
                    mExportDocument.WriteValueInAvtiveCell(tbBuildingAddress.Text);
                if (mExportDocument.SetActiveCellByValue("[OWNER_NAME]"))
                    mExportDocument.WriteValueInAvtiveCell(tbOwnerName.Text);
                if (mExportDocument.SetActiveCellByValue("[OWNER_ADDRESS]"))
                    mExportDocument.WriteValueInAvtiveCell(tbOwnerAddress.Text);

                return mExportDocument.GetRowByCellValue(mTemplateSheetName, "[ROOMNAME]");
            }
            else
            {
                mExportDocument.SetActiveSheet(RemoveSpecialCharacters(flatName));
                return mExportDocument.InsertRow(mExportDocument.GetRowByCellValue(mTemplateSheetName, "[ROOMNAME]"));
            }
        }

        /// <summary>
        /// Keeps ASCII letters, digits, "." and "_" and turns every other character into "_", so
        /// the length never changes. For example, "Geschoß 1" becomes "Gescho__1".
        /// </summary>
        private static string RemoveSpecialCharacters(String str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_')
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append('_');
                }   
            }
            return sb.ToString();
        }

        /// <summary>
        /// Linear search of the checked items. The level matches only if a checked item's Tag
        /// prints the same text.
        /// </summary>
        private bool FloorIsCheckedForOutput(String floorLevel)
        {
            foreach (ListItem item in clbFloors.CheckedItems)
            {
                if (item.Tag.ToString() == floorLevel)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the settings and exits the whole application rather than just closing the form.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            //Einstellungen speichern
            SaveData();
            Application.Exit();
        }

        /// <summary>
        /// The order matters here. Templates are listed before the import, and the settings path is
        /// built only after the import, because it uses mALVersionString and the project name. All
        /// floors are checked before ReadData, so saved unchecked states apply on top. If the
        /// import throws, the method returns with the form still disabled and the error shown in
        /// the status label.
        /// </summary>
        private void WoFlVReportMainForm_Shown(object sender, EventArgs e)
        {
            // The form stays disabled until the import has filled the floor list, so no export can
            // start on an empty data set. Disabled only once shown: a form disabled before it has a
            // window takes no mouse clicks under Mono after it is enabled again.
            this.Enabled = false;

            FillTemplateBox();

            try
            {
                lStatus.Text = "Exportiere Daten...";
                this.Refresh();
                ImportALData();
            }
            catch (Exception ex)
            {
                lStatus.Text = ex.Message;
                return;
            }

            // The path is built from the common application data folder, a folder named with the
            // version, the project name plus "_pro", and User\woflvexportsettings.xml.
            mSaveFileName = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "GalvaRix", "JaldaRaXP" + mALVersionString, "temp",
                mAlData.GetProjectName() + "_pro", "User", "woflvexportsettings.xml");


            clbFloors.Items.Clear();
            
            foreach (JaldaRaDB.JaldaRaDataSet.FloorsRow flvlRow in mAlData.ALDataSet.Floors.Rows)
            {
                ListItem lItem = new ListItem();
                lItem.Name = flvlRow.Name;
                lItem.Tag = flvlRow.Level;
                lItem.Text = flvlRow.Name;
                lItem.Checked = true;
                clbFloors.Items.Add(lItem);
            }

            ReadData();
            pbExport.Value = 0;
            lStatus.Text = "Bereit";
            this.Enabled = true;
        }

        /// <summary>
        /// The first entry is always the built-in template next to the executable, with Name
        /// "Default", and it is preselected. Files matching woflv*.xls in the shared ExcelTemplates
        /// folder follow, each named by its full path. Any error while listing them, such as a
        /// missing folder, leaves only the default entry.
        /// </summary>
        private void FillTemplateBox()
        {
            cbTemplate.Items.Clear();
            String templateFolder = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "GalvaRix", "ExcelTemplates");
            ListItem newItem = new ListItem();
            newItem.Text = "Standard";
            newItem.Name = "Default";
            newItem.Tag = Path.Combine(Application.StartupPath, "WoFlV_Template.xls");
            cbTemplate.Items.Add(newItem);
            cbTemplate.SelectedItem = newItem;

            try
            {
                DirectoryInfo diTemplates = new DirectoryInfo(templateFolder);
                foreach (var fiTemplate in diTemplates.GetFiles("woflv*.xls"))
                {
                    newItem = new ListItem();
                    newItem.Text = Path.GetFileNameWithoutExtension(fiTemplate.FullName);
                    newItem.Tag = fiTemplate.FullName;
                    newItem.Name = fiTemplate.FullName;
                    cbTemplate.Items.Add(newItem) ;
                }
            }
            catch
            {
            }
        }

        
        private void btSelectAllFloors_Click(object sender, EventArgs e)
        {
            foreach (ListItem flvItem in clbFloors.Items)
                flvItem.Checked = true;
        }

        private void btSelectNoFloors_Click(object sender, EventArgs e)
        {
            foreach (ListItem flvItem in clbFloors.Items)
                flvItem.Checked = false;
        }

        private void clbFloors_Resize(object sender, EventArgs e)
        {
            // Keeps the single headerless column 10 pixels narrower than the list as the list
            // resizes.
            columnHeader1.Width = clbFloors.Width-10;
        }

        /// <summary>
        /// Grouping can only be chosen while non-living rooms are exported. The designer starts it
        /// disabled but checked, and setting cbExportNonLiving in ReadData also runs this handler.
        /// </summary>
        private void cbExportNonLiving_CheckedChanged(object sender, EventArgs e)
        {
            cbGroupNonLivingByType.Enabled = cbExportNonLiving.Checked;
        }
    }
}
