/*
 * Builds the schedule report from the sample export and templates, then checks its content by
 * reading text back out of the PDF content streams with PdfSharp. The Report fixture is made once
 * for the class, with every template and EUR, and the tests share its Lines. Tests that need other
 * input build their own RTF instance. TextLines finds each "(…) Tj" text operator in the unpacked
 * streams and undoes backslash escapes, so each entry is one drawn string. InEnglish fixes the
 * thread culture around report creation and restores it even if the report throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using ALS.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The schedule report (ALS.IO.RTF) on the sample export and templates of tests/data/report, in the cover
    /// mode that writes a PDF (the document library stand-in writes its text); the text is read back.
    /// </summary>
    public class ReportTests : IClassFixture<ReportTests.Report>
    {
        static string Data(string name) => Ui.Data(Path.Combine("report", name));

        /// <summary>
        /// Maps each section name the report expects to its template file; a name missing from this
        /// map throws KeyNotFoundException.
        /// </summary>
        static Dictionary<string, string> Templates(params string[] types)
        {
            var files = new Dictionary<string, string> { ["Window"] = "window.rtf", ["Door"] = "door.rtf", ["Room and area"] = "room.rtf", ["Wall"] = "wall.rtf", ["Object"] = "object.rtf", ["Project"] = "project.rtf" };
            return types.ToDictionary(t => t, t => Data(files[t]));
        }

        /// <summary>A page's content, its streams unpacked.</summary>
        static string Content(PdfPage page) => string.Concat(Enumerable.Range(0, page.Contents.Elements.Count)
            .Select(i => Encoding.GetEncoding(1252).GetString(page.Contents.Elements.GetDictionary(i).Stream.UnfilteredValue)));

        /// <summary>The lines of text that the pages show.</summary>
        static List<string> TextLines(IEnumerable<PdfPage> pages) =>
            pages.SelectMany(p => Regex.Matches(Content(p), @"\(((?:\\.|[^\\)])*)\) Tj").Cast<Match>())
                .Select(m => Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).ToList();

        /// <summary>
        /// Import mode opens the file without changing it; the document is disposed once the lines
        /// are taken out.
        /// </summary>
        static List<string> PdfLines(string path)
        {
            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return TextLines(pdf.Pages);
        }

        /// <summary>
        /// The root element name JaldaRaXP is passed explicitly because it differs from the class
        /// name TJaldaRaXP.
        /// </summary>
        static TJaldaRaXP Export()
        {
            using (XmlReader reader = XmlReader.Create(Data("export.xml")))
                return (TJaldaRaXP)new XmlSerializer(typeof(TJaldaRaXP), new XmlRootAttribute("JaldaRaXP")).Deserialize(reader);
        }

        /// <summary>Makes the report in en-US (the report sets no culture; numbers show with a decimal point).</summary>
        static void InEnglish(Action report)
        {
            // The previous culture is saved and put back in finally, so a failing report cannot
            // leave the thread in en-US for later code.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try { report(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>One report with every template, as the host would ask for it with a PDF target.</summary>
        public class Report
        {
            /// <summary>
            /// Text strings of the generated PDF in drawing order, read once in the constructor and
            /// shared by every test.
            /// </summary>
            public readonly List<string> Lines;
            public readonly string Pdf = Path.Combine(Ui.TempDir(), "report.pdf");

            public Report()
            {
                // The target PDF does not exist yet, so the report is written as a new file; the
                // cover goes to a separate path.
                InEnglish(() => new RTF(Ui.TempDir(), Data("export.xml"), Templates("Window", "Door", "Room and area", "Wall", "Object", "Project"), 50, 200)
                    .CreateRtf(Pdf, Path.Combine(Ui.TempDir(), "cover.pdf"), "EUR"));
                Lines = PdfLines(Pdf);
            }
        }

        readonly Report _report;

        /// <summary>
        /// xUnit passes in the single shared fixture instance.
        /// </summary>
        public ReportTests(Report report) { _report = report; }

        [Fact]
        public void ExportDeserialisesWithItsValues()
        {
            // These values come straight from the deserialised export, without the report.
            TJaldaRaXP data = Export();

            Assert.Equal("Familie Sonne", data.ProjectProperties.ClientName);
            Assert.Equal("Sonne GmbH", data.ProjectProperties.UserParams.UserParam.Single().Value);
            Assert.Equal(new[] { "EG", "OG" }, data.Buildings.Building.Single().Floors.Floor.Select(f => f.Name));
            // GetFloor yields EG for this export.
            Assert.Equal("EG", new RTF("", Data("export.xml"), null, 0, 0).GetFloor(data));
            Assert.Equal(new[] { 5000.0, 5000, 3000 }, data.Walls.Wall.Select(w => w.Length1));
            Assert.Equal("m3", data.Walls.Wall[2].Laminates.WallLaminate.Single().Material);
            // FrameWidth keeps full precision when read; the report groups 1010 and 1010.000001
            // later.
            Assert.Equal(1010.000001, data.Windows.Window[1].FrameWidth);
            Assert.Equal(new[] { "T1", "T1b" }, data.Doors.Door.Select(d => d.VisibleName));
            // Areas are in square millimetres: 25,000,000 mm² is the 25 m² the report shows for
            // the living room.
            Assert.Equal(25000000.0, data.Roombooks.RoomBook[0].Room_Square_Footage.Area.Sum(a => a.Area));
            Assert.Equal(1, data.Roombooks.RoomBook[1].GeneralParams.Attributes.FloorIndex);
        }

        /// <summary>
        /// Take(3) also takes the line after the window rows, showing that only two window rows are
        /// printed.
        /// </summary>
        [Fact]
        public void WindowsGroupWithinTheToleranceAndShowTheirFieldFormats()
        {
            // 1010 and 1010.000001 mm are one group; "%cm" divides by ten, "%mm" keeps millimetres
            Assert.Equal(new[] { "F1: 101 cm x 1385 mm, 2 St.", "F2: 76 cm x 1010 mm, 1 St.", "Bauherr: Sonne GmbH" },
                _report.Lines.SkipWhile(l => !l.StartsWith("F1", StringComparison.Ordinal)).Take(3));
        }

        [Fact]
        public void DoorsWithOneNumberAreOneRowWithTheMaterialsName()
        {
            // T1 and T1b from the export become a single row with a count of 2; no line starts
            // with T1b.
            Assert.Contains("T1 (A): 885, innen Eiche, 2 St.", _report.Lines);
            Assert.DoesNotContain(_report.Lines, l => l.StartsWith("T1b", StringComparison.Ordinal));
        }

        [Fact]
        public void RoomsAreListedPerBuildingAndFloorWithTheirAreas()
        {
            // After the Räume heading come the building, then for each floor its total, each room
            // with its sum, and its indented part areas: 20 + 5 m² make the 25 m² room and floor.
            Assert.Equal(new[] { "Gebäude Haus A", "Geschoss: 25 m²", "1 Wohnen: 25 m² (Summe 25 m²)", "  A1 20 m²", "  A2 5 m²",
                "Geschoss: 8 m²", "2 Bad: 8 m² (Summe 8 m²)", "  B1 8 m²" }, _report.Lines.SkipWhile(l => l != "Räume").Skip(1).Take(8));
        }

        [Fact]
        public void EqualWallsAreOneRowWithTheirLaminates()
        {
            // The two 5000 mm walls form one row counted 2, and the 3000 mm wall its own row; each
            // row is followed by an indented net area per laminate.
            Assert.Equal(new[] { "Wände", "AW 36.5: 5 m lang, 2 St.", "  Ziegel netto 12.5 m²", "IW 11.5: 3 m lang, 1 St.", "  Kalksandstein netto 8.25 m²" },
                _report.Lines.SkipWhile(l => l != "Wände").Take(5));
            Assert.DoesNotContain("Objekte", _report.Lines);   // no objects in the export: no section
        }

        [Fact]
        public void ProjectHeaderCarriesTheProjectsValues()
        {
            // AddProjectHeader is called through reflection on a fresh document, which is then
            // saved alone to PDF so only its lines are read back.
            var final = new SautinSoft.Document.DocumentCore();
            TJaldaRaXP data = Export();
            var rtf = new RTF("", Data("export.xml"), Templates("Project"), 0, 0);

            Ui.Call(typeof(RTF), rtf, "AddProjectHeader", final, data, 1534);
            string path = Path.Combine(Ui.TempDir(), "header.pdf");
            final.Save(path, new SautinSoft.Document.PdfSaveOptions());

            // The output starts with a line holding a single space, followed by the template's
            // header lines filled from the export and ending with the floor name.
            Assert.Equal(new[] { " ", "Studio Nord, Familie Sonne", "Projekt P-17, Musterstadt 12345 Baufeld 3, Stand Entwurf, EG" }, PdfLines(path));
        }

        [Fact]
        public void CoverIsAPictureOfPageOneOrAppendedToThePdf()
        {
            // A target made elsewhere: one compressed A5 page with a frame.
            string pdf = Path.Combine(Ui.TempDir(), "target.pdf");
            using (var target = new PdfDocument())
            {
                // Compressed content means the frame check below only passes if Content unpacks
                // the stream.
                target.Options.CompressContentStreams = true;
                PdfPage own = target.AddPage();
                // An A5 page is 420 points wide, which identifies this page after the merge.
                own.Size = PdfSharp.PageSize.A5;
                using (XGraphics g = XGraphics.FromPdfPage(own))
                    g.DrawRectangle(XPens.Black, 50, 50, 200, 100);
                target.Save(pdf);
            }
            // The target PDF already exists here, and the report pages are added after its own
            // page.
            InEnglish(() => new RTF(Ui.TempDir(), Data("export.xml"), Templates("Window", "Door", "Room and area", "Wall", "Object", "Project"), 50, 200)
                .CreateRtf(pdf, Path.Combine(Ui.TempDir(), "cover.pdf"), null));
            using (PdfDocument merged = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                // Page 1 is still the A5 page, and its rectangle's "re" operator survives.
                Assert.Equal(420, merged.Pages[0].Width.Point, 0);
                Assert.Contains(" re", Content(merged.Pages[0]));
                // The added pages carry exactly the same text as the fixture's report.
                Assert.Equal(_report.Lines, TextLines(merged.Pages.Cast<PdfPage>().Skip(1)));
            }

            // Page 1 at 300 dpi: its first line begins 56 pt (233 px) from the top left, 10 pt high.
            string png = Path.Combine(Ui.TempDir(), "cover.png");
            // A null target and a .png cover path render page 1 as an image; only four templates
            // are given here.
            new RTF(Ui.TempDir(), Data("export.xml"), Templates("Window", "Door", "Room and area", "Wall"), 50, 200).CreateRtf(null, png, null);
            using (var image = new System.Drawing.Bitmap(png))
            {
                // A4 (210 × 297 mm) at 300 dpi is about 2480 × 3508 pixels.
                Assert.Equal(new[] { 2481, 3507, 300 }, new[] { image.Width, image.Height, (int)Math.Round(image.HorizontalResolution) });
                // Collects dark pixels (red below 128) in the top-left 1200 × 600 pixel area,
                // where the first line lies.
                var ink = Enumerable.Range(0, 600).SelectMany(y => Enumerable.Range(0, 1200).Where(x => image.GetPixel(x, y).R < 128).Select(x => (x, y))).ToList();
                // 56 pt × 300 / 72 ≈ 233 px, so no ink may start closer to the edge; the upper
                // bound leaves room for where glyphs begin inside the line.
                Assert.InRange(ink.Min(p => p.x), 233, 245);
                Assert.InRange(ink.Min(p => p.y), 233, 250);
                // Ink within 58 px (about 14 pt) of the first ink is counted as the first line; 10
                // pt is about 42 px at 300 dpi, so its height must lie between 25 and 42 px.
                Assert.InRange(ink.Where(p => p.y < 233 + 58).Max(p => p.y) - ink.Min(p => p.y), 25, 42);
            }
        }

        [Fact]
        public void MissingTemplateIsReported()
        {
            // RTFClass takes the templates as a two-column array of name and path; with no Room
            // and area entry the lookup fails and the exception text is shown as a message.
            var messages = Ui.Run(() => new BrileVan.RTFClass().CreateRtf(Ui.TempDir(), Data("export.xml"),
                new[,] { { "Window", Data("window.rtf") }, { "Door", Data("door.rtf") } }, 0, 50, 200));
            // Exactly one message appears.
            Assert.Equal(new[] { ": Exception: The given key 'Room and area' was not present in the dictionary." }, messages);
        }
    }
}
