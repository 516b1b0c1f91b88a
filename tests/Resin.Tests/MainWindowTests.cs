using System.Drawing;
using System.IO;
using System.Linq;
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
            // The first start registers and makes a machine, and the named file's extension is refused: the closer answers.
            valvivo.objects.Config.SettingsFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "resin-window-settings.bin");
            using (new ModalCloser())
            using (var form = new MainForm(new[] { "part.stl" }))
            {
                // RunStartupChecks, ConfigureControls and the object pick find the tab pages by these keys.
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
                File.WriteAllText(path, "solid t\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 1 0 0\nvertex 0 1 0\nendloop\nendfacet\nendsolid t\n");
                var job = new AsciiStlJob(path);
                job.Read(null);
                Assert.Equal(Color.Orange, job.Models.Single().Mesh.Color);
            }
        }
    }
}
