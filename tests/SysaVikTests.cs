/*
 * These tests exercise the heat-loss calculation through its windows and its classes. Model loads
 * the test model and can rewrite its U-values before deserializing. The first test runs the main
 * window's calculation through the pre-calculation page and checks the result label. The second
 * checks the questions asked when layer U-values fail the requirements and how each answer decides
 * the outcome. The last two check band lookups in the rating and Table 2 tables.
 */
using System.Linq;
using System.Windows.Forms;
using Adatbekeres;
using OblaTec;
using SysaVik;
using Szamitasok;
using Xunit;

namespace Tests
{
    public class SysaVikTests
    {
        /// <summary>
        /// Regex.Replace rewrites the Value attribute of every element coded U-value with unit
        /// ENOPT, so one argument sets all layers alike; null leaves the file as it is. The root
        /// name is given explicitly because the type's own name differs from the document's root
        /// element.
        /// </summary>
        static OblaTec.TJaldaRaXP Model(string uValue = null)
        {
            string xml = System.IO.File.ReadAllText(Ui.Data("sysavik_model.xml"));
            if (uValue != null)
                xml = System.Text.RegularExpressions.Regex.Replace(xml, "(Code=\"U-value\" vUnit=\"ENOPT\" Value=)\"[^\"]*\"", "$1\"" + uValue + "\"");
            return (OblaTec.TJaldaRaXP)new System.Xml.Serialization.XmlSerializer(typeof(OblaTec.TJaldaRaXP), new System.Xml.Serialization.XmlRootAttribute("JaldaRaXP"))
                .Deserialize(new System.IO.StringReader(xml));
        }

        [Fact]
        public void CalculationRunsFromTheMainWindowThroughThePreCalculationPages()
        {
            Form1 main = null;
            string[] basic = null, cooling = null;
            // The cast to object keeps the string array as Main's single argument instead of
            // letting it become the params array itself. The main form is closed only after the
            // click returns, so Main ends and Run returns.
            Ui.Run(() => Ui.Call(typeof(Form1), null, "Main", (object)new[] { Ui.Data("sysavik_model.xml"), Ui.Data("sysavik_structure.xml") }), f =>
            {
                if (f is Form1 m) { main = m; Ui.Control<Button>(m, "_szamitas").PerformClick(); m.Close(); }
                if (f is PreCalculationForm pre)
                {
                    // The first three boxes hold area, zero and volume for the default selection,
                    // read before the radio button changes them.
                    basic = Ui.Control<System.Collections.Generic.List<TextBox>>(pre, "_listBoxes").Select(t => t.Text).ToArray();
                    // Checking the cooling option refills the same boxes, so they are read again
                    // afterwards.
                    Ui.Control<RadioButton>(pre, "radioLehulo").Checked = true;
                    cooling = Ui.Control<System.Collections.Generic.List<TextBox>>(pre, "_listBoxes").Select(t => t.Text).ToArray();
                    Ui.Control<Button>(pre, "btnCancel").PerformClick();
                }
            });
            // AN 100 m², V 270 m³; facade walls from the room's lists: (10000.5 + 8000) mm × 2700 mm.
            Assert.Equal(new[] { "100", "0", "270" }, basic.Take(3));
            // The facade area is 18.0005 m × 2.7 m = 48.60135 m², shown to three decimals with a
            // comma separator.
            Assert.Equal("48,601", cooling[0]);
            Assert.Equal(48.601, BekertAdatok.F21, 5); // the page writes back the value it shows
            Assert.False(double.IsNaN(main.Eredmeny));
            string text = Ui.Control<Label>(main, "_eredmeny").Text;
            // The expected label is rebuilt from the same result: one decimal, then the class
            // letter at the index MinositestSzamol returns.
            Assert.Equal(string.Format("Fajlagos hőveszteség: {0:0.0} % – besorolás: {1}", main.Eredmeny,
                new[] { "A+", "A", "B", "C", "D", "E", "F", "G", "H", "I" }[new Tablazatok.Tablazatok().MinositestSzamol(main.Eredmeny)]), text);
            Assert.InRange(main.Eredmeny, 1, 1000);
        }

        [Fact]
        public void AUValueOverTheRequirementAsksAndNoAborts()
        {
            // As the start sets it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hu-HU");
            var sz = new Szamitas(new int[17], new int[17], new int[17]);
            // Answering No to the first question makes FeltoltBekertAdatok return false, and a
            // later message reports that the calculation stopped.
            var asked = Ui.Run(() => Assert.False(sz.FeltoltBekertAdatok(Model("0.5"), 1)), answer: DialogResult.No);
            Assert.StartsWith("Folytatja?: Egy vagy több rétegrend nem felel meg a hőátbocsájtási", asked[0]);
            Assert.Contains(asked, m => m.EndsWith("Számítás megállítva.", System.StringComparison.Ordinal));
            asked = Ui.Run(() => Assert.True(sz.FeltoltBekertAdatok(Model("0.5"), 1)), answer: DialogResult.Yes);
            // With Yes, the second requirement (passive house) is also checked, so exactly two
            // questions appear.
            Assert.Equal(2, asked.Count);
            Assert.StartsWith("Folytatja?: Egy vagy több rétegrend nem felel meg a passzívház", asked[1]);
            // Layers of passive-house quality meet both requirements.
            Assert.Empty(Ui.Run(() => Assert.True(new Szamitas(new int[17], new int[17], new int[17]).FeltoltBekertAdatok(Model("0.1"), 1))));
        }

        [Fact]
        public void RatingClassBandsGoByTheUpperLimits()
        {
            var t = new Tablazatok.Tablazatok();
            // 55 still gives 0 but 55.5 gives 1, so each limit belongs to its own band; 341 and
            // anything above fall into the last band, 9.
            Assert.Equal(new[] { 0, 0, 1, 1, 2, 3, 4, 5, 8, 9, 9 },
                new[] { 10, 55, 55.5, 75, 80, 100, 120, 150, 340, 341, 5000 }.Select(v => t.MinositestSzamol(v)));
        }

        [Fact]
        public void Table2BandsMeetWithoutOverlapOrGap()
        {
            // Column 1 (input 0.2): -0.3 in the tenth band, -0.26 and -0.23 at its widened upper edge, -0.2 in the open last band.
            var t = new Tablazatok.Tablazatok();
            Assert.Equal(new[] { 0.15, 0.15, 0.15, 0.10 }, new[] { -0.3, -0.26, -0.23, -0.2 }.Select(a => t.SzamolTablazat2(0.2, a)[0]));
        }
    }
}
