/*
 * Checks how Machine objects are built for each MachineType, imported from the older FMachine with
 * its print profiles, and fed from a support profile. It also covers saving and reading
 * Config.User through Config.SettingsFile and editing a print profile in its form. Each test works
 * in its own SettingsFolder, disposed afterwards. The constructor clears Config.Instance so no
 * current machine carries over from another test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using valvivo.code;
using valvivo.fsettings;
using valvivo.objects;
using Xunit;
using static Resin.Tests.TestHelpers;
using Config = valvivo.objects.Config;

namespace Resin.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets a fresh SettingsFolder.
        /// </summary>
        private readonly SettingsFolder settings = new SettingsFolder("resin-settings");

        public SettingsTests()
        {
            Config.Instance = null;
        }

        public void Dispose() => settings.Dispose();

        [Fact]
        public void NewMachineGetsTheDefaultsOfItsType()
        {
            var dlp = new Machine(MachineType.DLP, "dlp");
            var sla = new Machine(MachineType.SLA, "sla");
            var inkjet = new Machine(MachineType.Inkjet, "ink");

            Assert.Equal(new[] { "dlp", "sla", "ink" }, new[] { dlp.Name, sla.Name, inkjet.Name });
            Assert.Equal(new[] { MachineType.DLP, MachineType.SLA, MachineType.Inkjet }, new[] { dlp.Type, sla.Type, inkjet.Type });
            // The SLA start code ends with the header line built from six pieces.
            Assert.StartsWith("R87843" + Environment.NewLine + "R87872", sla.GCodeStart);
            Assert.Contains("R89781", sla.GCodeStart);
            Assert.Equal("R47262", inkjet.GCodeStart);
            Assert.StartsWith("R87490", dlp.GCodeStart);
            // Every type also gets an image and exactly one print and one support profile, each
            // pointing back to the machine's non-empty Id.
            foreach (Machine machine in new[] { dlp, sla, inkjet })
            {
                Assert.NotNull(machine.Image);
                Assert.Equal(machine.Id, machine.PrintProfiles.Single().MachineId);
                Assert.Equal(machine.Id, machine.SupportProfiles.Single().MachineId);
                Assert.NotEqual(Guid.Empty, machine.Id);
            }
        }

        [Fact]
        public void UnknownMachineTypeKeepsOnlyTheCommonValues()
        {
            // The asserts require a constructor given this value to drop the name, report DLP and
            // still add one profile of each kind.
            var machine = new Machine((MachineType)7, "lost");

            Assert.Null(machine.Name);
            Assert.Equal(MachineType.DLP, machine.Type);
            Assert.Single(machine.PrintProfiles);
            Assert.Single(machine.SupportProfiles);
        }

        [Fact]
        public void ImportConvertsAnOldMachineAndItsProfiles()
        {
            var first = new FMachinePrintProfile { Job_Format = valvivo.fsettings.JobFormat.ImagesAndPrintProfileInfo, PixelWidth = 1440, PixelHeight = 2560, ExposureTime = 8, AntiAliasingSliceViewSampling = 4, PreviewImage = true, PreviewImageWidth = 200, PreviewImageFileName = "preview.png" };
            var second = new FMachinePrintProfile { Job_Format = valvivo.fsettings.JobFormat.CWS_File, ExposureTime = 12 };
            var old = new FMachine { Name = "old", SizeX = 120, DeadzoneYmax = 3, NanoDLPIPAddress = "host", PrintProfiles = new List<FMachinePrintProfile> { first, second } };

            Machine machine = Machine.ImportFromFMachine(old);

            Assert.Equal("old", machine.Name);
            Assert.Equal(120f, machine.SizeX);
            Assert.Equal(3f, machine.DeadzoneYmax);
            Assert.Equal("host", machine.NanoDLPIPAddress);
            // Pixel width and slice format come from the first old profile, whose
            // ImagesAndPrintProfileInfo format becomes Png8; the exposure times of both profiles
            // keep their order, 8 then 12.
            Assert.Equal(1440, machine.PixelsX);
            Assert.Equal(SliceFormat.Png8, machine.SliceFormatId);
            Assert.NotNull(machine.Image);
            Assert.Equal(new[] { 8, 12 }, machine.PrintProfiles.Select(p => p.ExposureTime));
            Assert.All(machine.PrintProfiles, p => Assert.Equal(machine.Id, p.MachineId));
            // A sampling of 4 maps to AntiAliasing.four.
            Assert.Equal(AntiAliasing.four, machine.PrintProfiles[0].AntiAliasing);
            // The preview entry comes from the first profile; its job format adds the two fixed files.
            Assert.Equal(3, machine.ExportFiles.Count);
            Assert.Equal(200, machine.ExportFiles[0].Width);
            Assert.Equal("preview.png", machine.ExportFiles[0].FileName);
            Assert.Single(machine.SupportProfiles);
            // The import saves the settings.
            Assert.True(File.Exists(Config.SettingsFile));
        }

        [Fact]
        public void ImportTakesTheSliceFormatOfTheFirstProfile()
        {
            var old = new FMachine { Name = "v2", PrintProfiles = new List<FMachinePrintProfile> { new FMachinePrintProfile { Job_Format = valvivo.fsettings.JobFormat.cbddlp_file_V2 } } };

            Machine machine = Machine.ImportFromFMachine(old);

            // With only a cbddlp_file_V2 profile the format becomes Cbddlp_V2, and with no preview
            // and no fixed files for this format, no export files are listed.
            Assert.Equal(SliceFormat.Cbddlp_V2, machine.SliceFormatId);
            Assert.Empty(machine.ExportFiles);
        }

        [Fact]
        public void ImportOfAMachineWithoutProfilesFails()
        {
            // An old machine with no print profiles cannot be imported and throws.
            Assert.Throws<InvalidOperationException>(() => Machine.ImportFromFMachine(new FMachine()));
        }

        [Fact]
        public void SupportProfileSizesReachTheCurrentMachine()
        {
            var machine = new Machine(MachineType.DLP, "m");
            // ApplySupportProfile writes into Config.Instance, so this machine must be current for
            // the asserts on it to see the values.
            Config.Instance = machine;
            SupportProfile profile = machine.SupportProfiles[0];
            profile.diameter = 1.2f;
            profile.tip_diameter = 0.4f;
            profile.foot_height = 2f;
            profile.base_thickness = 1.5f;

            MainForm.ApplySupportProfile(profile);

            // tip_diameter sets the single support's top; diameter sets the single bottom, lattice
            // split and internal middle diameters; foot_height sets the lattice foot;
            // base_thickness sets the base plate height.
            Assert.Equal(0.4f, machine.SupportSingleSetting.DiameterTop);
            Assert.Equal(1.2f, machine.SupportSingleSetting.DiameterBottom);
            Assert.Equal(1.2f, machine.SupportLatticeSplitSetting.Diameter);
            Assert.Equal(2f, machine.SupportLatticeSetting.FootHeight);
            Assert.Equal(1.2f, machine.SupportInternalSetting.DiameterMiddle);
            Assert.Equal(1.5f, machine.SupportBasePlateSetting.Height);
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            var machine = new Machine(MachineType.SLA, "saved");
            machine.PrintProfiles[0].ExposureTime = 7;
            Config.User.Machines.Add(machine);
            Config.User.OldMachines.Add(new FMachine { Name = "older" });
            Config.User.LastSelectedMachineProfileId = machine.Id;
            Config.User.Language = "de";

            Assert.True(Config.Save());
            // Replacing Config.User with fresh settings before Load means every value checked
            // below comes from the file Save wrote.
            Config.User = new UserSettings();
            Config.Load();

            Machine read = Config.User.Machines.Single();
            Assert.Equal("saved", read.Name);
            Assert.Equal(machine.GCodeStart, read.GCodeStart);
            Assert.Equal(7, read.PrintProfiles.Single().ExposureTime);
            Assert.Equal(machine.Id, Config.User.LastSelectedMachineProfileId);
            Assert.Equal("older", Config.User.OldMachines.Single().Name);
            Assert.Equal("de", Config.User.Language);
            Assert.False(Config.User.Registered);
        }

        [Fact]
        public void MissingOrUnreadableSettingsFileKeepsTheDefaults()
        {
            // The new settings folder has no file, so Load leaves the empty defaults; a plain-text
            // file must also load without throwing and keep them.
            Config.Load();
            Assert.Empty(Config.User.Machines);

            File.WriteAllText(Config.SettingsFile, "not settings");
            Config.Load();
            Assert.Empty(Config.User.Machines);
            Assert.False(Config.User.Registered);
        }

        [Fact]
        public void PrintProfileEditorShowsAndSavesTheProfile()
        {
            var machine = new Machine(MachineType.DLP, "m");
            PrintProfile profile = machine.PrintProfiles[0];
            profile.ExposureTime = 5;
            profile.ZLiftDistance = 6.5f;

            using (var form = new PrintSettingsForm(profile, machine))
            {
                form.Show();
                // The NumericUpDown named spacingX is the one showing ExposureTime, as its value 5
                // shows.
                var exposure = Field<NumericUpDown>(form, "spacingX");
                Assert.Equal(5m, exposure.Value);
                exposure.Value = 9;
                Field<TextBox>(form, "nameBox").Text = "resin";
                // Pressing OK writes the edited exposure and name into the profile, and the
                // untouched ZLiftDistance keeps 6.5.
                Field<Button>(form, "okButton").PerformClick();
            }

            Assert.Equal(9, profile.ExposureTime);
            Assert.Equal("resin", profile.Name);
            Assert.Equal(6.5f, profile.ZLiftDistance);
        }
    }
}
