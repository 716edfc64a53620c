/*
 * Runs the Selnozo exporter's Main on a copy of the sample XML, presses OK in its window, and
 * reads the resulting XLS with NPOI. Export copies the XML because the program deletes its input
 * after exporting, and it requires the completion message. An optional callback changes the
 * building, floor or all-buildings choices before OK is pressed. The tests check rows of the
 * Transfer sheets by column index, so the selection made in the window decides which room and part
 * rows appear.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Selnozo;
using Xunit;

namespace Tests
{
    public class SelnozoTests
    {
        /// <summary>Starts Selnozo as its Main does, lets choose set the window, and presses OK.</summary>
        static HSSFWorkbook Export(System.Action<Form> choose = null)
        {
            string dir = Ui.TempDir();
            string xml = Path.Combine(dir, "export.xml"), xls = Path.Combine(dir, "out.xls");
            // The input is a copy because the program removes it, as asserted below.
            File.Copy(Ui.Data("selnozo.xml"), xml);
            var messages = Ui.Run(() => Ui.Call(typeof(Form1), null, "Main", (object)new[] { xml, xls }), form =>
            {
                // choose runs before OK, so its selections are the ones the export uses.
                choose?.Invoke(form);
                Ui.Control<Button>(form, "buttonOK").PerformClick();
            });
            Assert.Contains(messages, m => m.Contains("ALLBudget-Export Beendet!"));
            Assert.False(File.Exists(xml));
            using (var fs = File.OpenRead(xls)) return new HSSFWorkbook(fs);
        }

        [Fact]
        public void ExportWritesTheSelectedBuildingAndFloor()
        {
            var book = Export();
            // Nine sheets in fixed order: three each of the BW, PI and Oeff kinds.
            Assert.Equal(new[] { "TransferBW1", "TransferBW2", "TransferBW3", "TransferPI1", "TransferPI2", "TransferPI3",
                "TransferOeff1", "TransferOeff2", "TransferOeff3" }, Enumerable.Range(0, book.NumberOfSheets).Select(book.GetSheetName));
            // Skip(1) drops the header row.
            var rooms = Ui.Rows(book, "TransferBW1").Skip(1).ToList();
            // Haus A (Status 1), floor EG (Status 2): the living room and the floor row.
            Assert.Equal("10", rooms[0][0]);
            Assert.Equal("Wohnen", rooms[0][5]);
            Assert.Equal("30", rooms[0][11]);
            Assert.Equal("Wohnen", rooms[0][34]);
            // Only these two rows, so rooms from other buildings and floors are left out.
            Assert.Equal(2, rooms.Count);
            var pi = Ui.Rows(book, "TransferPI1").Skip(1).ToList();
            Assert.Contains(pi, r => r[2] == "Wand" && r[11] == "20" && r[6] == "9.5");
            Assert.Contains(pi, r => r[2] == "Fenster" && r[11] == "30" && r[0] == "10");
            Assert.Contains(pi, r => r[2] == "Türen" && r[11] == "40" && r[20] == "2.1");
            // The row with 21 appears only when all buildings are exported (last test), so its
            // absence shows that the default selection also filters PI rows.
            Assert.DoesNotContain(pi, r => r[11] == "21");
            // Length > 2 guards against short rows before column 2 is read.
            Assert.Contains(Ui.Rows(book, "TransferOeff1"), r => r.Length > 2 && r[2] == "FensterÖffnung");
        }

        [Fact]
        public void ChosenBuildingOffersItsOwnFloors()
        {
            string[] offered = null;
            var book = Export(f =>
            {
                // Choosing the building refills the floor list; reading Items afterwards shows
                // that Haus B offers only UG.
                Ui.Control<ComboBox>(f, "BuildingCB").SelectedItem = "Haus B";
                var floors = Ui.Control<ComboBox>(f, "levelComboBox");
                offered = floors.Items.Cast<string>().ToArray();
                floors.SelectedItem = "UG";
            });
            Assert.Equal(new[] { "UG" }, offered);
            var rooms = Ui.Rows(book, "TransferBW1").Skip(1).ToList();
            Assert.Equal("12", rooms[0][0]);
            Assert.Equal("Laden", rooms[0][5]);
            Assert.Equal(2, rooms.Count);
        }

        [Fact]
        public void AllBuildingsExportsEveryFloorOfEveryBuilding()
        {
            // With all buildings ticked, rooms 10, 11 and 12 all appear, and the PI row with 21
            // that the default selection drops is written.
            var book = Export(f => Ui.Control<CheckBox>(f, "allBuildingCheckBox").Checked = true);
            var ids = Ui.Rows(book, "TransferBW1").Skip(1).Select(r => r[0]).ToList();
            Assert.Contains("10", ids);
            Assert.Contains("11", ids);
            Assert.Contains("12", ids);
            Assert.Contains(Ui.Rows(book, "TransferPI1"), r => r.Length > 11 && r[11] == "21");
        }
    }
}
