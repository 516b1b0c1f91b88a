/*
 * Tests the support generators against one model: a 10 by 10 by 20 column with a 20 long arm from
 * its top whose underside lies at height 15. Some tests go through the main window's buttons and
 * methods, others build lattices, single supports and the obstacle tester directly, and then check
 * geometry by positions, counts and bounds. The constructor resets the shared static scene,
 * installs a registered user with a machine, fixed support sizes and an active support profile,
 * and only then opens the window; Dispose puts that static state back. Most tests start from
 * Overhang, which also puts the model into the scene.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.supporter;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which these need because every one of
    /// them changes the static CameraState and App.Config.
    /// </summary>
    [Collection("Scene")]
    public class SupportTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the settings file already points
        /// into a fresh temporary folder when the start-up user is installed.
        /// </summary>
        readonly SettingsFolder settings = new SettingsFolder("resin-view");
        /// <summary>
        /// Made in the constructor after all settings are in place, and disposed rather than closed
        /// in Dispose.
        /// </summary>
        readonly MainForm form;

        public SupportTests()
        {
            // Models, picked dots or undo steps left by an earlier test would break the Single and
            // Empty checks below.
            ClearScene();
            // A registered user with this machine, so the window's start-up asks nothing; the full edition keeps the support tab.
            App.Config.Instance = StartUp.RegisteredUserWithMachine();
            App.Config.FullEdition = true;
            // Single supports get a 0.4 tip, a 1 wide column and a 0.5 high foot widening from 1.5
            // to 3; the brace test builds its supports from these sizes.
            var sizes = App.Config.Instance.SupportSingleSetting;
            sizes.DiameterTop = 0.4f;
            sizes.DiameterMiddle = sizes.DiameterBottom = 1f;
            sizes.FootHeight = 0.5f;
            sizes.DiameterFootTop = 1.5f;
            sizes.DiameterFootBottom = 3f;
            // Internal supports get the same tip and column widths, but no foot sizes are set
            // here.
            var inside = App.Config.Instance.SupportInternalSetting;
            inside.DiameterTop = 0.4f;
            inside.DiameterMiddle = inside.DiameterBottom = 1f;
            // With a top beam of 1 and a foot of 0.5, a tip at height 15 leaves a column from 14
            // down to 0.5, the 13.5 the automatic test checks.
            StaticHolder0363.ActiveSupportProfile = new SupportProfile(Guid.Empty)
            {
                diameter = 1f, tip_diameter = 0.4f, topbeamlength = 1f, foot_height = 0.5f, foot_diameter_top = 1.5f, foot_diameter_bottom = 3f,
                critical_angle = 45f, density_factor_points = 4f, density_factor_maincolumns = 6f, topjoint_thickness_factor = 1f,
                surface_sampling = FSurfaceSamling.Grid
            };
            // The window is created only after config and profile are set, so its start-up sees a
            // registered user and the full edition.
            form = Window();
            form.Show();
        }

        /// <summary>
        /// Undoes what the constructor set, so the next test starts with no window, no picked dots,
        /// the default edition and no profile or queued model.
        /// </summary>
        public void Dispose()
        {
            // CloseWindow also clears the models and leaves no current machine.
            CloseWindow(form);
            CameraState.SelectedDots.Clear();
            App.Config.FullEdition = false;
            StaticHolder0363.ActiveSupportProfile = null;
            WorkQueue.Model = null;
            // Last, so the window is gone before its settings folder is deleted.
            settings.Dispose();
        }

        /// <summary>A column (10 x 10 x 20) on the platform with an arm (20 long, 5 thick) sticking out at its top.</summary>
        static StlMesh Overhang()
        {
            // The column spans X 0 to 10, Y 0 to 10 and Z 0 to 20. The arm, centred at X 20 from Z
            // 15 to 20 and 20 by 10 across, spans X 10 to 30. Together they fill the box from the
            // origin to (30, 10, 20).
            var model = new StlMesh("overhang");
            model.Geometries.Add(FMesh.FromComponents(new FGeometry[]
            {
                new FBox(Color.Gray, new Vector3(5, 5, 0), new Vector3(5, 5, 20), 10, 10, false, false),
                new FBox(Color.Gray, new Vector3(20, 5, 15), new Vector3(20, 5, 20), 20, 10, false, false)
            }, Color.Gray));
            // Putting the model into the scene lets the window's commands find it as the active
            // model.
            CameraState.Models.Add(model);
            return model;
        }

        /// <summary>
        /// A dot picked on the given geometry of the model, facing down.
        /// </summary>
        static FDot Dot(StlMesh model, Vector3 at, FGeometry on) => new FDot(at, -Vector3.UnitZ, true, null, 1f, model, on);

        /// <summary>
        /// Positions are compared within 0.001, because they come out of float arithmetic.
        /// </summary>
        static bool Close(Vector3 a, Vector3 b) => (a - b).Length < 1e-3f;

        [Fact]
        public void AutomaticSupportsStandUnderTheOverhang()
        {
            StlMesh model = Overhang();
            // The support toolbar's apply button generates the active model's supports.
            ((ToolStrip)form.Controls["mainToolStrip"]).Items["toolItem28"].PerformClick();

            // The arm's underside is the one critical surface; its grid points (4 apart) stand on lattice columns.
            Assert.IsType<FCriticalFace>(model.SupportModel.Features.Single());
            // Only points that are enabled and not deleted count as supports.
            List<FSPoint> points = model.SupportModel.Where(p => p.enabled && !p.deleted).ToList();
            Assert.True(points.Count >= 10);
            // X above 10 puts every point under the arm rather than on the column, and Z at 15
            // puts it on the arm's underside.
            Assert.All(points, p => Assert.True(p.pw.X > 10f && Math.Abs(p.pw.Z - 15f) < 1e-3f));
            FSupportLatticeSplit lattice = model.attached_objects.OfType<FSupportLatticeSplit>().Single();
            foreach (FSPoint p in points)
            {
                // A tip, then a column (in pieces where shores brace it) from the tip's end down to the foot's top at 0.5.
                Assert.Contains(lattice.lines_visualized, l => Close(l.getTopNode().cur_pos, p.pw) && Close(l.getBottomNode().cur_pos, p.p1w));
                // Keeps only the pieces below 14.5 whose both ends sit straight under the point,
                // which leaves out the tip that starts at 15, and adds up their heights: from 14
                // down to 0.5 is 13.5.
                float column = lattice.lines_visualized.Where(l => l.getTopHeight() < 14.5f && (l.n1.cur_pos.Xy - p.pw.Xy).Length < 1e-3f && (l.n2.cur_pos.Xy - p.pw.Xy).Length < 1e-3f)
                    .Sum(l => l.getTopHeight() - l.getBottomNode().cur_pos.Z);
                Assert.Equal(13.5f, column, 3);
            }
            // One triangular node per point; the single-point case below shows such a node sits at
            // foot height.
            Assert.Equal(points.Count, lattice.nodes_visualized.Count(n => n.node_geometry_type == FNodeGeometryType.Triangular));
            // The lowest part of the lattice rests on the platform at 0.
            Assert.Equal(0f, lattice.GetBounds(false, false).Item1.Z, 3);
            // No strut crosses the model, so the split step leaves them all in the support colour.
            Assert.All(lattice.lines_visualized, l => Assert.Equal(App.Config.User.SupportBodyColor, l.state));

            // A point just above the platform stands on a foot of the foot height.
            var low = new FSPoint(new Vector3(40, 5, 1.2f), -Vector3.UnitZ, StatusCode.Surface, Guid.Empty, false, 0) { tip_length = 0.2f };
            // The point's data is refreshed after its tip length is set and before the lattice is
            // built from it.
            low.Refresh();
            // The tip end is at 1.2 minus 0.2, so 1.0, just above the 0.5 foot; the foot's node
            // must still sit at 0.5 and not lower.
            var single = new FSupportLatticeSplit("low", model, new FSupportLatticeSplitSettings { Diameter = 1f, FootHeight = 0.5f });
            single.BuildSupportLattice(new List<FSPoint> { low }, new List<FVector3Pair>(), new LatticeObstacleTester(new SupportMesh(model), 6f));
            Assert.Equal(0.5f, single.nodes_visualized.Single(n => n.node_geometry_type == FNodeGeometryType.Triangular).cur_pos.Z, 3);
        }

        [Fact]
        public void TreeFromThreeDotsMeetsInOneTrunk()
        {
            StlMesh model = Overhang();
            // Three dots on the arm's underside at height 15, forming a triangle.
            Vector3[] at = { new Vector3(20, 2, 15), new Vector3(26, 2, 15), new Vector3(23, 8, 15) };
            CameraState.SelectedDots.AddRange(at.Select(p => Dot(model, p, model.Mesh)));
            form.BuildSupportTree();

            FSupportTree tree = model.attached_objects.OfType<FSupportTree>().Single();
            // The first tree in a cleared scene is numbered 1.
            Assert.Equal("FSupportTree1", tree.Name);
            // Building the tree uses up the picked dots.
            Assert.Empty(CameraState.SelectedDots);
            FNode[] tips = tree.nodes_visualized.Where(n => n.node_type == FNodeType.TopPoint).ToArray();
            Assert.All(at, p => Assert.Contains(tips, n => Close(n.cur_pos, p)));
            // Each tip runs down its tip length to a branch, the branches meet over the trunk, the trunk stands on a foot.
            FNode junction = tree.nodes_visualized.Single(n => n.getLines().Count == 4);
            Assert.True(junction.cur_pos.Z < 14f && junction.cur_pos.Z > 0f);
            Assert.Equal(0f, tree.GetBounds(false, false).Item1.Z, 3);
            // A single undo removes the whole tree, so the build is one step in the history.
            Assert.True(CameraState.History.Undo());
            Assert.Empty(model.attached_objects);
        }

        [Fact]
        public void VolumeSupportFillsTheModelsOutline()
        {
            StlMesh model = Overhang();
            Call(form, "BuildSupportVolume");

            FSupportVolumeSupport volume = model.attached_objects.OfType<FSupportVolumeSupport>().Single();
            var box = volume.GetBounds(false, false);
            // The volume's bounds equal the model's, from the origin to (30, 10, 20).
            Assert.True(Close(box.Item1, Vector3.Zero) && Close(box.Item2, new Vector3(30, 10, 20)), box.ToString());
            // Seen from above, column and arm together cover one 30 by 10 rectangle, so the
            // outline has four corners.
            Assert.Equal(4, volume.Outline.Count);
        }

        [Fact]
        public void InkjetLayerReplacesTheOldOne()
        {
            StlMesh model = Overhang();
            Call(form, "AttachInkjetSupport");
            // Run twice; the Single below shows the second layer took the place of the first.
            Call(form, "AttachInkjetSupport");

            FSupportInkjet layer = model.attached_objects.OfType<FSupportInkjet>().Single();
            Assert.Equal(15, layer.Layers);
            var box = layer.GetBounds(false, false);
            // The stack lies below the platform, 15 layer thicknesses deep, with its top at 0.
            Assert.Equal(-15 * FSupportInkjet.LayerThickness, box.Item1.Z, 4);
            Assert.Equal(0f, box.Item2.Z, 4);
            // Its top corner reaches the model's far corner at X 30 and Y 10.
            Assert.True(Close(box.Item2, new Vector3(30, 10, 0)));
        }

        [Fact]
        public void BraceJoinsTwoSupports()
        {
            StlMesh model = Overhang();
            var sizes = App.Config.Instance.SupportSingleSetting;
            // Two single supports 6 apart under the arm, both at Y 5.
            var first = new FSupportSingle("a", model, new Vector3(20, 5, 15), -Vector3.UnitZ, true, sizes);
            var second = new FSupportSingle("b", model, new Vector3(26, 5, 15), -Vector3.UnitZ, true, sizes);
            model.attached_objects.Add(first);
            model.attached_objects.Add(second);
            // Counted before the brace, to show that connecting adds exactly one shape to the
            // first support.
            int shapes = first.Geometries.Count;
            // Each dot is picked on the last shape of its support, at heights 8 and 6.
            CameraState.SelectedDots.Add(Dot(model, new Vector3(20, 5, 8), first.Geometries.Last()));
            CameraState.SelectedDots.Add(Dot(model, new Vector3(26, 5, 6), second.Geometries.Last()));
            Call(form, "ConnectSupportLine");

            Assert.Contains(second, first.associated_lines);
            Assert.Contains(first, second.associated_lines);
            Assert.Equal(shapes + 1, first.Geometries.Count);
            var brace = first.Geometries.Last().GetBounds(false, false);
            // With columns 1 wide, their surfaces are at 20.5 and 25.5, so the brace spans the
            // whole gap.
            Assert.True(brace.Item1.X < 20.5f && brace.Item2.X > 25.5f);
            Assert.Empty(CameraState.SelectedDots);
        }

        [Fact]
        public void GridLatticeBecomesOneSupportPart()
        {
            // The dialog is accepted as it is shown (Mono tells of new forms through an internal event).
            EventInfo formAdded = typeof(Application).GetEvent("FormAdded", BindingFlags.NonPublic | BindingFlags.Static);
            // Accepting each new form when it is shown lets the modal grid dialog return OK
            // without a user.
            EventHandler accept = (s, e) => ((Form)s).Shown += (d, a) => ((Form)d).DialogResult = DialogResult.OK;
            formAdded.GetAddMethod(true).Invoke(null, new object[] { accept });
            form.GenerateMeshGrid();
            // Detached straight away, so forms opened later are no longer accepted automatically.
            formAdded.GetRemoveMethod(true).Invoke(null, new object[] { accept });

            // Four by four cells: columns on the checkerboard of the 5 x 5 grid points, all merged into one mesh.
            StlMesh grid = CameraState.Models.Single();
            // No Overhang was built here, so the grid is the only model in the scene, and it is
            // marked as a support.
            Assert.True(grid.IsSupport);
            Assert.Single(grid.Components);
            // A checkerboard of 25 points holds 13 columns; the bound is 13 times 12, the face
            // count of a box.
            Assert.True(grid.Components[0]._faces.Length > 13 * 12);
        }

        [Fact]
        public void DrainageHoleOpensTheBoxWall()
        {
            // The hole has an outer diameter of 4 and an inner one of 3.
            App.Config.Instance.DrainageHoleSettings.DiameterOutside = 4f;
            App.Config.Instance.DrainageHoleSettings.DiameterInside = 3f;
            var model = new StlMesh("box");
            // A 20 by 20 by 20 box from X 0 to 20, centred at X 10 and Y 10.
            FMesh mesh = FMesh.FromComponents(new[] { new FBox(Color.Gray, new Vector3(10, 10, 0), new Vector3(10, 10, 20), 20, 20, false, false) }, Color.Gray);
            model.Geometries.Add(mesh);
            model.Prepare();
            CameraState.Models.Add(model);
            // Casts a ray from X -5 along +X at height 10 and takes the nearest hit; subtracting 5
            // gives the X of that hit, or -6 if nothing is hit.
            Func<float> firstHit = () => Enumerable.Range(0, model.Mesh._faces.Length).Select(f => model.Mesh.GetVertices(f))
                .Select(v => FIntersect.RayTriangle(new Vector3(-5, 10, 10), Vector3.UnitX, v[0], v[1], v[2])).Where(t => t > 0).DefaultIfEmpty(-1).Min() - 5;
            // Before the hole, the ray first meets the near wall at X 0.
            Assert.Equal(0f, firstHit(), 3);

            // The hole is placed at the near wall's centre, facing out along -X.
            Call(form, "BuildDrainageHoles", model, new Vector3(0, 10, 10), -Vector3.UnitX, new Vector3(10, 10, 10));

            // The wall keeps a ring around the hole and a tube runs in; a ray down the hole's axis now first meets the far wall.
            Assert.Equal(20f, firstHit(), 3);
            // The faces that close the hole's mouth in the wall look out of the box, as the wall does.
            Assert.All(Enumerable.Range(0, model.Mesh._faces.Length).Select(model.Mesh.GetVertices).Where(v => v.All(p => p.X < 1.5f)), v =>
                Assert.True(Vector3.Cross(v[1] - v[0], v[2] - v[0]).Normalized().X < 0.5f));
            // One undo takes the hole back, and the ray again stops at X 0.
            Assert.True(CameraState.History.Undo());
            Assert.Equal(0f, firstHit(), 3);
        }

        [Fact]
        public void CriticalFeatureCountsFollowTheThreshold()
        {
            StlMesh model = Overhang();
            form.GenerateSupports(model);
            FCriticalFeature surface = model.SupportModel.Features.Single();
            var threshold = (NumericUpDown)form.Controls.Find("thresholdInput", true).Single();
            var label = form.Controls.Find("resultLabel", true).Single();

            ((ComboBox)form.Controls.Find("samplingCombo", true).Single()).SelectedItem = PointSampling.Grid;
            // Sampling every 2 over the 20 by 10 underside gives 20 / 2 + 1 = 11 by 10 / 2 + 1 = 6
            // points.
            threshold.Value = 2m;
            ((Button)form.Controls.Find("runButton", true).Single()).PerformClick();

            // A 20 x 10 underside sampled every 2 holds 11 x 6 grid points.
            int count = model.SupportModel.Count(p => p.critical_feature_id == surface.Id);
            Assert.Equal(66, count);
            // The surface's own count matches the points that refer to it.
            Assert.Equal(66, surface.supportCount);
            // The label reports one surface and the point count, each joined to its word by the
            // same resource string.
            Assert.Contains("1" + ResourceKeys.GetString(1744) + valvivo.flanguage.FLang.Surfaces, label.Text);
            Assert.Contains(count + ResourceKeys.GetString(1744) + valvivo.flanguage.FLang.Supports, label.Text);
        }

        [Fact]
        public void SplitChecksEachStrutAgainstTheModel()
        {
            StlMesh model = Overhang();
            var tester = new LatticeObstacleTester(new SupportMesh(model), 6f);
            var lattice = new FSupportLatticeSplit("lattice", model, new FSupportLatticeSplitSettings { Diameter = 1f });
            // At X 20 from 25 down to 10, this strut passes through the arm, which lies between 15
            // and 20.
            FNodeLine crossing = Strut(model, new Vector3(20, 5, 25), new Vector3(20, 5, 10));
            // At X 40 this strut is beyond the arm's end at 30 and meets nothing.
            FNodeLine clear = Strut(model, new Vector3(40, 5, 25), new Vector3(40, 5, 10));
            lattice.addLineToVisualized(crossing);
            lattice.addLineToVisualized(clear);
            // Before the split every strut is in the unchecked colour.
            Assert.All(lattice.lines_visualized, l => Assert.Equal(FAttachedLineObject.UncheckedColor, l.state));

            lattice.SplitSupportLattice(tester);

            // The clear strut takes the support colour; the one through the arm is split at its middle and stays marked.
            Assert.Equal(App.Config.User.SupportBodyColor, clear.state);
            Assert.Equal(3, lattice.lines_visualized.Count);
            // The crossing strut keeps its top at 25 and now ends at its middle, (25 + 10) / 2 =
            // 17.5; the lower half is the third line.
            Assert.Equal(17.5f, crossing.getBottomNode().cur_pos.Z, 3);
            Assert.Equal(FAttachedLineObject.UncheckedColor, crossing.state);
        }

        /// <summary>
        /// A strut between two diamond joints at the given ends.
        /// </summary>
        static FNodeLine Strut(StlMesh model, Vector3 top, Vector3 bottom)
        {
            return new FNodeLine(FNodeLineType.OrangeSupport,
                FNode.create(model, FNodeType.Joint, top, 1f, 0f, FNodeGeometryType.Diamond, 0.025f),
                FNode.create(model, FNodeType.Joint, bottom, 1f, 0f, FNodeGeometryType.Diamond, 0.025f), 1f, FNodeLineGeometryType.Cylinder);
        }

        [Fact]
        public void ShoresZigzagDownBetweenNearColumns()
        {
            StlMesh model = Overhang();
            // A main pole distance of 6 lets a and b, 4 apart, be braced, while far is 24 from b.
            var settings = new FSupportLatticeSplitSettings { Diameter = 1f, FootHeight = 0.5f, MainPoleDistance = 6f };
            var lattice = new FSupportLatticeSplit("lattice", model, settings);
            // Tips of length 1 at height 15 put the column tops at 14.
            var a = new FSPoint(new Vector3(12, 5, 15), -Vector3.UnitZ, StatusCode.Surface, Guid.Empty, false, 0) { tip_length = 1f };
            var b = new FSPoint(new Vector3(16, 5, 15), -Vector3.UnitZ, StatusCode.Surface, Guid.Empty, false, 1) { tip_length = 1f };
            var far = new FSPoint(new Vector3(40, 5, 15), -Vector3.UnitZ, StatusCode.Surface, Guid.Empty, false, 2) { tip_length = 1f };
            foreach (FSPoint p in new[] { a, b, far })
                p.Refresh();

            lattice.BuildSplitLattice(new List<FSPoint> { a, b, far });

            // Columns 4 apart: each brace drops 4 while it spans 4, from the column tops (14) down to the feet (0.5).
            Assert.Empty(far.shores);
            FSPointShore[] shores = a.shores.Concat(b.shores).ToArray();
            Assert.NotEmpty(shores);
            // Each shore drops 4 over the 4 between the columns, a 45 degree diagonal.
            Assert.All(shores, s => Assert.Equal(4f, Math.Abs(s.p1w.Z - s.p2w.Z), 3));
            Assert.All(shores, s => Assert.True(s.p2w.Z >= 0.5f && s.p1w.Z <= 14f));
            // Each shore's first end is one of the joints on its first point.
            Assert.All(shores, s => Assert.Contains(s.Loc1, s.Point1.joints));
        }

        [Fact]
        public void ObstacleTestIgnoresEndsOnTheSurface()
        {
            var tester = new LatticeObstacleTester(new SupportMesh(Overhang()), 6f);

            // The vertical line at X 20 from 25 down to 10 crosses the arm.
            Assert.True(tester.intersects(new Vector3(20, 5, 25), new Vector3(20, 5, 10), 15f));
            // Only the given length is looked at: the first 4 stop short of the arm.
            Assert.False(tester.intersects(new Vector3(20, 5, 25), new Vector3(20, 5, 10), 4f));
            // This line starts on the arm's underside at 15 and ends on the platform; ends on a
            // surface are not counted.
            Assert.False(tester.intersects(new Vector3(20, 5, 15), new Vector3(20, 5, 0), 15f));
            // At X 40 nothing lies in the way.
            Assert.False(tester.intersects(new Vector3(40, 5, 25), new Vector3(40, 5, 0), 25f));
            // The segment climbs from height 10 to 18, into the arm's band from 15 to 20.
            Assert.True(tester.isWithinLayersThatIntersectSegment(new FLinePiece { p1 = new Vector3(12, 5, 10), p2 = new Vector3(28, 5, 18) }, 30f));
        }
    }
}
