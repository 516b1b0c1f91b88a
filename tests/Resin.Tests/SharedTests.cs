/*
 * Checks that ResourceApplier.LocalizeForm leaves a form, its button, a tool strip item and the
 * tooltip as they were when no resource holds a text for their names.
 */
using System.Windows.Forms;
using App;
using Xunit;

namespace Resin.Tests
{
    public class SharedTests
    {
        [Fact]
        public void ResourceApplierKeepsTextsNoResourceHolds()
        {
            using (var form = new Form { Name = "AdvancedSettings", Text = "form" })
            using (var toolTip = new ToolTip())
            {
                var button = new Button { Name = "GridSnap", Text = "snap" };
                var strip = new ToolStrip();
                strip.Items.Add(new ToolStripMenuItem("file") { Name = "ExportStl" });
                form.Controls.Add(button);
                form.Controls.Add(strip);
                ResourceApplier.LocalizeForm(form, toolTip);
                Assert.Equal("form", form.Text);
                Assert.Equal("snap", button.Text);
                Assert.Equal("file", strip.Items[0].Text);
                // No tooltip gets added, so the button's tooltip stays empty.
                Assert.Equal(string.Empty, toolTip.GetToolTip(button));
            }
        }
    }
}
