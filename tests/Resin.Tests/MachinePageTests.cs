/*
 * Drives MachineSettingsPage over a Machine: controls are fetched by field name through Field,
 * edited and accepted, and the Machine's properties are checked afterwards. It also checks that
 * pixel-only controls hide when a vector slice format is chosen, and that the mask tab and the
 * resolution field depend on the machine type.
 */
using System.Windows.Forms;
using App;
using valvivo.fsettings;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    public class MachinePageTests
    {
        [Fact]
        public void SaveWritesTheEditedValuesIntoTheMachine()
        {
            var machine = new Machine(MachineType.DLP, "old") { SizeX = 120, SizeY = 68 };

            using (var page = new MachineSettingsPage(machine))
            {
                page.Show();
                // The control held in heightUpDown is bound to SizeX: it shows 120, its 130.5 ends
                // up in SizeX, and SizeY stays 68.
                var width = Field<NumericUpDown>(page, "heightUpDown");
                Assert.Equal(120m, width.Value);
                width.Value = 130.5m;
                Field<TextBox>(page, "profileNameBox").Text = "new";
                Field<ComboBox>(page, "languageCombo").SelectedItem = SliceFormat.Svg;
                Field<TextBox>(page, "notesBox").Text = "G28";
                Field<CheckBox>(page, "useProxyCheck").Checked = true;
                ((Button)page.AcceptButton).PerformClick();
            }

            // The values are read after the using has disposed the page, so they must already have
            // been written by the accept click.
            Assert.Equal("new", machine.Name);
            Assert.Equal(130.5f, machine.SizeX);
            Assert.Equal(68f, machine.SizeY);
            Assert.Equal(SliceFormat.Svg, machine.SliceFormatId);
            Assert.Equal("G28", machine.GCodeStart);
            // Ticking useProxyCheck sets NanoDLP.
            Assert.True(machine.NanoDLP);
        }

        [Fact]
        public void RasterOptionsAndTheSliceFileNameShowOnlyForPixelFormats()
        {
            var machine = new Machine(MachineType.DLP, "m") { SliceFormatId = SliceFormat.Png8 };

            using (var page = new MachineSettingsPage(machine))
            {
                page.Show();
                var flipX = Field<CheckBox>(page, "topLiftCheckBox");
                var fileName = Field<TextBox>(page, "materialNameTextBox");
                // With Png8 selected, both pixel-format controls start out visible.
                Assert.True(flipX.Visible);
                Assert.True(fileName.Visible);

                // Choosing a vector format rebuilds the page.
                Field<ComboBox>(page, "languageCombo").SelectedItem = SliceFormat.Svg;
                // The controls fetched before the format change are the ones checked after it.
                Assert.False(flipX.Visible);
                Assert.False(fileName.Visible);
            }
        }

        [Fact]
        public void TheMaskTabStaysOnlyForTheSectionOfTheMachineType()
        {
            var dlp = new Machine(MachineType.DLP, "dlp") { SectionLightMask = false };
            var sla = new Machine(MachineType.SLA, "sla") { SectionSlaCoordinateCorrection = true };
            string maskTab = ResourceKeys.GetString(77172);

            using (var dlpPage = new MachineSettingsPage(dlp))
            using (var slaPage = new MachineSettingsPage(sla))
            {
                // Only the SLA page is shown; the DLP page's tabs are read without Show.
                slaPage.Show();
                Assert.False(Field<TabControl>(dlpPage, "settingsTabControl").TabPages.ContainsKey(maskTab));
                Assert.True(Field<TabControl>(slaPage, "settingsTabControl").TabPages.ContainsKey(maskTab));
                // An SLA machine draws with a laser: it has no pixel resolution to edit.
                Assert.False(Field<NumericUpDown>(slaPage, "bottomLayerCount").Visible);
                Assert.True(Field<NumericUpDown>(slaPage, "heightUpDown").Visible);
            }
        }
    }
}
