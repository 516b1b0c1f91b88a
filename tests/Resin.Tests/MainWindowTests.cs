/*
 * Opens the main window against the App and valvivo settings, redirected to a temporary file or a
 * SettingsFolder, while ModalCloser answers every modal dialog. The checks cover the keyed tab
 * pages, that no menu entry or button is blank, that loaded STL models take the user's part
 * colour, the view and grid buttons, that every File menu screen opens and its edits survive
 * App.Config.Load, and that Move-to-height lifts only selected parts as one undo step. Models live
 * in the static CameraState, so the later tests call ClearScene before building their boxes.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsBarsAndKeyedTabs()
        {
            // The first start registers and makes a machine, and the named file's extension is refused: the closer answers.
            valvivo.objects.Config.SettingsFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "resin-window-settings.bin");
            using (new ModalCloser())
            using (var form = new MainForm(new[] { "part.stl" }))
            {
                // RunStartupChecks, ConfigureControls and the object pick find the tab pages by these keys.
                var tabs = (TabControl)form.Controls["MainTabs"];
                // The five tab pages must exist under these keys before the window is shown.
                foreach (int key in new[] { 3060, 2229, 2072, 5805, 1589 })
                {
                    Assert.True(tabs.TabPages.ContainsKey(ResourceKeys.GetString(key)));
                }
                form.Show();
                Assert.NotNull(form.MainMenuStrip);
                // File, View, Tools and Support each show a caption.
                Assert.Equal(4, form.MainMenuStrip.Items.Cast<ToolStripItem>().Count(menu => !string.IsNullOrEmpty(menu.Text)));
                // No entry of the menus and of the view-mode drop-down, and no button of the tool strip, is blank.
                var strip = (ToolStrip)form.Controls["mainToolStrip"];
                // Gathers the menu items of every top-level menu and of the tool strip's drop-down
                // buttons, plus the strip's plain buttons; separators and other item kinds are
                // left out by OfType.
                var entries = form.MainMenuStrip.Items.Cast<ToolStripDropDownItem>().Concat(strip.Items.OfType<ToolStripDropDownButton>())
                    .SelectMany(menu => menu.DropDownItems.OfType<ToolStripMenuItem>()).Cast<ToolStripItem>().Concat(strip.Items.OfType<ToolStripButton>());
                // Passing entry.Name as the message names the blank entry when the check fails.
                Assert.All(entries, entry => Assert.False(string.IsNullOrEmpty(entry.Text), entry.Name));
                Assert.True(form.Controls["mainToolStrip"].Height > 0);
                Assert.True(form.Controls["statusBar"].Height > 0);
                Assert.True(form.Controls["glControl"].Width > 0);
                // Closing would end the whole program (HandleFormClosed): the using disposes the window instead.
            }
        }

        [Fact]
        public void ALoadedModelIsMadeInTheUsersPartColour()
        {
            using (var settings = new SettingsFolder("resin-colour"))
            {
                App.Config.User.DefaultPartColor = Color.Orange;
                string path = Path.Combine(settings.Folder, "t.stl");
                // A one-facet ASCII STL, written into the temporary settings folder.
                File.WriteAllText(path, "solid t\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 1 0 0\nvertex 0 1 0\nendloop\nendfacet\nendsolid t\n");
                var job = new AsciiStlJob(path);
                job.Read(null);
                Assert.Equal(Color.Orange, job.Models.Single().Mesh.Color);
            }
        }

        [Fact]
        public void TheTopAndBottomButtonsTurnTheViewAndTheGridButtonHidesAndShowsTheGrid()
        {
            using (new SettingsFolder("resin-buttons"))
            {
                App.Config.Instance = StartUp.RegisteredUserWithMachine();
                MainForm form = Window();
                var strip = (ToolStrip)form.Controls["mainToolStrip"];
                var top = (ToolStripButton)strip.Items["TopViewButton"];
                var grid = (ToolStripButton)strip.Items["GridButton"];
                try
                {
                    // The view distance is twice the largest build size.
                    top.PerformClick();
                    // The machine's largest build size is 100 here, so the eye sits at z = 2 × 100
                    // = 200, and at −200 from below.
                    Assert.Equal(new Vector3(0, 0, 200), CameraState.Eye);
                    Assert.True(top.Checked);
                    strip.Items["BottomViewButton"].PerformClick();
                    Assert.Equal(new Vector3(0, 0, -200), CameraState.Eye);
                    Assert.False(top.Checked);
                    grid.PerformClick();
                    // One click turns both the flag and the button off, so the grid starts shown;
                    // a second click turns both on again.
                    Assert.False(BoundsCalculator.ShowGrid || grid.Checked);
                    grid.PerformClick();
                    Assert.True(BoundsCalculator.ShowGrid && grid.Checked);
                }
                finally
                {
                    CloseWindow(form);
                }
            }
        }

        /// <summary>A box model standing on the platform, in the scene.</summary>
        static StlMesh Box(float x)
        {
            var model = new StlMesh("box");
            model.Geometries.Add(new FBox(Color.Gray, new Vector3(x, 0, 0), new Vector3(x, 0, 4), 4, 4, false, false));
            // Adding the model to CameraState.Models places it in the scene the window's tools act
            // on.
            CameraState.Models.Add(model);
            return model;
        }

        [Fact]
        public void TheFileMenusEntriesOpenTheirScreensAndWhatTheEditorsSaveIsWritten()
        {
            // Each screen is left with its OK button; the machine page and the profile editor with a new name, the preferences with a box ticked and a number.
            using (new SettingsFolder("resin-entries"))
            using (var closer = new ModalCloser(dialog =>
            {
                // Each dialog is edited according to its type and then accepted through its
                // AcceptButton.
                if (dialog is MachineSettingsPage)
                    Field<TextBox>(dialog, "profileNameBox").Text = "edited";
                if (dialog is PrintSettingsForm)
                    Field<TextBox>(dialog, "nameBox").Text = "resin2";
                if (dialog is PreferencesForm)
                {
                    Field<CheckBox>(dialog, "checkBox9").Checked = true;
                    Field<NumericUpDown>(dialog, "numericUpDown2").Value = 2.5m;
                }
                ((Button)dialog.AcceptButton).PerformClick();
                return DialogResult.OK;
            }))
            {
                ClearScene();
                Machine machine = StartUp.RegisteredUserWithMachine();
                App.Config.Instance = machine;
                App.Config.PrintProfile = machine.PrintProfiles[0];
                Box(0);
                MainForm form = Window();
                var file = (ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"];
                try
                {
                    foreach (string entry in new[] { FLang.MachineProperties, FLang.MaterialAndPrintProfile, FLang.Options, FLang.OtherSettings, FLang.Information })
                        file.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == entry).PerformClick();
                    // Seen lists the screens by type name; after Distinct, they must appear in
                    // menu order.
                    Assert.Equal(new[] { "MachineSettingsPage", "PrintSettingsForm", "PreferencesForm", "SettingsDialog", "AboutDialog" }, closer.Seen.Distinct());
                    // The tool strip's boxes show the new names at once.
                    var strip = (ToolStrip)form.Controls["mainToolStrip"];
                    // The machine and profile boxes on the tool strip must show the new names
                    // without a reload.
                    Assert.Equal(new[] { "edited", "resin2" }, new[] { strip.Items["machineComboBox"].Text, strip.Items["profileComboBox"].Text });
                    // Reloading from disk proves the edits were saved and not only held in memory.
                    App.Config.Load();
                    Assert.Equal("edited", App.Config.User.Machines.Single().Name);
                    // checkBox9 maps to UsbPort and numericUpDown2 to NetworkTimeout.
                    Assert.Equal(new object[] { "resin2", true, 2.5f }, new object[] { App.Config.User.Machines.Single().PrintProfiles[0].Name, App.Config.User.UsbPort, App.Config.User.NetworkTimeout });
                }
                finally
                {
                    CloseWindow(form);
                }
            }
        }

        [Fact]
        public void MoveToHeightLiftsTheSelectedPartsInOneStep()
        {
            using (new ModalCloser(dialog =>
            {
                // The height dialog must hold exactly one NumericUpDown, which is set to 5.
                dialog.Controls.OfType<NumericUpDown>().Single().Value = 5;
                return DialogResult.OK;
            }))
            {
                ClearScene();
                StlMesh lifted = Box(0), other = Box(10);
                lifted.Selected = true;
                MainForm form = Window();
                try
                {
                    var tools = (ToolStripMenuItem)form.MainMenuStrip.Items["toolsMenu"];
                    tools.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == FLang.MoveToHeightAbovePlatform).PerformClick();
                    // Only the selected box rises to min_z 5; the unselected one stays on the
                    // platform.
                    Assert.Equal(5f, lifted.min_z, 4);
                    Assert.Equal(0f, other.min_z, 4);
                    // A single Undo returns the box to 0, so the move was recorded as one history
                    // step.
                    Assert.True(CameraState.History.Undo());
                    Assert.Equal(0f, lifted.min_z, 4);
                }
                finally
                {
                    CloseWindow(form);
                }
            }
        }
    }
}
