/*
 * These tests reach the WPF library's model classes through reflection on its assembly and call
 * private members through Ui.Call. The first writes a colour-table file and checks that tables are
 * renumbered by their order, that the Custom table is not protected, and how a logical colour
 * splits into a table index and an RGB value. The second round-trips a ColorResult through its
 * XML. The third loads host strings by ID and converts text to and from MBCS bytes.
 */
using System;
using System.IO;
using System.Reflection;
using WPFLibrary.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The parts of the WPF dialogs that run without WPF (which Mono lacks): the colour tables the host
    /// gives, the colour result, the host's dialog strings and the MBCS conversions of the COM entry.
    /// </summary>
    public class WpfLibraryTests
    {
        /// <summary>
        /// Internal types such as ColorDialogModel and DialogResources are looked up by name in
        /// this assembly.
        /// </summary>
        static readonly Assembly Library = typeof(ColorResult).Assembly;

        [Fact]
        public void ColorTablesAreNumberedByTheirOrderInTheHostsFile()
        {
            string xml = Path.Combine(Ui.TempDir(), "colors.xml");
            File.WriteAllText(xml, "<ColorTables>" +
                "<Palettes Name=\"JaldaRa.XP\" Index=\"7\" Protected=\"true\"><Color RGB=\"255\" Name=\"Red\" /><Color RGB=\"65280\" Name=\"Green\" /></Palettes>" +
                "<RGBTables Name=\"Custom\" Index=\"5\" Protected=\"true\" /><RGBTables Name=\"RAL\" Index=\"9\"><Color RGB=\"16711680\" Code=\"5002\" /></RGBTables>" +
                "</ColorTables>");
            object model = Activator.CreateInstance(Library.GetType("WPFLibrary.Model.ColorDialogModel"), 1);

            Assert.True((bool)Ui.Call(model.GetType(), model, "ReadColorTablesFromXML", xml));
            var tables = (ColorTables)model.GetType().GetProperty("ColorTableList").GetValue(model);
            // The file's own Index values 7, 5 and 9 are ignored; each list is renumbered from 0
            // in file order.
            Assert.Equal(0, tables.Palettes[0].Index);
            Assert.Equal(new[] { "Red", "Green" }, tables.Palettes[0].Colors.ConvertAll(c => c.Name));
            Assert.Equal(new[] { 0, 1 }, tables.RGBTables.ConvertAll(t => t.Index));
            Assert.False(tables.RGBTables[0].Protected);   // "Custom" is always the user's own
            Assert.Equal(TableType.CTT_RGB, tables.RGBTables[1].Type);
            // a logical colour: table index in the high byte, negative for RGB
            Assert.Equal(1, tables.GetTableIndex(-(0x01000000 | 0xFF)));
            Assert.Equal(0xFFu, tables.GetRGBOrIndex(-(0x01000000 | 0xFF)));
            // GetDlgResource turns the English key into the dialog's string.
            Assert.Equal("Színtáblák", Ui.Call(model.GetType(), model, "GetDlgResource", "Colour tables"));
        }

        [Fact]
        public void ColorResultGoesToTheHostAsXml()
        {
            var result = new ColorResult { ResultOK = true, RGB = 255, LogicalColor = -(0x01000000 | 255), ColorName = "RAL - 5002" };
            var back = (ColorResult)new System.Xml.Serialization.XmlSerializer(typeof(ColorResult)).Deserialize(new StringReader(result.ToXML()));
            // IsNoColor and IsLayerColor were never set, so they come back false.
            Assert.Equal(new object[] { true, 255, -(0x01000000 | 255), "RAL - 5002", false, false },
                new object[] { back.ResultOK, back.RGB, back.LogicalColor, back.ColorName, back.IsNoColor, back.IsLayerColor });
            // A fresh result starts with LogicalColor -1.
            Assert.Equal(-1, new ColorResult().LogicalColor);
        }

        [Fact]
        public void HostStringsAndMbcsConversionsOfTheComEntry()
        {
            var caller = new LorveVik.DialogCaller();
            string xml = Path.Combine(Ui.TempDir(), "strings.xml");
            File.WriteAllText(xml, "<ResourceStrings><String ID=\"9238\">Anmeldung…</String><String ID=\"3300\">Cloud</String></ResourceStrings>");
            Type resources = Library.GetType("WPFLibrary.Model.DialogResources");

            // A missing file makes initialization return false.
            Assert.False(caller.InitResourceStrings(xml + ".missing"));
            Assert.True(caller.InitResourceStrings(xml));
            Assert.Equal("Anmeldung…", Ui.Call(resources, null, "GetDialogString", 9238));
            // An ID absent from the file yields an empty string rather than an error.
            Assert.Equal("", Ui.Call(resources, null, "GetDialogString", 1));

            // The round trip keeps the accented Hungarian letters, and the bytes for plain ASCII
            // match Encoding.Default.
            Assert.Equal("Árvíztűrő tükörfúrógép", caller.MBCSToUnicode(caller.UnicodeToMBCS("Árvíztűrő tükörfúrógép")));
            Assert.Equal(System.Text.Encoding.Default.GetBytes("ab"), caller.UnicodeToMBCS("ab"));
        }
    }
}
