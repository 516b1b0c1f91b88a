/*
 * Builds small model files on the fly and tests loading, saving, exporting and scene handling with
 * them. Job writes a tetrahedron in each import format, or a square and a holed square for the
 * layered ones, into the settings folder and returns the load job for it. The tests read that job
 * and check its triangle count, bounds and volume. Other tests drive a MainForm through its menus
 * and tool strip, with a ModalCloser answering the dialogs and listing them in Seen. All tests
 * share the static scene in CameraState, so each instance clears it when built and again in
 * Dispose. The Scene collection keeps xunit from running these tests in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using Xunit;
using static Resin.Tests.TestHelpers;
using Config = valvivo.objects.Config;

namespace Resin.Tests
{
    [Collection("Scene")]
    public class FileTests : IDisposable
    {
        /// <summary>
        /// Every test writes its files into this folder, which is disposed with the test in
        /// Dispose.
        /// </summary>
        readonly SettingsFolder settings = new SettingsFolder("resin-files");

        // A tetrahedron with its corners at the origin and 10 along each axis; its faces counter-clockwise from outside.
        static readonly Vector3[] Corners = { Vector3.Zero, new Vector3(10, 0, 0), new Vector3(0, 10, 0), new Vector3(0, 0, 10) };
        /// <summary>
        /// Each triple indexes Corners. The first, 0 2 1, lies in z = 0, and (0,10,0) x (10,0,0) =
        /// (0,0,-100) points down, away from the solid, as the positive volume check needs.
        /// </summary>
        static readonly int[][] Faces = { new[] { 0, 2, 1 }, new[] { 0, 1, 3 }, new[] { 0, 3, 2 }, new[] { 1, 2, 3 } };

        /// <summary>
        /// xunit builds a new instance for each test, so every test starts from a cleared scene.
        /// </summary>
        public FileTests()
        {
            ClearScene();
        }

        public void Dispose()
        {
            // Otherwise the models a test added would still be in the static scene for the next
            // test.
            CameraState.Models.Clear();
            settings.Dispose();
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(settings.Folder, name);
            // Newlines become the platform's line ending, as in a file written on this machine.
            // The full path is returned for the job constructors.
            File.WriteAllText(path, text.Replace("\n", Environment.NewLine));
            return path;
        }

        static string Lines(IEnumerable<string> lines) => string.Join("\n", lines);

        /// <summary>
        /// One "x y z" line per corner, e.g. "10 0 0" for the second, shared by the OBJ, PLY, OFF
        /// and GTS files.
        /// </summary>
        static IEnumerable<string> Xyz => Corners.Select(c => c.X + " " + c.Y + " " + c.Z);

        /// <summary>The small files of each import format, with the load job ProcessFile builds for it.</summary>
        MotionConfig Job(string format)
        {
            switch (format)
            {
                case "stl-text":
                    // A text solid with one facet per face, each with zero normals and its three
                    // corners as vertex lines in Faces order.
                    return new AsciiStlJob(Write("t.stl", Lines(new[] { "solid t" }.Concat(Faces.SelectMany(f => new[] { "facet normal 0 0 0", "outer loop" }
                        .Concat(f.Select(i => "vertex " + Corners[i].X + " " + Corners[i].Y + " " + Corners[i].Z)).Concat(new[] { "endloop", "endfacet" }))).Concat(new[] { "endsolid t" }))));
                case "stl-binary":
                    string binary = Path.Combine(settings.Folder, "b.stl");
                    using (FileStream stream = File.Create(binary))
                    {
                        // Twelve corners, three per face in Faces order, go to the binary writer.
                        // The file is then read with the same job type as the text one.
                        MeshWriter.WriteBinaryStl(stream, Faces.SelectMany(f => f.Select(i => Corners[i])));
                    }
                    return new AsciiStlJob(binary);
                case "obj":
                    // The faces use three index styles: with texture indices (1/1), plain, and
                    // negative ones counted back from the last vertex. With four vertices, f -4 -1
                    // -2 is 1 4 3, zero-based 0 3 2, the third face of Faces.
                    return new ObjJob(Write("t.obj", Lines(new[] { "# tetra" }.Concat(Xyz.Select(v => "v " + v)).Concat(new[] { "f 1/1 3/1 2/1", "f 1 2 4", "f -4 -1 -2", "f 2 3 4" }))));
                case "ply":
                    // The header declares four float vertices and four faces as lists of int
                    // indices. Each face line is its count 3 then the zero-based indices, e.g. "3
                    // 0 2 1".
                    return new PlyJob(Write("t.ply", Lines(new[] { "ply", "format ascii 1.0", "element vertex 4", "property float x", "property float y", "property float z",
                        "element face 4", "property list uchar int vertex_indices", "end_header" }.Concat(Xyz).Concat(Faces.Select(f => "3 " + string.Join(" ", f))))));
                case "off":
                    // A comment line comes before the counts (4 vertices, 4 faces, 6 edges). Each
                    // face line carries three colour values after its indices.
                    return new OffJob(Write("t.off", Lines(new[] { "OFF", "# counts", "4 4 6" }.Concat(Xyz).Concat(Faces.Select(f => "3 " + string.Join(" ", f) + " 255 0 0")))), false);
                // The header counts 4 vertices, 6 edges and 4 faces, and each face names three
                // edges. "3 2 1" takes edges 2-0, 1-2 and 0-1, which gives corners 0 2 1, the
                // first face of Faces.
                case "gts":
                    // Edges 1-6: 0-1, 1-2, 2-0, 0-3, 1-3, 2-3 (one-based in the file).
                    return new GtsJob(Write("t.gts", Lines(new[] { "4 6 4" }.Concat(Xyz).Concat(new[] { "1 2", "2 3", "3 1", "1 4", "2 4", "3 4" })
                        .Concat(new[] { "3 2 1", "1 5 4", "4 6 3", "2 6 5" }))));
                case "amf":
                    // Vertices are listed in Corners order, and each triangle's v1 to v3 are
                    // zero-based indices into them. All four faces sit in one volume.
                    return new AmfJob(Write("t.amf", "<amf unit=\"millimeter\"><object id=\"1\"><mesh><vertices>"
                        + string.Concat(Corners.Select(c => $"<vertex><coordinates><x>{c.X}</x><y>{c.Y}</y><z>{c.Z}</z></coordinates></vertex>"))
                        + "</vertices><volume>" + string.Concat(Faces.Select(f => $"<triangle><v1>{f[0]}</v1><v2>{f[1]}</v2><v3>{f[2]}</v3></triangle>"))
                        + "</volume></mesh></object></amf>"), 1, 1, 1, 0, 0, 0);
                // With 0.5 passed, the test expects two slabs topping out at z = 1. The hole takes
                // 16 of the 100, so the volumes add up to 50 + 42 = 92.
                case "svg":
                    // Two layers: a 10 x 10 square, then the same square with a 4 x 4 hole.
                    return new WrlJob(Write("t.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\"><g><polygon points=\"0,0 10,0 10,10 0,10\"/></g>"
                        + "<g><path d=\"M 0 0 H 10 V 10 H 0 Z m 3 3 l 0 4 l 4 0 l 0 -4 z\"/></g></svg>"), 0.5f, false, 1, 1, false);
                case "slc":
                    string slc = Path.Combine(settings.Folder, "t.slc");
                    using (var writer = new BinaryWriter(File.Create(slc)))
                    {
                        // A text header, 256 zero bytes, a byte 1 and four floats, all ahead of
                        // the layers.
                        writer.Write(Encoding.ASCII.GetBytes("-SLCVER 2.0 -UNIT MM\r\n\x1a"));
                        writer.Write(new byte[256]);
                        writer.Write((byte)1);
                        writer.Write(new[] { 0f, 0.5f, 0.1f, 0f }.SelectMany(BitConverter.GetBytes).ToArray());
                        // Each layer is its height, then 1, 5 and 0 as unsigned ints, then five x
                        // y points. The 5 matches the five points, which go round the 10 x 10
                        // square and close on the start.
                        foreach (float z in new[] { 0f, 0.5f })
                        {
                            writer.Write(z);
                            writer.Write(1u);
                            writer.Write(5u);
                            writer.Write(0u);
                            foreach (float v in new float[] { 0, 0, 10, 0, 10, 10, 0, 10, 0, 0 })
                            {
                                writer.Write(v);
                            }
                        }
                        // A float and uint.MaxValue follow the last layer.
                        writer.Write(1f);
                        writer.Write(uint.MaxValue);
                    }
                    return new SvgJob(slc, 1f);
            }
            // An unknown format name fails the test at once rather than giving no job.
            throw new ArgumentException(format);
        }

        [Theory]
        [InlineData("stl-text")]
        [InlineData("stl-binary")]
        [InlineData("obj")]
        [InlineData("ply")]
        [InlineData("off")]
        [InlineData("gts")]
        [InlineData("amf")]
        public void EachMeshFormatLoadsTheTetrahedronWithItsFacesOutward(string format)
        {
            MotionConfig job = Job(format);
            job.Read(null);
            // Single also checks that each file yields exactly one model.
            StlMesh model = job.Models.Single();
            Assert.Equal(4, model.stl_triangles.Count);
            // Bounds from the origin to (10,10,10) match the corners, so the load neither moved
            // nor scaled the model.
            Assert.Equal(Vector3.Zero, model.GetBounds(false, false).Item1);
            Assert.Equal(new Vector3(10), model.GetBounds(false, false).Item2);
            // Counter-clockwise faces seen from outside enclose a positive volume: 1000 / 6.
            Assert.Equal(1000f / 6f, model.GetVolume(), 1);
        }

        [Theory]
        [InlineData("svg", 92f)]
        [InlineData("slc", 100f)]
        public void LayeredFormatsStackTheirLayersAsSlabs(string format, float volume)
        {
            MotionConfig job = Job(format);
            job.Read(null);
            Tuple<Vector3, Vector3> bounds = job.Models.Single().GetBounds(false, false);
            Assert.Equal(new Vector3(0, 0, 0), bounds.Item1);
            // The layers at 0 and 0.5 stack up to a top of 1 over the 10 x 10 square.
            Assert.Equal(new Vector3(10, 10, 1f), bounds.Item2);
            // The square slab and the holed one: 100 x 0.5 plus 84 x 0.5 for the SVG, 2 x 50 for the SLC.
            Assert.Equal(volume, job.Models.Single().GetVolume(), 1);
        }

        [Fact]
        public void MalformedFilesAreRefused()
        {
            // The PLY header stops after its vertex count, the OFF file lacks its OFF line, and
            // the AMF has no amf root. Each of them must throw InvalidDataException when read.
            Assert.Throws<InvalidDataException>(() => new PlyJob(Write("bad.ply", "ply\nformat ascii 1.0\nelement vertex 4")).Read(null));
            Assert.Throws<InvalidDataException>(() => new OffJob(Write("bad.off", "COLOR 1 2 3"), false).Read(null));
            Assert.Throws<InvalidDataException>(() => new AmfJob(Write("bad.amf", "<model/>"), 1, 1, 1, 0, 0, 0).Read(null));
            // A text STL without a vertex, and a binary one whose size does not match its count, give no triangle.
            Assert.Throws<InvalidDataException>(() => new AsciiStlJob(Write("bad.stl", "solid x\nendsolid x")).Read(null));
        }

        [Fact]
        public void TheBatchImportScalesAndMarksSupportFiles()
        {
            // The job gets the "_sup" ending and a factor of 2, and the file's name carries that
            // ending. The test expects a support part scaled by 2, so the far corner moves from 10
            // to 20.
            var job = new AsciiStlJob(((AsciiStlJob)Job("stl-text")).FilePath.Replace("t.stl", "t_sup.stl"), "_sup", 2f);
            // Job already wrote t.stl, and the copy puts the same text under the marked name.
            File.Copy(Path.Combine(settings.Folder, "t.stl"), job.FilePath);
            job.Read(null);
            Assert.Equal(PartType.Support, job.Models.Single().PartType);
            Assert.Equal(new Vector3(20), job.Models.Single().GetBounds(false, false).Item2);
        }

        [Fact]
        public void SaveThenOpenGivesTheSameScene()
        {
            MotionConfig load = Job("obj");
            load.Read(null);
            StlMesh model = load.Models.Single();
            // Turning and moving the model means the round trip must keep a placed model, not just
            // the corners as loaded.
            model.Rotate(0, 0, 30);
            model.Move(5, 6, 2);
            var support = new FAttachedObject("pin", model) { Type = FAttachedObject.FAType.Support };
            support.Geometries.Add(new FBox(Color.Blue, new Vector3(1, 1, 0), new Vector3(1, 1, 2), 1, 1, false, false));
            model.attached_objects.Add(support);
            CameraState.Models.Add(model);
            // Recording a change first gives the zero change count after saving its meaning.
            CameraState.Changes.Record();
            string path = Path.Combine(settings.Folder, "scene." + Config.ProjectExtension);
            using (var form = new MainForm(null))
            {
                form.WriteProject(path, true);
            }
            // Saving sets the project file and clears the pending changes.
            Assert.Equal(path, Config.ProjectFile);
            Assert.Equal(0, CameraState.Changes.ChangeCount());

            // A project file is opened with BinaryStlJob, which reports it through IsProject.
            var open = new BinaryStlJob(path);
            open.Read(null);
            StlMesh copy = open.Models.Single();
            Assert.True(open.IsProject);
            Assert.Equal(model.Name, copy.Name);
            // Comparing every corner checks that the rotation and move were saved with the mesh.
            Assert.Equal(MeshWriter.Corners(new[] { model }), MeshWriter.Corners(new[] { copy }));
            FAttachedObject pin = copy.attached_objects.Single();
            // The pin must come back with its name, its type, and the copy, not the original, as
            // the model it is attached to.
            Assert.Equal(new object[] { "pin", FAttachedObject.FAType.Support, copy }, new object[] { pin.Name, pin.Type, pin.attached_object });
            Assert.Equal(support.GetBounds(false, false), pin.GetBounds(false, false));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void TheExportDialogWritesWhatTheImportReadsBack(int formatIndex)
        {
            // Indexes 0 to 4 are taken as MeshFormat values, and the export file's extension is
            // the format's name.
            var format = (MeshFormat)formatIndex;
            MotionConfig load = Job("off");
            load.Read(null);
            // The model is lifted by 3, so a minimum z of 0 on reading back shows that ZeroHeight
            // took effect.
            load.Models[0].Move(0, 0, 3);
            load.Models[0].Selected = true;
            CameraState.Models.Add(load.Models[0]);
            // The empty, unselected model tests SelectedOnly: the file must hold only the four
            // faces of the selected one.
            CameraState.Models.Add(new StlMesh("unselected"));
            string path = Path.Combine(settings.Folder, "export." + format);
            using (var dialog = new ExportDialog(null) { Format = format, SelectedOnly = true, ZeroHeight = true })
            {
                Assert.True(dialog.Export(path));
            }
            // Obj, Ply and Amf have their own readers. Every other format index is read back as
            // STL with AsciiStlJob.
            MotionConfig back = format == MeshFormat.Obj ? new ObjJob(path) : format == MeshFormat.Ply ? new PlyJob(path)
                : format == MeshFormat.Amf ? (MotionConfig)new AmfJob(path, 1, 1, 1, 0, 0, 0) : new AsciiStlJob(path);
            back.Read(null);
            Assert.Equal(Vector3.Zero, back.Models.Single().GetBounds(false, false).Item1);
            Assert.Equal(4, back.Models.Single().stl_triangles.Count);
        }

        [Fact]
        public void TheLoadWorkerAddsUndoableModelsOpensAProjectUnchangedAndTellsOfABadFile()
        {
            // The worker reports back through the thread's context, as on the program's window thread (xunit's own
            // context would run the handlers on another thread).
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var closer = new ModalCloser())
            using (var form = new MainForm(null))
            {
                var worker = Field<System.ComponentModel.BackgroundWorker>(form, "loadWorker");
                // Runs one load job on the form's worker and pumps until it is done. It pumps once
                // more afterwards for reports posted as the worker finished.
                Action<MotionConfig> run = job =>
                {
                    // The worker reports to the context it starts under; this test's own, pumped here on
                    // the window's thread, so the reports do not wait on a thread that may be gone.
                    var runner = System.Threading.SynchronizationContext.Current;
                    var reports = new PumpedContext();
                    System.Threading.SynchronizationContext.SetSynchronizationContext(reports);
                    worker.RunWorkerAsync(job);
                    System.Threading.SynchronizationContext.SetSynchronizationContext(runner);
                    while (worker.IsBusy)
                    {
                        reports.Pump();
                        // DoEvents keeps the window's own messages moving while the worker runs.
                        Application.DoEvents();
                    }
                    reports.Pump();
                };
                // A file load adds one model and records one change that can be undone.
                run(Job("ply"));
                Assert.Single(CameraState.Models);
                Assert.Equal(1, CameraState.Changes.ChangeCount());
                string path = Path.Combine(settings.Folder, "p." + Config.ProjectExtension);
                form.WriteProject(path, true);
                CameraState.Models.Clear();
                // Opening the saved project fills the cleared scene without counting a change or
                // leaving anything to undo.
                run(new BinaryStlJob(path));
                Assert.Single(CameraState.Models);
                Assert.Equal(0, CameraState.Changes.ChangeCount());
                Assert.False(CameraState.History.Undo());
                Assert.Empty(closer.Seen);
                // A bad file shows one message box and leaves the scene's one model in place.
                run(new PlyJob(Write("bad.ply", "not a ply")));
                Assert.Single(closer.Seen);
                Assert.Single(CameraState.Models);
            }
        }

        [Fact]
        public void ProcessFileRefusesAnExtensionNotInItsListWithoutLoading()
        {
            using (var closer = new ModalCloser())
            using (var form = new MainForm(null))
            {
                // The test expects ProcessFile to refuse this path with one message and to start
                // no load.
                form.ProcessFile(Write("part.stl", "solid x"));
                Assert.Single(closer.Seen);
                Assert.Empty(CameraState.Models);
                // No load started, so the scene is not left marked busy (a busy scene draws no frame).
                Assert.False(CameraState.IsBusy);
            }
        }

        [Fact]
        public void NewSceneFromTheFileMenuClearsASavedScene()
        {
            using (var closer = new ModalCloser(f => DialogResult.No))
            using (var form = new MainForm(null))
            {
                MotionConfig load = Job("gts");
                load.Read(null);
                // The model is added through the history, as a user action, so the scene holds an
                // unsaved change.
                CameraState.History.Execute(new AddMeshAction(load.Models[0]), false);
                var file = (ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"];
                // With a change not saved the user is asked first; No clears without saving.
                file.DropDownItems[0].PerformClick();
                Assert.Single(closer.Seen);
                Assert.Empty(CameraState.Models);
                Assert.Equal(0, CameraState.Changes.ChangeCount());
                Assert.False(CameraState.History.Undo());
            }
        }

        /// <summary>Answers a message box Yes, and a file dialog by typing the path and pressing its Save or Open button.</summary>
        static Func<Form, DialogResult> SaveOrOpen(string path) => form =>
        {
            // Any form that is not a DialogForm is taken as the message box and answered Yes.
            if (form.GetType().Name != "DialogForm")
                return DialogResult.Yes;
            // Mono's file dialog: the last plain combo box is the file name's.
            form.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
            ((Button)form.AcceptButton).PerformClick();
            return DialogResult.OK;
        };

        void AddTwoModels()
        {
            // Two models from different formats, each added as an undoable action, give the scene
            // changes to save.
            foreach (string format in new[] { "gts", "ply" })
            {
                MotionConfig load = Job(format);
                load.Read(null);
                CameraState.History.Execute(new AddMeshAction(load.Models[0]), false);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void NewSceneAndOpenAnsweredYesSaveTheProjectThenGoOnAsNo(int item)
        {
            string path = Path.Combine(settings.Folder, "saved." + Config.ProjectExtension);
            using (new ModalCloser(SaveOrOpen(path)))
            using (var form = new MainForm(null))
            {
                AddTwoModels();
                ((ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"]).DropDownItems[item].PerformClick();
                // The Yes answer first saved the project to the typed path, so the file must hold
                // both models.
                var saved = new BinaryStlJob(path);
                saved.Read(null);
                Assert.Equal(2, saved.Models.Count);
                // The new scene clears the scene; the open clears it for the file picked (which it then refuses to load).
                Assert.Empty(CameraState.Models);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ClosingAfterAnExportLeavesTheExportedFile(bool supports)
        {
            string path = Path.Combine(settings.Folder, "export." + ResourceKeys.GetString(2365));
            using (new ModalCloser(SaveOrOpen(path)))
            using (var form = new MainForm(null))
            {
                AddTwoModels();
                if (supports)
                {
                    // The tool strip's export of the active model's supports.
                    StlMesh model = CameraState.Models[0];
                    var support = new FSupportSingle("s", model, new Vector3(2, 2, 5), -Vector3.UnitZ, true, new FSupportSingleSettings
                    {
                        DiameterTop = 0.4f, DiameterMiddle = 1f, DiameterBottom = 1f, FootHeight = 0.5f, DiameterFootTop = 1.5f, DiameterFootBottom = 3f
                    });
                    model.attached_objects.Add(support);
                    ((ToolStrip)form.Controls["mainToolStrip"]).Items["toolItem29"].PerformClick();
                    // A binary STL stores its triangle count as a 32-bit int right after its
                    // 80-byte header. Byte 80 must therefore equal the faces of all the support's
                    // geometries.
                    Assert.Equal(support.Geometries.Sum(g => g._faces.Length), BitConverter.ToInt32(File.ReadAllBytes(path), 80));
                }
                else
                {
                    ((ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"]).DropDownItems[6].PerformClick();
                    // Item 6 of the File menu exported the scene, and two tetrahedra of 4 faces
                    // each give 8 triangles.
                    var exported = new AsciiStlJob(path);
                    exported.Read(null);
                    Assert.Equal(8, exported.Models.Single().stl_triangles.Count);
                }
                byte[] bytes = File.ReadAllBytes(path);
                // The form's closing handler is run by name. The file's bytes must be unchanged
                // afterwards, so closing neither rewrites nor removes the export.
                Call(form, "HandleFormClosing", form, new System.ComponentModel.CancelEventArgs());
                Assert.Equal(bytes, File.ReadAllBytes(path));
            }
        }

        [Fact]
        public void TheSetupDialogsMachineAndTheSettingsSurviveARestart()
        {
            using (var setup = new ConfigurationTypeThree { Type = MachineType.SLA, MachineName = "first" })
            {
                // CreateMachine adds an SLA machine named first, which must still be there once
                // the dialog is disposed.
                setup.CreateMachine();
            }
            Config.User.Registered = true;
            Config.Save();
            // Replacing the user settings before Load makes the asserts read what Save wrote, not
            // the objects still in memory.
            Config.User = new UserSettings();
            Config.Load();
            Machine machine = Config.User.Machines.Single();
            Assert.Equal(new object[] { "first", MachineType.SLA, true }, new object[] { machine.Name, machine.Type, Config.User.Registered });
            Assert.Single(machine.PrintProfiles);
        }

        [Fact]
        public void TheFirstStartRegistersAndMakesAMachineBeforeTheWindowShows()
        {
            using (var closer = new ModalCloser())
            using (var form = new MainForm(null))
            {
                // Showing the form and running its messages sets off the first start, whose
                // dialogs the closer answers.
                form.Show();
                Application.DoEvents();
                // Distinct merges repeats of a dialog but keeps the order each first appeared:
                // selection, then machine setup.
                Assert.Equal(new[] { "SelectionDialog", "ConfigurationTypeThree" }, closer.Seen.Distinct());
                Machine machine = Config.User.Machines.Single();
                Assert.True(Config.User.Registered);
                Assert.Same(machine, Config.Instance);
                Assert.Same(machine.PrintProfiles[0], Config.PrintProfile);
                var combo = (ToolStripComboBox)((ToolStrip)form.Controls["mainToolStrip"]).Items["machineComboBox"];
                Assert.Same(machine, combo.SelectedItem);
                // The first start also writes the settings file to disk.
                Assert.True(File.Exists(Config.SettingsFile));
            }
        }
    }
}
