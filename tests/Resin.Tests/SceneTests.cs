/*
 * Exercises the scene shared through CameraState and BoundsCalculator: moving, arranging, rotating
 * and scaling box models, removing attachments, picking by geometry id, loading a mesh, and
 * stepping the undo history both ways. Box builds an axis-aligned box model and adds it to
 * CameraState.Models, and Support hangs a 1 by 1 by 2 box on a model's attached_objects, so each
 * object is in the scene as soon as it is built. ClearScene runs before each test and Dispose
 * empties the model list after it. The xUnit "Scene" collection keeps its tests from running in
 * parallel over this static state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    [Collection("Scene")]
    public class SceneTests : IDisposable
    {
        public SceneTests() => ClearScene();

        public void Dispose() => CameraState.Models.Clear();

        /// <summary>A box model from (x, y, z) with the given size, in the scene.</summary>
        static StlMesh Box(float x, float y, float z, float width, float depth, float height)
        {
            var model = new StlMesh("box");
            // The two points are the centres of the bottom and top faces, so the box spans
            // x..x+width, y..y+depth and z..z+height; Box(20, 0, 3, 10, 10, 5) covers x 20..30 and
            // z 3..8.
            model.Geometries.Add(new FBox(Color.Gray, new Vector3(x + width / 2, y + depth / 2, z), new Vector3(x + width / 2, y + depth / 2, z + height), width, depth, false, false));
            CameraState.Models.Add(model);
            return model;
        }

        static FAttachedObject Support(StlMesh model, string name, Vector3 at)
        {
            var support = new FAttachedObject(name, model);
            support.Geometries.Add(new FBox(Color.Blue, at, at + Vector3.UnitZ * 2, 1, 1, false, false));
            model.attached_objects.Add(support);
            return support;
        }

        static void Near(Vector3 expected, Vector3 actual)
        {
            // Compares the length of the difference against 0.001, so float rounding from rotating
            // and scaling passes; the message shows both vectors.
            Assert.True((expected - actual).Length < 1e-3f, expected + " != " + actual);
        }

        [Fact]
        public void SetHeightIsOneUndoStepForAllMovedModels()
        {
            StlMesh first = Box(0, 0, 0, 10, 10, 5), second = Box(20, 0, 3, 10, 10, 5);
            var changes = new List<ILifecycleHandler>();
            foreach (StlMesh model in CameraState.Models)
            {
                // Each model gets a change from the value MapleCatalog.Invoke reports to 4, then
                // moves by the difference; since the asserts need both bottoms at 4, for these
                // boxes the reported values must be 0 and 3.
                changes.Add(new ContourPoint(model, MapleCatalog.Invoke(model), 4f));
                model.Move(0, 0, 4f - MapleCatalog.Invoke(model));
            }
            Contour contour = CameraState.CreateContour();
            contour.SetItems(changes);
            CameraState.History.Begin(contour, false);

            Assert.Equal(4f, first.min_z, 4);
            Assert.Equal(4f, second.min_z, 4);
            // One Undo restores both bottoms, 0 and 3, and leaves exactly one step to redo, so the
            // two moves form a single history entry.
            Assert.True(CameraState.History.Undo());
            Assert.Equal(0f, first.min_z, 4);
            Assert.Equal(3f, second.min_z, 4);
            Assert.Equal(1, CameraState.History.RedoCount);
        }

        [Fact]
        public void ArrangeTurnsThePickedFaceOntoThePlatform()
        {
            StlMesh model = Box(0, 0, 0, 20, 10, 5);
            // The box is 20 along x and 5 along z; arranging by the +X direction swaps those
            // extents, as the size (5, 10, 20) shows, and SetHeight(0) rests it on z = 0.
            model.Arrange(Vector3.UnitX, Vector3.Zero, model.GetSize());
            model.SetHeight(0f);
            Near(new Vector3(5, 10, 20), model.GetSize());
            Assert.Equal(0f, model.min_z, 4);
        }

        [Fact]
        public void RotateTurnsTheModelAndItsSupportsAroundThePivot()
        {
            StlMesh model = Box(0, 0, 0, 20, 10, 5);
            FAttachedObject support = Support(model, "s", new Vector3(10, 5, -2));
            // A quarter turn about z swaps the 20 by 10 footprint to 10 by 20. The asserts put the
            // box centre (10, 5) at (-5, 10), which is where a counter-clockwise turn about x = y
            // = 0 takes it; the support at (10, 5) moves the same way and keeps its centre height
            // of -1.
            model.Rotate(0, 0, 90, SingletonHolder095.Invoke(CameraState.Camera));
            Near(new Vector3(10, 20, 5), model.GetSize());
            Near(new Vector3(-5, 10, 0), model.GetCenter() - new Vector3(0, 0, 2.5f));
            Near(new Vector3(-5, 10, -1), support.GetCenter());
            Near(new Vector3(0, 0, 90), model.GetRotation());
        }

        [Fact]
        public void DeleteTakesTheSelectedAttachmentsOffAndUndoPutsThemBackInPlace()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            FAttachedObject a = Support(model, "a", Vector3.Zero), b = Support(model, "b", Vector3.One), c = Support(model, "c", Vector3.UnitX);
            a.Selected = c.Selected = true;
            var pairs = new ExplicitValueTwo();
            // The pairs come from InstanceHolder0696.Invoke(model) filtered by
            // StaticHolder1063.Invoke; the assert after Apply shows they are exactly the selected
            // a and c.
            foreach (FAttachedObject attached in InstanceHolder0696.Invoke(model).Where(StaticHolder1063.Invoke).ToList())
            {
                pairs.Add(new ModelObjectPair(model, attached));
            }
            CameraState.Operations.Apply(pairs, false);
            Assert.Equal(new[] { b }, model.attached_objects);
            // Undo must put a and c back in their old places, giving a, b, c rather than appending
            // them after b.
            CameraState.History.Undo();
            Assert.Equal(new[] { a, b, c }, model.attached_objects);
        }

        [Fact]
        public void ScaleApplyDoublesTheSelectedPartsOnThePlatformAndResetUndoesIt()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5), other = Box(20, 0, 0, 10, 10, 5);
            model.Selected = true;
            var scale = new ScaleAdjuster { ScaleFactor = 2f };
            new SceneController(scale);

            // Doubling makes 10 by 10 by 5 into 20 by 20 by 10, and the centre goes from (5, 5,
            // 2.5) to (5, 5, 5). The part therefore grows about its x-y centre and keeps its
            // bottom at 0, while the unselected box is untouched.
            scale.Apply();
            Near(new Vector3(20, 20, 10), model.GetSize());
            Near(new Vector3(5, 5, 5), model.GetCenter());
            Near(new Vector3(2, 2, 2), model.Geometries.First().GetScale());
            Near(new Vector3(10, 10, 5), other.GetSize());

            scale.Reset();
            Near(new Vector3(10, 10, 5), model.GetSize());
            Assert.Equal(0f, model.min_z, 3);
        }

        [Fact]
        public void PickingSelectsTheModelOrAttachmentByItsGeometryAndTogglesIt()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            FAttachedObject support = Support(model, "s", Vector3.Zero);
            using (var form = new MainForm(null))
            {
                uint id = (uint)support.Geometries[0].Id;
                Assert.Same(support, form.SelectObjectByPickId(id, false));
                Assert.True(support.Selected);
                form.SelectObjectByPickId(id, true);
                Assert.False(support.Selected);
                // An id equal to BoundsCalculator.GetPickIdLimit() belongs to nothing, so null
                // comes back.
                Assert.Null(form.SelectObjectByPickId(BoundsCalculator.GetPickIdLimit(), false));
                form.SelectObjectByPickId((uint)model.Geometries[0].Id, false);
                form.DeselectAll(false);
                Assert.False(model.Selected);
            }
        }

        [Fact]
        public void UndoThenRedoRestoresTheScene()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            // Box already added the model; emptying the list leaves the history's AddMeshAction as
            // the only way the model can reappear after redo.
            CameraState.Models.Clear();
            CameraState.History.Push(new AddMeshAction(model), false);
            var support = new FAttachedObject("s", null);
            CameraState.History.Execute(new TreeChangedArgs(model, support), true);
            CameraState.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(Vector3.One, Vector3.UnitZ, false, null, 2f, null, model.Geometries[0])), false);
            Assert.Equal(3, CameraState.Changes.ChangeCount());

            // Undo and Redo return false once nothing is left, so these loops walk the whole
            // history each way.
            while (CameraState.History.Undo()) { }
            Assert.Empty(CameraState.Models);
            Assert.Empty(model.attached_objects);
            Assert.Empty(CameraState.SelectedDots);

            while (CameraState.History.Redo()) { }
            Assert.Equal(new[] { model }, CameraState.Models);
            Assert.Equal(new[] { support }, model.attached_objects);
            Assert.Same(model, support.attached_object);
            Assert.Single(new SceneView().FAllSelectedDots);
        }

        [Fact]
        public void ALoadedMeshStaysWhereItsCornersAreAndGetsAnOctree()
        {
            var model = new StlMesh("loaded");
            Vector3 a = new Vector3(1, 2, 3), b = a + Vector3.UnitX * 4, c = a + Vector3.UnitY * 4, d = a + Vector3.UnitZ * 4;
            // Twelve vertices make four triangles: a tetrahedron with corners a, a + 4x, a + 4y
            // and a + 4z, loaded in the background.
            model.initBuffersAsync(new[] { a, c, b, a, b, d, a, d, c, b, c, d });
            for (int i = 0; i < 200 && !model.IsLoaded; i++)
            {
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(model.IsLoaded);
            // Loading keeps the vertices in place: the bounds run from a = (1, 2, 3) to a + 4 on
            // each axis, (5, 6, 7).
            Near(a, model.GetBounds(false, false).Item1);
            Near(new Vector3(5, 6, 7), model.GetBounds(false, false).Item2);
            model.Prepare();
            Assert.NotNull(model.Octree);
            Assert.Equal(4, model.stl_triangles.Count);
        }

        [Fact]
        public void ANewStepDropsWhatWasUndoneAndAnEmptyHistoryRefuses()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            Assert.False(CameraState.History.Undo());
            CameraState.History.Execute(new ContourPoint(model, 0f, 2f), false);
            CameraState.History.Undo();
            // A new step after an undo drops the undone move to 2, so Redo has nothing left and
            // the bottom stays at 7.
            CameraState.History.Execute(new ContourPoint(model, 0f, 7f), false);
            Assert.False(CameraState.History.Redo());
            Assert.Equal(7f, model.min_z, 4);
            CameraState.Changes.Reset();
            Assert.False(CameraState.History.Undo());
        }

        [Fact]
        public void PointListChangesPutAPointBackWhereItWas()
        {
            var points = new List<string> { "a", "b", "c" };
            var group = new Contour();
            group.Add(new ReferencedType18(points, "b"));
            group.Add(new ConfigurationTypeSeven(points, "d"));
            Assert.True(group.HasItems());
            CameraState.History.Execute(group, false);
            Assert.Equal(new[] { "a", "c", "d" }, points);
            // Undo puts b back at index 1, where it was, and takes d off the end.
            CameraState.History.Undo();
            Assert.Equal(new[] { "a", "b", "c" }, points);
        }

        [Fact]
        public void TriangleSelectionAndConnectedFacesFollowTheHistory()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            // All 12 triangles of the box, two per face, count as connected to triangle 0.
            List<FTriangle> connected = model.GetConnectedTriangles(0);
            Assert.Equal(12, connected.Count);
            var group = new Contour();
            connected.ForEach(t => group.Add(new SelectTriangleAction(t)));
            BoundsCalculator.History.Execute(group, false);
            Assert.Equal(12, BoundsCalculator.SelectedTriangles.Count);
            Assert.True(connected.All(t => t.Selected));
            BoundsCalculator.UndoStack.Undo();
            Assert.Empty(BoundsCalculator.SelectedTriangles);
        }

        [Fact]
        public void LineObjectsJoinOnceAndNewNamesSkipTakenNumbers()
        {
            StlMesh model = Box(0, 0, 0, 10, 10, 5);
            var first = new FAttachedLineObject("FSupportTree1", model);
            var second = new FAttachedLineObject("FSupportTree3", model);
            model.attached_objects.Add(first);
            model.attached_objects.Add(second);
            Assert.Null(FAttachedObject.FAssociatedLineObject(first, second));
            CameraState.History.Execute(new PairChangedArgs(model, first, second), false);
            Assert.Same(second, FAttachedObject.FAssociatedLineObject(second, first));
            // FSupportTree1 and FSupportTree3 are taken, so from 1 the first free name is
            // FSupportTree2 and from 3 it is FSupportTree4.
            Assert.Equal("FSupportTree2", FParaller.FGetFirstFreeNamber(1, "FSupportTree", model));
            Assert.Equal("FSupportTree4", FParaller.FGetFirstFreeNamber(3, "FSupportTree", model));
        }
    }
}
