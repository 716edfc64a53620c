using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Kalipsi;
using Xunit;

namespace Tests
{
    /// <summary>The dialogs as the CAD opens them through KalipsiClass, with no host module (the lookups' fallbacks).</summary>
    public class KalipsiTests
    {
        static T C<T>(object form, string name) => Ui.Control<T>(form, name);

        [Fact]
        public void GeneralDialogCyclesTheContourGroupsAndLeavesItsXml()
        {
            tsGeneralSettingsForm.sdata = null;
            Ui.Run(() => new KalipsiClass().RunGeneralSettingsDialog(), f =>
            {
                var groups = new[] { "gpSettingsEstate", "gpSettingsStreet", "gpSettingsVegetation", "gpSettingsNeighbor" };
                var button = C<Button>(f, "btChooseContourSetting");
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
            Assert.Equal(1, data.actContour);
            Assert.True(data.cbHeightfromTerrain);
            Assert.Contains("<actContour>1</actContour>", tsGeneralSettingsForm.sdata);
        }

        [Fact]
        public void ContourDistancesFollowTheirRules()
        {
            KalipsiClass.profItemCount = 2;
            bool vegetationWithoutStreet = true, warned = false, notWarned = true;
            string neighbour = null;
            Ui.Run(() => new KalipsiClass().RunConturSettings(), f =>
            {
                bool Vegetation() => (bool)Ui.Field(f, "ContEnabledVegetation");
                C<Button>(f, "btContourVegetation").PerformClick();
                vegetationWithoutStreet = Vegetation();
                C<Button>(f, "btContourStreet").PerformClick();
                C<Button>(f, "btContourVegetation").PerformClick();
                C<TextBox>(f, "edDistanceVegetation").Text = "30";
                C<TextBox>(f, "edDistanceStreet").Text = "20";
                warned = C<Label>(f, "lErrVegDistance").Visible;
                C<TextBox>(f, "edDistanceStreet").Text = "30";
                notWarned = !C<Label>(f, "lErrVegDistance").Visible;
                C<TextBox>(f, "edFactorNeighbor").Text = "2";
                C<TextBox>(f, "edHeightNeighbor").Text = "6";
                C<TextBox>(f, "edDeltaNeighbor").Text = "3";
                neighbour = C<TextBox>(f, "edDistanceNeighbor").Text;
                C<Button>(f, "OKBtn").PerformClick();
            });
            Assert.False(vegetationWithoutStreet);
            Assert.True(warned);
            Assert.True(notWarned);
            Assert.Equal("15", neighbour);   // delta + height × factor
        }

        [Fact]
        public void DescriptionDialogReturnsItsValues()
        {
            double x = 1, y = 2, h = 3;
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
            Assert.Equal(new[] { 10.0, 2.0, 250.0 }, new[] { x, y, h });
            Assert.Equal(new[] { "Ost", "Nord", "Kote" }, new[] { dialog.dialogsx, dialog.dialogsy, dialog.dialogsh });
        }
    }
}
