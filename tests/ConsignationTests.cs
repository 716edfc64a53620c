/*
 * Drives the consignation list writers end to end. Items are built with FillData, and a writer is
 * picked with GeneralConsignator.GetConsignator or created directly. Its Do call runs inside
 * Ui.Run, whose callback answers the save dialog with a path in a per-test temporary folder or
 * closes it. The written workbook is then read back with NPOI and compared row by row via Ui.Rows,
 * along with the number of drawings on a sheet. The cases cover walls, mixed types, tiles,
 * wardrobe XML files, a cancelled save and the mapping from type to writer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using ALS.ObjectConsignation;
using ALS.TilingConsignation;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The consignation lists as the CAD calls them: items filled with FillData, the save dialog answered
    /// with a file in a temporary folder, the workbook (Excel stand-in on NPOI) read back.
    /// </summary>
    public class ConsignationTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so list.xls and the copied pictures of different
        /// tests never collide.
        /// </summary>
        readonly string _dir = Ui.TempDir();
        /// <summary>
        /// Captured at construction so that Dispose can put the thread's culture back after the
        /// lists have run.
        /// </summary>
        readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public void Dispose() => Thread.CurrentThread.CurrentCulture = _culture;

        string Xls => Path.Combine(_dir, "list.xls");

        /// <summary>Runs a list, answering its save dialog (or cancelling it); returns the list's result.</summary>
        int Save(Func<int> list, bool cancel = false)
        {
            // result is assigned inside the lambda handed to Ui.Run and read after Ui.Run returns.
            int result = 0;
            Ui.Run(() => result = list(), f =>
            {
                // Closing the dialog instead of saving models a cancel, for which the list returns
                // -1000 and writes no file.
                if (cancel) f.Close();
                else Ui.SaveAs(f, Xls);
            });
            return result;
        }

        HSSFWorkbook Book()
        {
            // The workbook is built while the file is open, and the using block closes the file
            // once construction returns.
            using (var fs = File.OpenRead(Xls)) return new HSSFWorkbook(fs);
        }

        string Picture()
        {
            // A fresh copy under a unique name is made for each call, because the wall list
            // removes the picture file once it has placed it.
            string path = Path.Combine(_dir, Guid.NewGuid().ToString("N") + ".emf");
            File.Copy(Ui.Data("item.emf"), path);
            return path;
        }

        /// <summary>
        /// Counts the shapes in the sheet's drawing layer. A sheet without a drawing has a null
        /// patriarch and counts as 0.
        /// </summary>
        static int Pictures(HSSFWorkbook book, int sheet) => ((HSSFPatriarch)book.GetSheetAt(sheet).DrawingPatriarch)?.Children.Count ?? 0;

        static _ObjectConsignationItem Item(double w, double h, double t, int pieces, string bitmap, string name, string codes, string descriptions, string prices, int type)
        {
            var item = new _ObjectConsignationItem();
            // The pipe-separated codes, descriptions and prices become one row each within the
            // item's block.
            item.FillData(w, h, t, pieces, bitmap, name, codes, descriptions, prices, type);
            return item;
        }

        [Fact]
        public void WallListWritesARowBlockPerWallWithItsQuantitiesCodesAndPrices()
        {
            string picture = Picture();
            // FillExData adds quantities that appear scaled in the wall row: 1000000, 2000000,
            // 500000 and 10800000 show as 1, 2, 0.5 and 10.8, and 3240000000 shows as 3.24.
            var wall = Item(4000, 2700, 300, 1, picture, "Wall A", "W-1|W-2", "brick|plaster", "120|30", 437);
            wall.FillExData(1000000, 2000000, 500000, 10800000, 3240000000);
            var items = new[] { wall, Item(3000, 2700, 250, 2, "", "Wall B", "W-3", "concrete", "99", 437),
                Item(3000, 2700, 250, 1, "", "Wall C", "C-1|C-2|C-3|C-4|C-5|C-6", "", "", 437), Item(3000, 2700, 250, 1, "", "Wall D", "D-1", "", "", 437) };

            // Do returns 0 when the save completed.
            Assert.Equal(0, Save(() => GeneralConsignator.GetConsignator("|", 437).Do(1, items)));

            var book = Book();
            var rows = Ui.Rows(book, "Sheet1");
            // Blank cells are dropped, so only the order of the filled cells is compared. Wall A's
            // block starts at row index 2, and its second code line is row 3.
            Assert.Equal(new[] { "1", "Wall A", "4000", "2700", "300", "1", "2", "0.5", "10.8", "3.24", "W-1", "brick", "120", "1" }, rows[2].Where(c => c != "").ToArray());
            Assert.Equal(new[] { "W-2", "plaster", "30" }, rows[3].Where(c => c != "").ToArray());
            // Wall B starts at row index 7, five rows after Wall A's block began, although Wall A
            // lists only two codes.
            Assert.Equal(new[] { "2", "Wall B", "3000", "2700", "250", "W-3", "concrete", "99", "2" }, rows[7].Where(c => c != "").ToArray());
            // Without quantities the codes still stand in column L, and a block is as long as its longest list.
            var sheet = book.GetSheet("Sheet1");
            Assert.Equal("W-3", sheet.GetRow(7).GetCell(11)?.ToString());
            // Wall C starts at row 12, and its six codes fill rows 12 to 17, so Wall D follows
            // directly at row 18.
            Assert.Equal(new[] { "C-6", "Wall D" }, new[] { sheet.GetRow(17).GetCell(11)?.ToString(), sheet.GetRow(18).GetCell(1)?.ToString() });
            // Only Wall A names a picture, so exactly one drawing is placed.
            Assert.Equal(1, Pictures(book, 0));
            Assert.False(File.Exists(picture));   // the host's picture files are removed once placed
        }

        [Fact]
        public void ComplexListPutsEachTypeOnItsOwnSheetNumberedPerType()
        {
            var items = new[]
            {
                Item(1200, 2100, 0, 3, "", "Door 1", "D-1", "oak", "450", 24),
                Item(1000, 1500, 0, 2, "", "Window 1", "F-1", "pvc", "300", 21),
                Item(1200, 1500, 0, 1, "", "Window 2", "F-2", "pvc", "320", 21),
                Item(600, 400, 800, 4, "", "Chair", "O-1", "beech", "80", 29),
            };

            // Each item type gets its own sheet, and the running number restarts at 1 on each
            // sheet.
            Assert.Equal(0, Save(() => GeneralConsignator.GetConsignator("|", 34).Do(1, items)));

            var book = Book();
            // 1200 × 2100 gives 2.52 per piece, and three pieces give the 7.560 total.
            Assert.Equal(new[] { "1", "Door 1", "1200", "2100", "2.52", "D-1", "oak", "450", "3", "7.560" }, Ui.Rows(book, "Sheet1")[2].Where(c => c != "").ToArray());
            var windows = Ui.Rows(book, "Sheet2");
            Assert.Equal(new[] { "1", "Window 1", "1000", "1500", "1.5", "F-1", "pvc", "300", "2", "3.000" }, windows[2].Where(c => c != "").ToArray());
            // Window 2 starts five rows after Window 1, numbered 2 on the windows sheet: 1200 ×
            // 1500 gives 1.8, and one piece gives 1.800.
            Assert.Equal(new[] { "2", "Window 2", "1200", "1500", "1.8", "F-2", "pvc", "320", "1", "1.800" }, windows[7].Where(c => c != "").ToArray());
            // The chair row shows its third dimension, 800, and no area or total.
            Assert.Equal(new[] { "1", "Chair", "600", "400", "800", "O-1", "beech", "80", "4" }, Ui.Rows(book, "Sheet3")[2].Where(c => c != "").ToArray());
        }

        [Fact]
        public void TypesChooseTheirWriterAndAnUnknownTypeNone()
        {
            // Each of these type values yields a specific writer class, while 1 yields null.
            Assert.IsType<WallConsignator>(GeneralConsignator.GetConsignator("|", 17));
            Assert.IsType<OpeningConsignator>(GeneralConsignator.GetConsignator("|", 440));
            Assert.IsType<ColumnConsignator>(GeneralConsignator.GetConsignator("|", 573));
            Assert.IsType<ObjectConsignator>(GeneralConsignator.GetConsignator("|", 751));
            Assert.IsType<ComplexConsignator>(GeneralConsignator.GetConsignator("|", 34));
            Assert.Null(GeneralConsignator.GetConsignator("|", 1));
        }

        [Fact]
        public void CancelledSaveWritesNothing()
        {
            var items = new[] { Item(1, 1, 1, 1, "", "x", "", "", "", 29) };
            // With the dialog closed the list returns -1000, and no workbook is left behind.
            Assert.Equal(-1000, Save(() => GeneralConsignator.GetConsignator("|", 29).Do(1, items), cancel: true));
            Assert.False(File.Exists(Xls));
        }

        [Fact]
        public void TileListWritesASevenRowBlockPerTileWithItsPicture()
        {
            string bitmap = Path.Combine(_dir, "tile.png");
            // An 8×8 PNG gives the first tile a real image file. The second tile passes an empty
            // path, yet the sheet ends up with two drawings.
            using (var b = new Bitmap(8, 8)) b.Save(bitmap, System.Drawing.Imaging.ImageFormat.Png);
            var tiles = new[] { new _TilingConsignationItem(), new _TilingConsignationItem() };
            // The last three numbers, 10, 3 and 2, are shown both as their sum, 15, and as
            // "(10/3/2)". The value 2500000 shows as 2.50.
            tiles[0].FillData(300, 300, 2500000, 0, 10, 3, 2, bitmap, "Floor tile");
            tiles[1].FillData(200, 100, 1000000, 0x0000FF, 40, 0, 0, "", "Red tile");

            Assert.Equal(0, Save(() => new TilingConsignator().Do(1, tiles, 0)));

            var book = Book();
            var rows = Ui.Rows(book, "Sheet1");
            // Each tile's name sits in column 0 and its values two rows lower. The second tile
            // starts seven rows after the first, at 8 and 10.
            Assert.Equal("Floor tile", rows[1][0]);
            Assert.Equal(new[] { "300", "300", "2.50", "15", "(10/3/2)", "0" }, rows[3].Where(c => c != "").ToArray());
            Assert.Equal("Red tile", rows[8][0]);
            Assert.Equal(new[] { "200", "100", "1.00", "40", "(40/0/0)", "0" }, rows[10].Where(c => c != "").ToArray());
            Assert.Equal(2, Pictures(book, 0));
        }

        /// <summary>
        /// Writes a wardrobe XML file with fixed sizes of 2000, 600 and 2400 and a single accessory
        /// line of four handles, and returns its path. The parts are concatenated inside Data.
        /// </summary>
        string Wardrobe(string name, string axonView, params string[] parts)
        {
            string path = Path.Combine(_dir, name + ".xml");
            File.WriteAllText(path, $"<ConsignationData WardrobeName=\"{name}\" AxonViewPath=\"{axonView}\" XSize=\"2000\" YSize=\"600\" ZSize=\"2400\">" +
                "<Data>" + string.Concat(parts) + "</Data><Accessories><Item Type=\"Handle\" Count=\"4\" Unit=\"pcs\" /></Accessories></ConsignationData>");
            return path;
        }

        /// <summary>
        /// Every part made here has the texture t.jpg and thickness 18.
        /// </summary>
        static string Part(string type, string material, int count, double width, double height) =>
            $"<Item Type=\"{type}\" Material=\"{material}\" Texture=\"t.jpg\" Count=\"{count}\" Width=\"{width}\" Height=\"{height}\" Thickness=\"18\" />";

        [Fact]
        public void AllWardrobesOnOneSheetFollowOnFromTheSharedRowCursor()
        {
            var files = new[]
            {
                Wardrobe("Hall", "", Part("Door", "Oak", 2, 500, 2000), Part("Shelf", "Pine", 3, 1000, 500)),
                Wardrobe("Bedroom", "", Part("Side", "Oak", 2, 600, 2400), "<Item Type=\"Back\" Material=\"Pine\" Width=\"1000\" Height=\"2000\" />"),
            };

            // With this type all wardrobes go onto Sheet1, one block after another.
            Assert.Equal(0, Save(() => new ALS.WardrobeConsignation.WardrobeConsignation().Do(files, 357, 1)));

            var rows = Ui.Rows(Book(), "Sheet1");
            Assert.Equal("Hall", rows[2][0]);
            // Areas are width × height × count: 0.5 × 2.0 × 2 = 2.00 for the door, and 1.0 × 0.5 ×
            // 3 = 1.50 for the shelf.
            Assert.Equal(new[] { "Door", "Oak", "t.jpg", "2", "500", "2000", "18", "", "2.00", "m2" }, rows[3].Take(10).ToArray());
            Assert.Equal(new[] { "Shelf", "Pine", "t.jpg", "3", "1000", "500", "18", "", "1.50", "m2" }, rows[4].Take(10).ToArray());
            // The accessory row follows the parts. Row 6 stays empty before Bedroom, and its side
            // is 0.6 × 2.4 × 2 = 2.88.
            Assert.Equal(new[] { "Handle", "4", "pcs" }, rows[5].Where(c => c != "").ToArray());
            Assert.Equal("Bedroom", rows[7][0]);   // one empty row after the previous wardrobe
            Assert.Equal(new[] { "Side", "Oak", "t.jpg", "2", "600", "2400", "18", "", "2.88", "m2" }, rows[8].Take(10).ToArray());
            Assert.Equal(new[] { "Back", "Pine", "1000", "2000", "2.00", "m2" }, rows[9].Where(c => c != "").ToArray());   // no count: one piece
        }

        [Fact]
        public void SheetPerWardrobeGroupsPartsByMaterialAndSkipsAFileThatDoesNotParse()
        {
            string broken = Path.Combine(_dir, "broken.xml");
            // A truncated XML file, placed between two valid files.
            File.WriteAllText(broken, "<ConsignationData WardrobeName=");
            var files = new[]
            {
                Wardrobe("Hall", Picture(), Part("Door", "Oak", 2, 500, 2000), Part("Shelf", "Pine", 3, 1000, 500), Part("Side", "OAK", 1, 600, 2400)),
                broken,
                Wardrobe("Bedroom", Picture(), Part("Side", "Beech", 2, 600, 2400)),
            };

            // With this type each wardrobe that parses gets its own sheet, named by number. The
            // broken file adds none, so Bedroom is "2", and a third sheet keeps its default name.
            Assert.Equal(0, Save(() => new ALS.WardrobeConsignation.WardrobeConsignation().Do(files, 619, 1)));

            var book = Book();
            Assert.Equal(new[] { "1", "2", "Sheet3" }, Enumerable.Range(0, book.NumberOfSheets).Select(i => book.GetSheetName(i)));
            var hall = Ui.Rows(book, "1");
            Assert.Equal(new[] { "Hall" }, hall[0]);
            Assert.Equal(new[] { ":", "2000" }, hall[2]);
            // The volume is 2.0 × 0.6 × 2.4 = 2.880. The XSize of 2000 appears two rows above it.
            Assert.Equal(new[] { ":", "2.880m3" }, hall[5]);
            // Materials are grouped regardless of case and shown in lower case. Oak and OAK give
            // 0.5 × 2.0 × 2 + 0.6 × 2.4 × 1 = 2.00 + 1.44 = 3.44, followed by their parts, and
            // then pine with 1.50.
            Assert.Equal(new[] { "oak", "3.44m2" }, hall[7]);
            Assert.Equal(new[] { "Door", "500", "x", "2000" }, hall[8]);
            Assert.Equal(new[] { "Side", "600", "x", "2400" }, hall[9]);
            Assert.Equal(new[] { "pine", "1.50m2" }, hall[11]);
            Assert.Equal(new[] { "Bedroom" }, Ui.Rows(book, "2")[0]);
            // Only the first sheet is counted; it holds the one picture given as Hall's axon view
            // path.
            Assert.Equal(1, Pictures(book, 0));
        }
    }
}
