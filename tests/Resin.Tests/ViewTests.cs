/*
 * Drives a live MainForm with its OpenGL canvas and checks camera, picking, selection, key
 * handling, shading and image capture. The scene lives in static state (CameraState,
 * BoundsCalculator), which the constructor clears before building the window, showing it, pumping
 * until the first frame is drawn, and then setting up OpenGL and the camera. Tests act through
 * menu items, through the canvas's mouse handlers called by name, and through ProcessCmdKey. They
 * then read back eye, target, view matrix, selection and pixels. Dispose closes the window and
 * disposes the settings folder.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    /// <summary>
    /// Every class in the "Scene" collection runs one after another under xUnit, which keeps tests
    /// from sharing the static scene state at the same time.
    /// </summary>
    [Collection("Scene")]
    public class ViewTests : IDisposable
    {
        /// <summary>
        /// A settings folder scoped to this test class, disposed in Dispose.
        /// </summary>
        readonly SettingsFolder settings = new SettingsFolder("resin-view");
        readonly MainForm form;

        public ViewTests()
        {
            ClearScene();
            // The config is set before the window is built by Window().
            App.Config.Instance = StartUp.RegisteredUserWithMachine();
            form = Window();
            // The start-up's load worker reports its end to the context it starts under; this test's
            // own, pumped here, so frames (which wait for it) do not depend on another thread's loop.
            var runner = System.Threading.SynchronizationContext.Current;
            // The pumped context is installed only while Show runs and is then put back, so only
            // the work started by Show reports to it.
            var reports = new PumpedContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(reports);
            form.Show();
            System.Threading.SynchronizationContext.SetSynchronizationContext(runner);
            // Pumps for up to 200 rounds of 10 ms, about two seconds. The loop stops as soon as a
            // frame has been counted and asserts nothing if none arrives.
            for (int i = 0; i < 200 && form.FrameCount == 0; i++)
            {
                reports.Pump();
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // OpenGL and the camera are set up after the first frame, so every test starts from
            // the same initial camera.
            form.CreateAndConfOpenGl();
            form.InitCamera();
        }

        public void Dispose()
        {
            CloseWindow(form);
            settings.Dispose();
        }

        /// <summary>A flat square (two triangles) on the platform, centred on the origin.</summary>
        static StlMesh Plate(float side, Color color)
        {
            // The side is a half-width: Plate(10, …) spans -10 to 10 on X and Y, and Plate(5, …)
            // has its minimum corner at (-5, -5, 0).
            var model = new StlMesh("plate");
            model.Geometries.Add(new FQuad(color, new Vector3(-side, -side, 0), new Vector3(side, -side, 0), new Vector3(side, side, 0), new Vector3(-side, side, 0)));
            // Adding the mesh to CameraState.Models puts it in the scene that is drawn, picked and
            // nudged.
            CameraState.Models.Add(model);
            return model;
        }

        /// <summary>
        /// Finds the item by name under the "viewMenu" entry of the main menu. A missing name makes
        /// the cast throw.
        /// </summary>
        ToolStripMenuItem ViewItem(string name) => (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items["viewMenu"]).DropDownItems[name];

        /// <summary>
        /// Maps a world point into camera space with the current view matrix. There the camera
        /// looks down -Z, so a point straight ahead at distance 200 becomes (0, 0, -200).
        /// </summary>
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
                // The eye must lie within 1e-3 of the expected point, and the assert message
                // carries the actual eye.
                Assert.True((CameraState.Eye - view.Item2).Length < 1e-3f, view.Item1 + ": " + CameraState.Eye);
                // The origin lies straight ahead, at the view distance.
                Assert.True((InView(Vector3.Zero) - new Vector3(0, 0, -200)).Length < 1e-2f, view.Item1);
                Assert.True(ViewItem(view.Item1).Checked);
                // Exactly one of the eight view items is checked after each click, including the
                // front item, which this loop never clicks.
                Assert.Equal(1, new[] { "BackViewMenuItem", "PerspectiveMenuItem", "SideViewMenuItem", "RightViewMenuItem", "TopViewMenuItem", "BottomViewMenuItem", "LeftViewMenuItem", "FrontViewMenuItem" }.Count(n => ViewItem(n).Checked));
            }
            // From above, X runs to the right of the picture and Y up it; a view across the platform after it stands upright.
            ViewItem("TopViewMenuItem").PerformClick();
            // From the top, world +X maps to picture +X and world +Y to picture +Y, each at nearly
            // full length.
            Assert.True(InView(Vector3.UnitX).X > 0.99f && InView(Vector3.UnitY).Y > 0.99f);
            ViewItem("RightViewMenuItem").PerformClick();
            // From the right, moving one unit up world Z raises the point by nearly one unit in
            // the picture.
            Assert.True(InView(Vector3.UnitZ).Y - InView(Vector3.Zero).Y > 0.99f);
        }

        [Fact]
        public void FrontViewOnTheTargetStepsBackAlongTheDiagonal()
        {
            Plate(10, Color.Red);
            // The front view's placement factors are hidden, so its eye falls on the target.
            ViewItem("FrontViewMenuItem").PerformClick();
            // back runs from the target to the eye. Y + Z = 0 with Z > 0 puts the eye behind and
            // above the target at 45 degrees, more than 100 units away.
            Vector3 back = CameraState.Eye - CameraState.Target;
            Assert.True(back.Length > 100f);
            Assert.True(Math.Abs(back.Y + back.Z) < 1e-3f && back.Z > 0);
            Assert.True(ViewItem("FrontViewMenuItem").Checked);
            // A NaN here would mean the view matrix could not be built from that eye, target and
            // up.
            Assert.False(float.IsNaN(BoundsCalculator.ViewMatrix.M11));
        }

        /// <summary>
        /// Calls the canvas's protected On&lt;what&gt; handler with a single click at (x, y) and no
        /// wheel movement.
        /// </summary>
        void Mouse(string what, MouseButtons button, int x, int y)
        {
            Control canvas = form.Controls["glControl"];
            Call(canvas, "On" + what, new MouseEventArgs(button, 1, x, y, 0));
        }

        [Fact]
        public void ClickPicksTheDotOrTheModelUnderTheCursor()
        {
            StlMesh plate = Plate(20, Color.Gray);
            ViewItem("TopViewMenuItem").PerformClick();
            // The pick pass draws a dot in its own colour, which is its id; a click on it takes it off.
            var dot = new FDot(new Vector3(0, 0, 0.5f), Vector3.UnitZ, false, Color.FromArgb(255, 10, 200, 30), 24f, null, null);
            CameraState.SelectedDots.Add(dot);
            Control canvas = form.Controls["glControl"];
            // A click at (3, 3), in the corner away from the centred dot, leaves the dot in place
            // and no pick pending after the redraw.
            Mouse("MouseDown", MouseButtons.Left, 3, 3);
            canvas.Refresh();
            Assert.Contains(dot, CameraState.SelectedDots);
            Assert.False(BoundsCalculator.PickRequested);
            // A centre click only requests a pick. The Refresh paint resolves it, which removes
            // the dot.
            Mouse("MouseDown", MouseButtons.Left, canvas.Width / 2, canvas.Height / 2);
            Assert.True(BoundsCalculator.PickRequested);
            canvas.Refresh();
            Assert.DoesNotContain(dot, CameraState.SelectedDots);
            // That first centre click hit the dot, so the plate under it stays unselected.
            Assert.False(plate.Selected);
            // With no tool and no dot there, the click selects the model and shows what it is.
            Mouse("MouseDown", MouseButtons.Left, canvas.Width / 2, canvas.Height / 2);
            canvas.Refresh();
            Assert.True(plate.Selected);
            // The properties host is found anywhere under MainTabs, and its second panel must show
            // an ObjectInfoView.
            var properties = (SplitContainer)form.Controls["MainTabs"].Controls.Find("objectPropertiesHost", true).Single();
            Assert.IsType<ObjectInfoView>(properties.Panel2.Controls[0]);
        }

        /// <summary>
        /// With null, the drag starts from the camera left by the constructor.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("PerspectiveMenuItem")]
        public void RightDragTurnsTheViewAroundTheTarget(string view)
        {
            // The perspective view's eye lies on the Z axis (its placement is hidden), yet it is the free view, not the bottom one.
            if (view != null)
                ViewItem(view).PerformClick();
            Control canvas = form.Controls["glControl"];
            Vector3 before = CameraState.Eye;
            // Right-press, move 100 px right and 40 px down, then release.
            Mouse("MouseDown", MouseButtons.Right, canvas.Width / 2, canvas.Height / 2);
            Mouse("MouseMove", MouseButtons.Right, canvas.Width / 2 + 100, canvas.Height / 2 + 40);
            Mouse("MouseUp", MouseButtons.Right, canvas.Width / 2 + 100, canvas.Height / 2 + 40);
            Vector3 after = CameraState.Eye;
            Assert.True((after - before).Length > 10f);
            // The eye's distance from the origin is kept to two decimals, so the drag turns the
            // eye rather than moving it closer or farther.
            Assert.Equal(before.Length, after.Length, 2);
            // The up vector stays across the line of sight, and the view matrix follows the eye.
            Assert.True(Math.Abs(Vector3.Dot(CameraState.Up.Normalized(), (after - CameraState.Target).Normalized())) < 1e-3f);
            // The eye maps to the camera-space origin, showing the view matrix was rebuilt from
            // the new eye.
            Assert.True((InView(after) - Vector3.Zero).Length < 1e-2f);
        }

        [Fact]
        public void MiddleDragMovesEyeAndTargetTogether()
        {
            Control canvas = form.Controls["glControl"];
            // The sight vector is stored so the drag can be shown to shift eye and target by the
            // same amount.
            Vector3 sight = CameraState.Target - CameraState.Eye;
            Mouse("MouseDown", MouseButtons.Middle, canvas.Width / 2, canvas.Height / 2);
            Mouse("MouseMove", MouseButtons.Middle, canvas.Width / 2 + 100, canvas.Height / 2);
            Mouse("MouseUp", MouseButtons.Middle, canvas.Width / 2 + 100, canvas.Height / 2);
            // The grabbed point stays under the cursor: the scene follows it to the right, so the target moves left.
            Assert.True(InView(Vector3.Zero).X > 10f);
            Assert.True((CameraState.Target - CameraState.Eye - sight).Length < 1e-3f);
        }

        [Fact]
        public void LeftDragHoldsTheSelectionBoxUntilTheButtonIsUp()
        {
            Control canvas = form.Controls["glControl"];
            Mouse("MouseDown", MouseButtons.Left, 100, 100);
            Mouse("MouseMove", MouseButtons.Left, 160, 140);
            // Field reads the form's private fields. The box drag is active between press and
            // release, and the zoom speed is still 60 while it runs.
            Assert.True(Field<bool>(form, "isDragSelecting"));
            Assert.Equal(60, Field<double>(form, "ZoomSpeed"));
            Mouse("MouseUp", MouseButtons.Left, 160, 140);
            Assert.False(Field<bool>(form, "isDragSelecting"));
        }

        /// <summary>
        /// Passes an empty Message with the key and returns whether the form handled it.
        /// </summary>
        bool Key(Keys key) => (bool)Call(form, "ProcessCmdKey", new Message(), key);

        [Fact]
        public void ArrowKeysNudgeTheSelectedModel()
        {
            StlMesh plate = Plate(10, Color.Gray);
            StlMesh other = Plate(5, Color.Red);
            plate.Selected = true;
            // Each arrow shifts the selected plate's minimum corner by one unit along X or Y. The
            // four steps cancel out, so the plate ends where it began.
            foreach (var step in new[] { Tuple.Create(Keys.Left, -Vector3.UnitX), Tuple.Create(Keys.Right, Vector3.UnitX), Tuple.Create(Keys.Up, Vector3.UnitY), Tuple.Create(Keys.Down, -Vector3.UnitY) })
            {
                Vector3 before = plate.GetBounds(false, false).Item1;
                Key(step.Item1);
                Assert.Equal(before + step.Item2, plate.GetBounds(false, false).Item1);
            }
            // The unselected plate keeps its minimum corner at (-5, -5, 0).
            Assert.Equal(new Vector3(-5, -5, 0), other.GetBounds(false, false).Item1);
        }

        [Theory]
        [InlineData("None", null)]
        [InlineData("SupportTree", "FSupportTree")]
        [InlineData("SupportSingleInternal", "FSupportSingleInternal")]
        [InlineData("SupportInternalTree", "FSupportInternalTree")]
        public void EnterBuildsTheToolsSupportFromThePickedDots(string mode, string built)
        {
            StlMesh plate = Plate(10, Color.Gray);
            // The plate is raised to Z = 10. The three dots sit at (x, x/3, 10 - x) for x = -3, 0
            // and 3, face down, and are tied to the plate and its first geometry.
            plate.Move(new Vector3(0, 0, 10));
            foreach (float x in new[] { -3f, 0f, 3f })
                CameraState.SelectedDots.Add(new FDot(new Vector3(x, x / 3, 10 - x), -Vector3.UnitZ, true, null, 1f, plate, plate.Geometries[0]));
            // The mode comes from its enum name. The expected type name is compared with the
            // plate's single attached object, or null when there is none.
            CameraState.CurrentEditMode = (EditMode)Enum.Parse(typeof(EditMode), mode);
            Key(Keys.Enter);
            // Without a tool nothing is built and no dialog asks for more dots.
            Assert.Equal(built, plate.attached_objects.SingleOrDefault()?.GetType().Name);
        }

        [Fact]
        public void EscapeLeavesTheSupportTool()
        {
            CameraState.CurrentEditMode = EditMode.SupportTree;
            // The dot has no mesh or geometry, so only the mode and the dot list can change.
            CameraState.SelectedDots.Add(new FDot(Vector3.Zero, Vector3.UnitZ, false, null, 1f, null, null));
            Key(Keys.Escape);
            Assert.Equal(EditMode.None, CameraState.CurrentEditMode);
            Assert.Empty(CameraState.SelectedDots);
        }

        [Fact]
        public void ShadingCommandsCheckTheirItemsAndSetTheMode()
        {
            // Wireframe is chosen from the toolbar drop-down and flat shading from the View menu,
            // so both command paths are covered.
            var dropDown = (ToolStripDropDownButton)((ToolStrip)form.Controls["mainToolStrip"]).Items["ViewModeDropDown"];
            dropDown.DropDownItems["WireframeMenuItem"].PerformClick();
            Assert.Equal(ShadingMode.Wireframe, BoundsCalculator.ShadingMode);
            Assert.True(ViewItem("WireframeOverlayMenuItem").Checked);
            ViewItem("FlatShadingMenuItem").PerformClick();
            Assert.Equal(ShadingMode.Flat, BoundsCalculator.ShadingMode);
            Assert.False(ViewItem("WireframeOverlayMenuItem").Checked);
            // After flat shading, the drop-down shows the same image object that
            // InstanceHolder0668.Get returns.
            Assert.Same(dropDown.Image, InstanceHolder0668.Get());
        }

        [Fact]
        public void CaptureShowsTheModelOnTheBackground()
        {
            Plate(20, Color.Red);
            ViewItem("TopViewMenuItem").PerformClick();
            // With false, the capture has a black background. Pixel (1, 1) is background, and the
            // centre falls on the 40-unit red plate seen from above.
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
