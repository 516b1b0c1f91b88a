/*
 * Builds the main window with no arguments and looks up its controls by name. The view buttons on
 * the tool strip must share their Image instance with the matching View menu entries. Clicking a
 * preview panel's close picture must take the panel off its tab page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    public class IconTests
    {
        [Fact]
        public void ViewButtonsAndTheirMenuTwinsShareOnePicture()
        {
            using (var form = new MainForm(null))
            {
                var strip = (ToolStrip)form.Controls["mainToolStrip"];
                var viewMenu = (ToolStripMenuItem)form.MainMenuStrip.Items["viewMenu"];
                foreach (string view in new[] { "Back", "Right", "Side", "Front", "Perspective" })
                {
                    // Perspective uses the suffixes Button and MenuItem; the directional views use
                    // ViewButton and ViewMenuItem.
                    var button = strip.Items[view + (view == "Perspective" ? "Button" : "ViewButton")];
                    var menuItem = viewMenu.DropDownItems[view + (view == "Perspective" ? "MenuItem" : "ViewMenuItem")];
                    Assert.NotNull(button.Image);
                    // Same requires one image object, not merely equal pictures.
                    Assert.Same(button.Image, menuItem.Image);
                }
            }
        }

        [Fact]
        public void ClosePictureTakesThePanelOffItsPage()
        {
            using (var form = new MainForm(null))
            {
                var tabs = (TabControl)form.Controls["MainTabs"];
                TabPage page = tabs.TabPages[ResourceKeys.GetString(2072)];
                var panel = (PreviewPanel2)page.Controls["embeddedControl"];
                // The close picture is the first PictureBox inside the panel's first child
                // control.
                PictureBox close = panel.Controls[0].Controls.OfType<PictureBox>().First();
                Assert.NotNull(close.Image);
                // Raises the protected OnClick through the Call helper.
                Call(close, "OnClick", EventArgs.Empty);
                Assert.DoesNotContain(panel, page.Controls.Cast<Control>());
            }
        }
    }
}
