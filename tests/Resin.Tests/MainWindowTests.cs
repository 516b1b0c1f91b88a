using System.Windows.Forms;
using App;
using Xunit;

namespace Resin.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsBarsAndKeyedTabs()
        {
            StartUp.RegisteredUserWithMachine();
            using (var form = new MainForm(null))
            {
                // RunStartupChecks, ConfigureControls and the object pick find the tab pages by these keys;
                // the start-up then takes off the ones the edition does not show.
                var tabs = (TabControl)form.Controls["MainTabs"];
                foreach (int key in new[] { 3060, 2229, 2072, 5805, 1589 })
                {
                    Assert.True(tabs.TabPages.ContainsKey(ResourceKeys.GetString(key)));
                }
                form.Show();
                Assert.NotNull(form.MainMenuStrip);
                Assert.True(form.Controls["mainToolStrip"].Height > 0);
                Assert.True(form.Controls["statusBar"].Height > 0);
                Assert.True(form.Controls["glControl"].Width > 0);
            }
        }
    }
}
