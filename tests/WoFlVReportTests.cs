/*
 * Exercises the report in two ways: directly, by importing the sample export into JaldaRaData's
 * data set, and end to end, by running the report program's Main with the argument 2013 and
 * operating its main form and save dialog. The constructor points SHOWIDS_EXPORT at the sample,
 * copies the template into the common template folder, and makes the output folder current and on
 * the path. Dispose restores the folder and deletes the template. Exported workbooks are read back
 * with NPOI, and missing sheets are probed with xlsExport.xls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaldaRaDB;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The WoFlV report through its Main: the CAD tool ShowIDs.exe (stand-in) is found in the working folder and
    /// hands on the sample export; the save dialog is answered with a file in a temporary folder.
    /// </summary>
    public class WoFlVReportTests : IDisposable
    {
        /// <summary>
        /// The current directory is captured so that Dispose can restore it after the constructor
        /// changes it.
        /// </summary>
        readonly string _dir = Ui.TempDir(), _cwd = Environment.CurrentDirectory;
        // In this process the program's own folder is the test runner's, so the template is offered from the
        // common template folder, where the program also looks.
        readonly string _template = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "GalvaRix", "ExcelTemplates", "woflv_test.xls");

        public WoFlVReportTests()
        {
            // The path of the sample export is handed on through this variable.
            Environment.SetEnvironmentVariable("SHOWIDS_EXPORT", Ui.Data("woflv.xml"));
            Directory.CreateDirectory(Path.GetDirectoryName(_template));
            // Overwrite is set, so a template left over from an earlier run does not make Copy
            // throw.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WoFlV_Template.xls"), _template, true);
            // The tool is looked for in the working folder, so that folder becomes the output
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Ui.PutOutputOnPath();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _cwd;
            File.Delete(_template);
        }

        /// <summary>Runs the report; ticks the given floors only, sets the options, exports; returns the messages.</summary>
        List<string> Export(string file, string[] floors, bool nonLiving = false)
        {
            // Main is invoked by reflection with the year argument. The callback fills in the main
            // form and treats any other form as the save dialog.
            var m = Ui.Run(() => Ui.Call(System.Reflection.Assembly.Load("WoFlVReport").GetType("WoFlVReport.Program"), null, "Main", (object)new[] { "2013" }), f =>
            {
                // The main form stays disabled while it loads, so events are pumped until it is
                // enabled before the floor list is touched.
                if (f.GetType().Name == "WoFlVReportMainForm")
                {
                    while (!f.Enabled) Application.DoEvents();
                    // Each floor is ticked exactly when its text is in floors, so every floor not
                    // listed is unticked.
                    foreach (ListViewItem floor in Ui.Control<ListView>(f, "clbFloors").Items) floor.Checked = floors.Contains(floor.Text);
                    Ui.Control<CheckBox>(f, "cbExportNonLiving").Checked = nonLiving;
                    Ui.Control<CheckBox>(f, "cbGroupNonLivingByType").Checked = false;
                    Ui.Control<CheckBox>(f, "cbOpenExportFile").Checked = false;
                    Ui.Control<TextBox>(f, "tbOwnerName").Text = "Familie Sonne";
                    var templates = Ui.Control<ComboBox>(f, "cbTemplate");
                    // The combo box holds ListViewItems, and the template is picked by its file
                    // name without extension.
                    templates.SelectedItem = templates.Items.Cast<ListViewItem>().Single(i => i.Text == "woflv_test");
                    Ui.Control<Button>(f, "btStartExport").PerformClick();
                    if (Application.OpenForms.Count > 0) f.Close();
                }
                else Ui.SaveAs(f, file);
            });
            // m holds the messages shown during the run, which the no-room test searches.
            return m;
        }

        [Fact]
        public void ImportFillsTheDataSetFromTheCaptions()
        {
            var data = new JaldaRaData();
            // Only room-book primitives are imported.
            data.ImportFromJaldaRaXMLExportFile(Ui.Data("woflv.xml"), new List<JaldaRaData.PrimitiveTypes> { JaldaRaData.PrimitiveTypes.RoomBook });
            var set = data.ALDataSet;
            Assert.Equal("JaldaRa.XP 2013 Pro", set.Project[0].ProductName);
            Assert.Equal("Haus Sonne", data.GetProjectName());
            Assert.Equal(new[] { "EG", "OG" }, set.Floors.Rows.Cast<JaldaRaDataSet.FloorsRow>().Select(r => r.Name));
            // The room with ID 11 is followed through its general data row to its floor and its
            // layer colour.
            var bad = set.RoomBooks.Rows.Cast<JaldaRaDataSet.RoomBooksRow>().Single(r => r.ID == 11);
            Assert.Equal(new object[] { "Bad", "W1", 2, 1, 50, "OG" },
                new object[] { bad.RoomName, bad.FlatName, bad.RoomType, bad.Kind, bad.AreaFaktor, bad.GeneralDataRow.FloorsRow.Name });
            Assert.Equal(255, bad.GeneralDataRow.LayersRow.ColorsRow.B);
            var areas = set.RoomBookAreas.Rows.Cast<JaldaRaDataSet.RoomBookAreasRow>().Where(a => a.RoomBookID == 10).ToList();
            // Room 10 has two areas in this order, and the first is 1000000.
            Assert.Equal(new[] { (int)JaldaRaData.RoomBookAreaTypes.FreeMinus, (int)JaldaRaData.RoomBookAreaTypes.General }, areas.Select(a => a.AreaType));
            Assert.Equal(1000000.0, areas[0].Area);
            Assert.Single(set.UserParams.Rows);
        }

        [Fact]
        public void ExportWritesASheetPerFlatWithTheAreaFormulas()
        {
            string file = Path.Combine(_dir, "woflv.xls");
            Export(file, new[] { "EG", "OG" }, nonLiving: true);
            using (var fs = File.OpenRead(file))
            {
                var book = new HSSFWorkbook(fs);
                var names = Enumerable.Range(0, book.NumberOfSheets).Select(book.GetSheetName).ToList();
                Assert.Equal(new[] { "W1", "W1___Nichtwohnr_ume" }, names.OrderBy(n => n));
                var rows = Ui.Rows(book, "W1");
                Assert.Equal("W1", rows[0][1]);
                Assert.Equal("Familie Sonne", rows[2][1]);
                var wohnen = rows.Single(r => r.Length > 1 && r[1].StartsWith("Wohnen"));
                // 4 × 5 = 20 minus 1 × 1 gives the 19 in the last column.
                Assert.Equal(new[] { "1", "Wohnen\nEG", "(4,00 x 5,00)", "(1,00 x 1,00)", "1", "19" }, wohnen);
                var bad = rows.Single(r => r.Length > 1 && r[1].StartsWith("Bad"));
                // The bathroom's 3 × 2 = 6 is halved to 3 and then taken at factor 0.5, giving
                // 1.5.
                Assert.Equal(new[] { "(0,5 x (3,00 x 2,00))", "0,00", "0.5", "1.5" }, bad.Skip(2));
                // No area below 1 m, some between 1 and 2 m: that band counts half.
                var keller = Ui.Rows(book, "W1___Nichtwohnr_ume").Single(r => r.Length > 1 && r[1].StartsWith("Keller"));
                // (8 − 6) × 0.5 gives 1 for the band counted at half.
                Assert.Equal("((2,00 x 4,00) - ((2,00 x 3,00))) x 0,5", keller[3]);
            }
            var written = new xlsExport.xls(file);
            // There is no sheet W2, so SetActiveSheet returns xlsErrorIndex and SetActiveCell
            // returns false.
            Assert.Equal(xlsExport.xls.xlsErrorIndex, written.SetActiveSheet("W2"));
            Assert.False(written.SetActiveCell("W2", 0, 0));
        }

        [Fact]
        public void AnUntickedFloorIsLeftOutAndNoRoomMeansNoFile()
        {
            string file = Path.Combine(_dir, "eg.xls");
            // With only EG ticked, the bathroom, which lies on OG, is left out.
            Export(file, new[] { "EG" });
            using (var fs = File.OpenRead(file))
                Assert.DoesNotContain(Ui.Rows(new HSSFWorkbook(fs), "W1"), r => r.Length > 1 && r[1].StartsWith("Bad"));
            string none = Path.Combine(_dir, "none.xls");
            // With no floor ticked, the report shows its message and writes no file.
            var messages = Export(none, new string[0]);
            Assert.Contains(messages, m => m.Contains("Keine in der WoflV berücksichtigten Räume gefunden"));
            Assert.False(File.Exists(none));
        }
    }
}
