using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using Xunit;

namespace Resin.Tests
{
    [Collection("Scene")]
    public class ViewTests : IDisposable
    {
        readonly MainForm form;

        public ViewTests()
        {
            CameraState.Models.Clear();
            CameraState.SelectedDots.Clear();
            App.Config.Instance = new Machine(MachineType.DLP, "view") { SizeX = 100, SizeY = 60, SizeZ = 80 };
            form = new MainForm(new string[0]) { StartPosition = FormStartPosition.Manual, Location = Point.Empty, ClientSize = new Size(640, 480) };
            form.Show();
            form.CreateAndConfOpenGl();
            form.InitCamera();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            CameraState.Models.Clear();
            App.Config.Instance = null;
        }

        /// <summary>A flat square (two triangles) on the platform, centred on the origin.</summary>
        static StlMesh Plate(float side, Color color)
        {
            var model = new StlMesh("plate");
            model.Geometries.Add(new FQuad(color, new Vector3(-side, -side, 0), new Vector3(side, -side, 0), new Vector3(side, side, 0), new Vector3(-side, side, 0)));
            CameraState.Models.Add(model);
            return model;
        }

        ToolStripMenuItem ViewItem(string name) => (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items["viewMenu"]).DropDownItems[name];

        static Vector3 InView(Vector3 world) => Vector3.TransformPosition(world, BoundsCalculator.ViewMatrix);

        [Fact]
        public void EachFixedViewLooksAtTheOriginFromItsAxis()
        {
            // The view distance is twice the largest build size.
            var views = new[]
            {
                Tuple.Create("BackViewMenuItem", new Vector3(0, 0, 200)),
                Tuple.Create("PerspectiveMenuItem", new Vector3(0, 0, -200)),
                Tuple.Create("SideViewMenuItem", new Vector3(0, -200, 0)),
                Tuple.Create("RightViewMenuItem", new Vector3(200, 0, 0)),
                Tuple.Create("TopViewMenuItem", new Vector3(0, 0, 200)),
                Tuple.Create("BottomViewMenuItem", new Vector3(0, 0, -200)),
                Tuple.Create("LeftViewMenuItem", new Vector3(-200, 0, 0)),
            };
            foreach (var view in views)
            {
                ViewItem(view.Item1).PerformClick();
                Assert.True((CameraState.Eye - view.Item2).Length < 1e-3f, view.Item1 + ": " + CameraState.Eye);
                // The origin lies straight ahead, at the view distance.
                Assert.True((InView(Vector3.Zero) - new Vector3(0, 0, -200)).Length < 1e-2f, view.Item1);
                Assert.True(ViewItem(view.Item1).Checked);
                Assert.Equal(1, new[] { "BackViewMenuItem", "PerspectiveMenuItem", "SideViewMenuItem", "RightViewMenuItem", "TopViewMenuItem", "BottomViewMenuItem", "LeftViewMenuItem", "FrontViewMenuItem" }.Count(n => ViewItem(n).Checked));
            }
            // From above, X runs to the right of the picture and Y up it.
            ViewItem("TopViewMenuItem").PerformClick();
            Assert.True(InView(Vector3.UnitX).X > 0.99f && InView(Vector3.UnitY).Y > 0.99f);
        }

        [Fact]
        public void FrontViewOnTheTargetStepsBackAlongTheDiagonal()
        {
            Plate(10, Color.Red);
            // The front view's placement factors are hidden, so its eye falls on the target.
            ViewItem("FrontViewMenuItem").PerformClick();
            Vector3 back = CameraState.Eye - CameraState.Target;
            Assert.True(back.Length > 100f);
            Assert.True(Math.Abs(back.Y + back.Z) < 1e-3f && back.Z > 0);
            Assert.True(ViewItem("FrontViewMenuItem").Checked);
            Assert.False(float.IsNaN(BoundsCalculator.ViewMatrix.M11));
        }

        [Fact]
        public void PickRayThroughAPixelHitsTheTriangleUnderIt()
        {
            ViewItem("TopViewMenuItem").PerformClick();
            Size size = new Size(640, 480);
            Vector3 a = new Vector3(-5, -5, 0), b = new Vector3(5, -5, 0), c = new Vector3(0, 5, 0);
            FRay centre = MainForm.PickRayThrough(new Point(320, 240), size, BoundsCalculator.ViewMatrix, BoundsCalculator.ProjectionMatrix);
            Assert.True(FIntersect.RayTriangle(centre.Origin, centre.Direction, a, b, c) > 0);
            FRay corner = MainForm.PickRayThrough(new Point(5, 5), size, BoundsCalculator.ViewMatrix, BoundsCalculator.ProjectionMatrix);
            Assert.True(FIntersect.RayTriangle(corner.Origin, corner.Direction, a, b, c) <= 0);
        }

        [Fact]
        public void ShadingCommandsCheckTheirItemsAndSetTheMode()
        {
            var dropDown = (ToolStripDropDownButton)((ToolStrip)form.Controls["mainToolStrip"]).Items["ViewModeDropDown"];
            dropDown.DropDownItems["WireframeMenuItem"].PerformClick();
            Assert.Equal(ShadingMode.Wireframe, BoundsCalculator.ShadingMode);
            Assert.True(ViewItem("WireframeOverlayMenuItem").Checked);
            ViewItem("FlatShadingMenuItem").PerformClick();
            Assert.Equal(ShadingMode.Flat, BoundsCalculator.ShadingMode);
            Assert.False(ViewItem("WireframeOverlayMenuItem").Checked);
            Assert.Same(dropDown.Image, InstanceHolder0668.Get());
        }

        [Fact]
        public void CaptureShowsTheModelOnTheBackground()
        {
            Plate(20, Color.Red);
            ViewItem("TopViewMenuItem").PerformClick();
            using (Bitmap picture = form.CaptureImage(64, 48, false))
            {
                Assert.Equal(new Size(64, 48), picture.Size);
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(1, 1).ToArgb());
                Color middle = picture.GetPixel(32, 24);
                Assert.True(middle.R > 100 && middle.G < 80 && middle.B < 80, middle.ToString());
            }
            // The alternate background is white; the canvas's own viewport comes back.
            using (Bitmap picture = form.CaptureImage(32, 32, true))
            {
                Assert.Equal(Color.White.ToArgb(), picture.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
