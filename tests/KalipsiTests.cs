/*
 * Opens the site dialogs through KalipsiClass inside Ui.Run and operates their controls by name.
 * It then checks what they leave behind: the XML in the static tsGeneralSettingsForm.sdata, the
 * ref values of the description dialog, or the calls logged by the host that ThroughTheHost
 * attaches. Each contour and options test first confirms the general settings dialog and then
 * opens the next dialog. The log is read after Detach, and dialog-string lookups are filtered out
 * before the calls are compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Kalipsi;
using Xunit;

namespace Tests
{
    /// <summary>The dialogs as the CAD opens them through KalipsiClass, with no host module (the lookups' fallbacks).</summary>
    public class KalipsiTests
    {
        /// <summary>
        /// Shorthand for fetching a named control of type T from a form.
        /// </summary>
        static T C<T>(object form, string name) => Ui.Control<T>(form, name);

        [Fact]
        public void GeneralDialogCyclesTheContourGroupsAndLeavesItsXml()
        {
            // sdata is static, so it is cleared first and the assertions read only what this run
            // wrote.
            tsGeneralSettingsForm.sdata = null;
            Ui.Run(() => new KalipsiClass().RunGeneralSettingsDialog(), f =>
            {
                var groups = new[] { "gpSettingsEstate", "gpSettingsStreet", "gpSettingsVegetation", "gpSettingsNeighbor" };
                var button = C<Button>(f, "btChooseContourSetting");
                // On opening, only index 0, the estate group, is visible.
                for (int g = 0; g < 4; g++)
                    Assert.Equal(g == 0, C<GroupBox>(f, groups[g]).Visible);   // opened on the estate alone
                // Each click shows the next group and wraps around: after click 4, 4 % 4 = 0 shows
                // the estate again.
                for (int click = 1; click <= 4; click++)
                {
                    button.PerformClick();
                    for (int g = 0; g < 4; g++)
                        Assert.Equal(g == click % 4, C<GroupBox>(f, groups[g]).Visible);
                }
                button.PerformClick();   // street
                C<CheckBox>(f, "cbHeightfromTerrain").Checked = true;
                C<Button>(f, "OKBtn").PerformClick();
            });
            var data = new tsGeneralSettingsForm.KalipsiDataContainer();
            data.FromXML(tsGeneralSettingsForm.sdata);
            // Five clicks in total give 5 % 4 = 1, the street group, so actContour reads back as
            // 1.
            Assert.Equal(1, data.actContour);
            Assert.True(data.cbHeightfromTerrain);
            // The raw XML is checked too, which fixes the element name that sdata carries.
            Assert.Contains("<actContour>1</actContour>", tsGeneralSettingsForm.sdata);
        }

        /// <summary>Runs calls with the CAD's stand-in as host; gives back the calls it received, but the dialog texts.</summary>
        static string[] ThroughTheHost(Action calls)
        {
            // Each received call is logged to the file named by CADHOST_LOG. The variable is
            // cleared again in finally, so later tests do not log.
            string log = Path.Combine(Ui.TempDir(), "calls.log");
            Environment.SetEnvironmentVariable("CADHOST_LOG", log);
            CadHost.Host.Attach();
            try { calls(); }
            finally { CadHost.Host.Detach(); Environment.SetEnvironmentVariable("CADHOST_LOG", null); }
            // Dialog-string lookups are dropped, so only the calls carrying data are compared.
            return File.ReadAllLines(log).Where(l => !l.StartsWith("AdxGetDlgString")).ToArray();
        }

        static void GeneralSettingsOk() =>
            Ui.Run(() => new KalipsiClass().RunGeneralSettingsDialog(), f => C<Button>(f, "OKBtn").PerformClick());

        [Fact]
        public void ContourDistancesFollowTheirRulesAndReachTheCad()
        {
            // These start at the opposite of the expected results, so an assertion fails if the
            // callback never reaches the line that sets them.
            bool vegetationWithoutStreet = true, warned = false, notWarned = true;
            string neighbour = null;
            string[] calls = ThroughTheHost(() => { GeneralSettingsOk(); Ui.Run(() => new KalipsiClass().RunConturSettings(), f =>
            {
                bool Vegetation() => (bool)Ui.Field(f, "ContEnabledVegetation");
                // Vegetation is clicked before street is enabled, and its flag read right after
                // must be false.
                C<Button>(f, "btContourVegetation").PerformClick();
                vegetationWithoutStreet = Vegetation();
                C<Button>(f, "btContourStreet").PerformClick();
                C<Button>(f, "btContourVegetation").PerformClick();
                // A street distance of 20 below vegetation's 30 shows the warning label, and
                // raising street to 30 hides it again.
                C<TextBox>(f, "edDistanceVegetation").Text = "30";
                C<TextBox>(f, "edDistanceStreet").Text = "20";
                warned = C<Label>(f, "lErrVegDistance").Visible;
                C<TextBox>(f, "edDistanceStreet").Text = "30";
                notWarned = !C<Label>(f, "lErrVegDistance").Visible;
                C<TextBox>(f, "edFactorNeighbor").Text = "2";
                C<TextBox>(f, "edHeightNeighbor").Text = "6";
                C<TextBox>(f, "edDeltaNeighbor").Text = "3";
                // Filled in from factor 2, height 6 and delta 3: 3 + 6 × 2 = 15.
                neighbour = C<TextBox>(f, "edDistanceNeighbor").Text;
                C<Button>(f, "OKBtn").PerformClick();
            }); });
            Assert.False(vegetationWithoutStreet);
            Assert.True(warned);
            Assert.True(notWarned);
            Assert.Equal("15", neighbour);   // delta + height × factor
            // The site drawn by the general settings has four profile items; the first one carries the distances.
            string[] sent = calls.Single(c => c.StartsWith("AdxKalipsiContourSettings")).Split('\t');
            // The fields are tab-separated: the call name, then 1 and the site layer, then the
            // profile items as XML in field 3.
            Assert.Equal(new[] { "1", CadHost.Host.SiteLayer.ToString() }, sent.Skip(1).Take(2));
            var items = new OffesetDataClass();
            items.FromXML(sent[3]);
            Assert.Equal(CadHost.Host.SiteSides, items.datas.Length);
            // The first item ends with street and vegetation at 30 and neighbour at 15, and both
            // street and vegetation are enabled.
            Assert.Equal(new[] { 30.0, 30.0, 15.0 }, new[] { items.datas[0].distStreet, items.datas[0].distVegetation, items.datas[0].distNeighbor });
            Assert.True(items.datas[0].enaStreet && items.datas[0].enaVegetation);
        }

        [Fact]
        public void ContourItemsKeepTheirOwnDataAndUnfinishedNumbersAreWaitedFor()
        {
            // Exceptions inside the callback are stored and the form is closed. They then surface
            // as a failed assertion rather than leaving the dialog open.
            Exception error = null;
            int stayed = -1;
            string shownAgain = null;
            string[] calls = ThroughTheHost(() => { GeneralSettingsOk(); Ui.Run(() => new KalipsiClass().RunConturSettings(), f =>
            {
                try
                {
                    C<Button>(f, "btContourStreet").PerformClick();
                    C<TextBox>(f, "edDistanceStreet").Text = "20";
                    // Next keeps 20 on item 0 and moves to item 1, so the 50 typed after it
                    // belongs to item 1.
                    C<Button>(f, "btNextDistance").PerformClick();
                    C<TextBox>(f, "edDistanceStreet").Text = "50";
                    C<Button>(f, "btContourVegetation").PerformClick();
                    C<TextBox>(f, "edDistanceVegetation").Text = "";   // being retyped
                    // With the vegetation distance empty, Next must leave the dialog on item 1.
                    C<Button>(f, "btNextDistance").PerformClick();
                    stayed = (int)Ui.Field(f, "actProfIndex");
                    C<TextBox>(f, "edDistanceVegetation").Text = "10";
                    // Prev returns to item 0, which must still show its own 20.
                    C<Button>(f, "btPrevDistance").PerformClick();
                    shownAgain = C<TextBox>(f, "edDistanceStreet").Text;
                    C<Button>(f, "btContourNeighbor").PerformClick();
                    // Clearing the delta and typing it again must not throw.
                    C<TextBox>(f, "edDeltaNeighbor").Text = "";
                    C<TextBox>(f, "edDeltaNeighbor").Text = "2";
                    C<Button>(f, "OKBtn").PerformClick();
                }
                catch (Exception e) { error = e; f.Close(); }
            }); });
            Assert.Null(error);
            Assert.Equal(1, stayed);
            Assert.Equal("20", shownAgain);
            var items = new OffesetDataClass();
            items.FromXML(calls.Single(c => c.StartsWith("AdxKalipsiContourSettings")).Split('\t')[3]);
            // Item 0 has street and neighbour enabled, and item 1 has street and vegetation, each
            // keeping its own distance.
            Assert.Equal(new[] { 20.0, 50.0 }, items.datas.Take(2).Select(d => d.distStreet));
            Assert.Equal(new[] { true, false }, items.datas.Take(2).Select(d => d.enaNeighbor));
            Assert.Equal(new[] { false, true }, items.datas.Take(2).Select(d => d.enaVegetation));
        }

        [Fact]
        public void EditOptionsLoadsTheObjectAndKeepsAChangedSetting()
        {
            string[] calls = ThroughTheHost(() =>
            {
                GeneralSettingsOk();
                // EditOptions(1) makes the host load object 1 before the form shows.
                Ui.Run(() => new KalipsiClass().EditOptions(1), f =>
                {
                    // Where the user clicks: the box that shows there.
                    ((CheckBox)f.GetChildAtPoint(new System.Drawing.Point(20, 288))).Checked = true;
                    C<Button>(f, "OKBtn").PerformClick();
                });
            });
            // Both the save call and the update call carry the container XML in field 1, with
            // kalipsiID 1 and the ticked box.
            Assert.Contains("AdxKalipsiLoadVariablesCOM\t1", calls);
            foreach (string name in new[] { "AdxKalipsiSaveVariablesCOM", "AdxKalipsiUpdateCOM" })
            {
                var data = new tsGeneralSettingsForm.KalipsiDataContainer();
                data.FromXML(calls.Single(c => c.StartsWith(name)).Split('\t')[1]);
                Assert.Equal(1, data.kalipsiID);
                Assert.True(data.cbHeightfromTerrain);
            }
        }

        [Fact]
        public void DescriptionDialogReturnsItsValues()
        {
            double x = 1, y = 2, h = 3;
            // The names are passed as ANSI strings in COM task memory and handed over by ref
            // together with the numbers.
            IntPtr sx = Marshal.StringToCoTaskMemAnsi("Ost"), sy = Marshal.StringToCoTaskMemAnsi("Nord"), sh = Marshal.StringToCoTaskMemAnsi("Höhe");
            tsDescriptionSettings dialog = null;
            Ui.Run(() => new KalipsiClass().RunEditPointDescriptionSettings(ref x, ref y, ref h, ref sx, ref sy, ref sh, 7), f =>
            {
                dialog = (tsDescriptionSettings)f;
                Assert.Equal("Nord", C<TextBox>(f, "edDescrNameLine2").Text);
                C<TextBox>(f, "edDescriptionValueLine1").Text = "10";
                C<TextBox>(f, "edDescriptionValueLine3").Text = "250";
                C<TextBox>(f, "edDescrNameLine3").Text = "Kote";
                C<Button>(f, "OKBtn").PerformClick();
            });
            // x and h take the edited 10 and 250, while y keeps 2.
            Assert.Equal(new[] { 10.0, 2.0, 250.0 }, new[] { x, y, h });
            // Only the third name was edited, so the first two come back as they went in.
            Assert.Equal(new[] { "Ost", "Nord", "Kote" }, new[] { dialog.dialogsx, dialog.dialogsy, dialog.dialogsh });
        }
    }
}
