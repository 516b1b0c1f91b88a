/*
 * Slices a small cube scene and checks the stages that follow. These are layer rasters from the
 * slicing dialog (ContourTable), CPU outlines from ContourBuilder, the layered and vector file
 * writers and their readers, the zip upload to a local receiver, the full export from the main
 * window's button, and the exposure wizard's mask preview. The helpers set up a 40 by 30 pixel
 * machine over 40 by 30 mm, one pixel per millimetre, and a profile with 0.5 mm layers. Tests
 * replace Config.Instance and Config.PrintProfile; the fields keep the values found when the class
 * is created, and Dispose restores them and clears the models.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using Xunit;
using static Resin.Tests.TestHelpers;

namespace Resin.Tests
{
    public class SlicingTests : System.IDisposable
    {
        readonly Machine machine = Config.Instance;
        readonly PrintProfile profile = Config.PrintProfile;

        public void Dispose()
        {
            CameraState.Models.Clear();
            Config.Instance = machine;
            Config.PrintProfile = profile;
        }

        /// <summary>A 40 by 30 mm platform of 40 by 30 pixels, with a 10 mm cube on it whose corner is at (5, 5) from the platform's back left.</summary>
        static void CubeScene(bool cpu)
        {
            Config.Instance = SmallMachine();
            Config.Instance.ForceCpuSlicing = cpu;
            Config.PrintProfile = Profile();
            var model = new valvivo.objects.StlMesh("cube");
            // The base centre (-10, 5) and side 10 span x -15..-5 and y 0..10 in scene
            // coordinates; with the platform centred on the origin that is columns 5..15 (x + 20)
            // and rows 5..15 (15 - y).
            model.Geometries.Add(new FBox(Color.Gray, new Vector3(-10, 5, 0), new Vector3(-10, 5, 10), 10, 10, false, false));
            CameraState.Models.Add(model);
        }

        /// <summary>The slicing dialog prepared for the 40 by 30 raster, let go when the test ends.</summary>
        static void WithDialog(System.Action<ContourTable> use)
        {
            using (ContourTable table = ContourTable.Invoke())
            {
                // Resize and Prepare fit the dialog to the 40 by 30 raster before the callback
                // renders, and the using block disposes it even if the callback throws.
                table.Resize(40, 30, false);
                table.Prepare(false, false);
                use(table);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LayersOfTheSceneAreRenderedOnTheGpuOrTheCpu(bool cpu)
        {
            CubeScene(cpu);
            byte[] pixels = null, above = null;
            bool gpu = false;
            WithDialog(table =>
            {
                // With 0.5 mm layers the 10 mm cube is 20 layers tall, so layer 3 cuts through it
                // and layer 25 lies above its top and must be black.
                table.SetLayer(3);
                pixels = table.RenderLayer(40, 30);
                gpu = table.UsesGpu;
                table.SetLayer(25);
                above = table.RenderLayer(40, 30);
            });
            Assert.True(gpu);
            // The cube covers x 5..15 and y 0..10 mm; row 0 is the platform's back (y = 15 mm).
            int lit = pixels.Count(p => p != 0);
            // A 10 by 10 square is 100 pixels, and the range allows for edge pixels counted in or
            // out. The probes, indexed as x + 40 * y, are (10, 10) inside, (10, 25) below and (30,
            // 10) right of the square.
            Assert.InRange(lit, 90, 125);
            Assert.NotEqual(0, pixels[10 + 40 * 10]);
            Assert.Equal(0, pixels[10 + 40 * 25]);
            Assert.Equal(0, pixels[30 + 40 * 10]);
            Assert.All(above, p => Assert.Equal(0, p));
        }

        [Fact]
        public void EachExportDrawsOnACanvasOfTheDialogsThreadAndGivesTheWindowBack()
        {
            CubeScene(false);
            using (var window = new Form())
            using (ContourTable table = ContourTable.Invoke())
            {
                window.Show();
                // Two runs as an export makes them: the dialog's window made on this thread, the layers drawn on the
                // export's thread while the dialog shows, the dialog closed by the export's end (Mono lets its window go).
                for (int run = 0; run < 2; run++)
                {
                    table.MakeWindow();
                    byte[] pixels = null;
                    // The export thread sizes, renders and calls Reset while this thread sits in
                    // ShowDialog, which returns only once the dialog has closed.
                    var export = new System.Threading.Thread(() => { table.Resize(40, 30, false); table.SetLayer(3); pixels = table.RenderLayer(40, 30); table.Reset(); });
                    export.Start();
                    table.ShowDialog(window);
                    export.Join();
                    // After each run the owner window is enabled again and the canvas belongs to
                    // this thread, so the second MakeWindow and render must work the same way.
                    Assert.True(window.Enabled);
                    Assert.True(table.UsesGpu);
                    Assert.False(Field<GLControl>(table, "canvas").InvokeRequired);
                    Assert.NotEqual(0, pixels[10 + 40 * 10]);
                }
            }
        }
        /// <summary>A cube of the given side standing on the platform at (x, y).</summary>
        static FBox Cube(float x, float y, float side) =>
            new FBox(Color.Gray, new Vector3(x, y, 0), new Vector3(x, y, side), side, side, false, false);

        [Fact]
        public void CpuSlicerCutsACubeIntoOneSquarePerLayer()
        {
            var builder = new ContourBuilder(Cube(0, 0, 10), 1);
            List<List<LongPoint>>[] levels = ContourBuilder.AssignLevels(ModeKind.Standard, new List<ContourBuilder> { builder }, false);
            // The 10 mm cube gives 10 levels, each holding one closed square; the corners at ±5 mm
            // come out as ±5000, 1000 units per millimetre.
            Assert.Equal(10, levels.Length);
            foreach (List<List<LongPoint>> level in levels)
            {
                List<LongPoint> square = Assert.Single(level);
                Assert.Equal(-5000, square.Min(p => p.X));
                Assert.Equal(5000, square.Max(p => p.X));
                Assert.Equal(-5000, square.Min(p => p.Y));
                Assert.Equal(5000, square.Max(p => p.Y));
            }

            // A double pyramid whose four middle corners lie on the cut plane (0.5) is cut there, not left out.
            Vector3 low = Vector3.Zero, high = Vector3.UnitZ;
            Vector3[] middle = { new Vector3(5, 0, 0.5f), new Vector3(0, 5, 0.5f), new Vector3(-5, 0, 0.5f), new Vector3(0, -5, 0.5f) };
            var corners = new List<Vector3>();
            for (int i = 0; i < 4; i++)
                corners.AddRange(new[] { low, middle[(i + 1) % 4], middle[i], high, middle[i], middle[(i + 1) % 4] });
            var diamond = new FMesh(Color.Gray, Matrix4.Identity);
            diamond.setVertices(corners.ToArray(), 0, 0, true);
            // The shape gives exactly one level with exactly one outline, reaching -5 on x and 5
            // on y through the corners (-5, 0) and (0, 5).
            List<LongPoint> cut = Assert.Single(Assert.Single(ContourBuilder.AssignLevels(ModeKind.Standard, new List<ContourBuilder> { new ContourBuilder(diamond, 1) }, false)));
            Assert.Equal(-5000, cut.Min(p => p.X));
            Assert.Equal(5000, cut.Max(p => p.Y));
        }
    
        static Machine SmallMachine() => new Machine { Name = "test printer", PixelsX = 40, PixelsY = 30, SizeX = 40, SizeY = 30 };

        /// <summary>
        /// The file tests show the two bottom layers using the longer exposure: layers 0 and 1 get
        /// 60000, later layers 8000.
        /// </summary>
        static PrintProfile Profile() => new PrintProfile { ZResolution = 0.5f, ExposureTime = 8000, ExposureTimeBottom = 60000, BottomSlicesAmount = 2 };

        /// <summary>Layer i of a small raster: a lit square whose side grows with i, grey at its edge.</summary>
        static byte[] LayerPixels(int i)
        {
            // Rows 5 to 9 + i and columns 5 to 11 + i are lit, column 5 grey at 128 and the rest
            // 255; layer 0 is a 7 by 5 block with 5 grey pixels, so both levels must survive a
            // round trip.
            var pixels = new byte[40 * 30];
            for (int y = 5; y < 10 + i; y++)
                for (int x = 5; x < 12 + i; x++)
                    pixels[x + 40 * y] = (byte)(x == 5 ? 128 : 255);
            return pixels;
        }

        static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "slicing-tests", name);
            // Deleting and recreating the folder leaves only this test's files in it, which the
            // file count below relies on; TempFile("job.photon") gives
            // slicing-tests/job.photon/job.photon under the temp folder.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        [Fact]
        public void PhotonLikeFileIsReadBackLayerByLayer()
        {
            string path = TempFile("job.photon");
            using (var preview = new Bitmap(16, 12))
            using (var stream = File.Create(path))
            {
                var file = new ProjectFile(SmallMachine(), Profile(), preview, 3, null);
                // The header is written for 3 layers, with a 16 by 12 preview, before the layers
                // themselves.
                file.WriteHeader(stream, 3);
                for (int i = 0; i < 3; i++)
                    file.WriteLayer(stream, LayerPixels(i), Profile(), i, 40, 30);
            }
            var read = new ProjectFile(path);
            Assert.Equal(3, read.LayerCount);
            Assert.Equal(40, read.ImageWidth);
            for (int i = 0; i < 3; i++)
                Assert.Equal(LayerPixels(i), ImageCodec2.DecodeLayer(40, 30, read.Layers[i].ImageData));
            // The reader dumps both previews and every layer as pictures beside the file.
            Assert.Equal(5, Directory.GetFiles(Path.GetDirectoryName(path)).Length - 1);
        }

        [Fact]
        public void AntialiasedFileIsReadBackLayerByLayer()
        {
            string path = TempFile("job.ctb");
            using (var stream = File.Create(path))
            {
                var file = new ProjectFile2(SmallMachine(), Profile(), null, 3, null);
                file.WriteProjectFile(stream, 3);
                for (int i = 0; i < 3; i++)
                    file.WriteLayerEntry(stream, LayerPixels(i), Profile(), i);
            }
            var read = new ProjectFile2(path);
            Assert.Equal(3, read.Layers.Count);
            Assert.Equal(1f, read.Layers[1].PositionZ);
            // Layer 1 sits at (1 + 1) * 0.5 = 1 mm and is still a bottom layer, so its stored
            // exposure is 60000 / 1000 = 60, while layer 2 gets 8000 / 1000 = 8.
            Assert.Equal(60f, read.Layers[1].ExposureTime);
            Assert.Equal(8f, read.Layers[2].ExposureTime);
            for (int i = 0; i < 3; i++)
                Assert.Equal(LayerPixels(i), read.Layers[i].GetPixels(read.ResolutionX, read.ResolutionY));
        }

        /// <summary>The cube scene's layers as the slicing dialog renders them.</summary>
        static List<byte[]> CubeLayers(int count)
        {
            // CPU slicing is forced, and layers 1 to count are rendered, each cutting through the
            // cube.
            CubeScene(true);
            var layers = new List<byte[]>();
            WithDialog(table =>
            {
                for (int i = 1; i <= count; i++)
                {
                    table.SetLayer(i);
                    layers.Add(table.RenderLayer(40, 30));
                }
            });
            return layers;
        }

        [Fact]
        public void EveryLayeredFormatIsWrittenFromTheSlicedCube()
        {
            List<byte[]> layers = CubeLayers(4);
            Machine machine = Config.Instance;
            PrintProfile profile = Config.PrintProfile;
            string photon = TempFile("cube.photon"), layered = TempFile("cube.rslc"), link = TempFile("cube.rlnk"), image = TempFile("cube.rimg");
            using (var stream = File.Create(photon))
            {
                var file = new ProjectFile(machine, profile, null, 4, null);
                file.WriteHeader(stream, 4);
                for (int i = 0; i < 4; i++) file.WriteLayer(stream, layers[i], profile, i, 40, 30);
            }
            using (var stream = File.Create(layered))
            {
                // The layered writer is built from a SliceWriter for the layers and two
                // ThumbnailWriters without images; each LayerImage is encoded with that
                // SliceWriter's LayerEncoding.
                var writer = new ProgressReporter { Writer = new SliceWriter(machine, profile, 4, 0), Thumbnail = new ThumbnailWriter(null, 0), Preview = new ThumbnailWriter(null, 0) };
                writer.WriteHeader(stream, 4);
                for (int i = 0; i < 4; i++) writer.WriteLayer(stream, new LayerImage(layers[i], profile, i, writer.Writer.LayerEncoding, 0), i);
            }
            using (var stream = File.Create(link))
            {
                var writer = new PrinterLink();
                writer.WriteHeader(stream, machine, profile, 4, null);
                // This writer also gets the number of lit pixels in each layer.
                for (int i = 0; i < 4; i++) writer.WriteLayer(stream, layers[i], i, 40, 30, layers[i].Count(p => p != 0));
            }
            using (var stream = File.Create(image))
            {
                var writer = new ImageBuffer(machine, profile, null, 4, null);
                writer.WriteHeader(stream);
                for (int i = 0; i < 4; i++) writer.WriteLayer(stream, layers[i], profile, i);
            }
            var readPhoton = new ProjectFile(photon);
            for (int i = 0; i < 4; i++)
                Assert.Equal(layers[i], ImageCodec2.DecodeLayer(40, 30, readPhoton.Layers[i].ImageData));
            // The files without a reader hold their header and the four coded layers.
            foreach (string path in new[] { layered, link, image })
                Assert.True(new FileInfo(path).Length > 4 * ImageCodec2.DecodeLayers(layers[0], 40, 30, 0).Length, path);
        }

        [Fact]
        public void VectorFormatsTraceTheCubesOutlines()
        {
            CubeScene(false);
            string folder = Path.GetDirectoryName(TempFile("vector")) + Path.DirectorySeparatorChar;
            var svg = new MaskGenerator(folder + "layer", false, false, 0.5f, 0, false, 0, false, false, false, false);
            svg.Generate();
            // The 10 mm cube at 0.5 mm layers gives 20 SVG layers.
            Assert.Equal(20, svg.Count);
            // The cube's square runs x 5..15 mm and, top down as SVG draws, y 5..15 mm.
            string path = File.ReadAllText(folder + "layer0" + ResourceKeys.Get(2421));
            foreach (string corner in new[] { "5,5 ", "15,5 ", "15,15 ", "5,15 " })
                Assert.Contains(corner, path);
            new SupportGenerator(folder + "cube.slc", false, false, 0.5f, 0, false, 0).Generate();
            using (var reader = new BinaryReader(File.OpenRead(folder + "cube.slc")))
            {
                // Here and in LayersWritten the layer records start a fixed distance past the
                // file's first 0x1a byte; the cube's first record holds 0.25 and one outline.
                reader.BaseStream.Position = System.Array.IndexOf(File.ReadAllBytes(folder + "cube.slc"), (byte)0x1a) + 1 + 256 + 1 + 16;
                Assert.Equal(0.25f, reader.ReadSingle());
                Assert.Equal(1u, reader.ReadUInt32());
            }
            new BrimGenerator(folder + "cube.gcode", false, false, 0.5f, valvivo.slicer.gcode.GCodeEndOfLineChar.CRLF).Generate();
            string[] code = File.ReadAllLines(folder + "cube.gcode");
            // One "G1 Z" line per layer, 20 in all.
            Assert.Equal(20, code.Count(l => l.StartsWith("G1 Z")));
            Assert.Contains("G1 X15 Y25", code);
        }

        [Fact]
        public void AFinishedExportIsUploadedToThePrinter()
        {
            string job = TempFile("job");
            string layer = job + "-00001.png";
            File.WriteAllBytes(layer, new byte[] { 1, 2, 3 });
            // The receiver's port, 18741, differs from the 18761 of the export-button test.
            using (var printer = new PrinterStandIn.UploadReceiver(18741))
            {
                Config.Instance = SmallMachine();
                Config.Instance.ZipExtension = ".zip";
                Config.Instance.SectionHttpUpload = true;
                Config.Instance.HttpUploadUrl = printer.Address;
                Config.Instance.HttpUploadFilenameField = "file";
                Config.PrintProfile = Profile();
                // Zipping is on, so the one layer file goes into the archive whose path
                // ExportArchive returns.
                var export = new ExportBuilder(job, 1, 0.5f, 40, 30, false, 0, false, 0, false, new SliceJob(), null, true, null, null) { create_zipfile = true };
                export.FilePaths.Add(layer);
                string archive = export.ExportArchive();
                // The test waits up to 10 seconds for the receiver to record a part, then compares
                // the field named file byte for byte with the archive.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => printer.Parts.Count > 0, 10000));
                Assert.Equal(File.ReadAllBytes(archive), printer.Parts.Single(p => p.Field == "file").Data);
            }
        }

        [Theory]
        [InlineData(SliceFormat.CTB)]
        [InlineData(SliceFormat.Png8)]
        [InlineData(SliceFormat.Svg)]
        [InlineData(SliceFormat.Slc)]
        [InlineData(SliceFormat.GCode_SLA)]
        public void TheExportButtonWritesTheMachinesFormatThenZipsAndUploadsIt(SliceFormat format)
        {
            using (var settings = new SettingsFolder("resin-export"))
            using (var printer = new PrinterStandIn.UploadReceiver(18761))
            {
                // The export goes on only for a machine whose name matches the hidden pattern: its placeholder does.
                Machine machine = StartUp.RegisteredUserWithMachine();
                machine.Name = ResourceKeys.GetString(3434);
                // One pixel per millimetre and 0.5 mm layers make the 10 mm cube 20 layers in
                // every format.
                machine.PixelsX = 40; machine.PixelsY = 30; machine.SizeX = 40; machine.SizeY = 30;
                machine.SliceFormatId = format;
                machine.Zip = machine.SectionHttpUpload = true;
                machine.HttpUploadUrl = printer.Address;
                machine.HttpUploadFilenameField = "file";
                machine.ZipExtension = ".zip";
                machine.GcodeFilename = "job.gcode";
                machine.PrintProfiles.First().ZResolution = 0.5f;
                MainForm form = Window();
                try
                {
                    form.Show();
                    var model = new valvivo.objects.StlMesh("cube");
                    model.Geometries.Add(Cube(0, 0, 10));
                    CameraState.Models.Add(model);
                    // The folder picker starts in the last export's folder.
                    typeof(MainForm).GetField("lastExportPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, Directory.CreateDirectory(Path.Combine(settings.Folder, "out")).FullName);
                    // The folder picker and the job's dialog are accepted; the slicing dialog closes itself when the export ends.
                    using (new ModalCloser(f => f is ContourTable ? DialogResult.None : PressAccept(f)))
                        Field<ToolStripButton>(form, "exportButton").PerformClick();
                    // The export's end (Complete) is posted to the window's thread after the dialog's close; the program's loop runs it, here the test does.
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => { Application.DoEvents(); return CurrentExport.Get() == null; }, 10000));
                    // The main window must be enabled again once the export has finished.
                    Assert.True(form.Enabled);
                    string[] files = Directory.GetFiles(settings.Folder);
                    Assert.Equal(20, LayersWritten(format, files));
                    // The machine zips its export and uploads the archive.
                    string archive = files.Single(f => f.EndsWith(".zip"));
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => { lock (printer.Parts) return printer.Parts.Count > 0; }, 10000));
                    Assert.Equal(File.ReadAllBytes(archive), printer.Parts.Single(p => p.Field == "file").Data);
                }
                finally
                {
                    // The slicing dialog outlives the window, as in the program: the next case's export shows it again.
                    CloseWindow(form);
                }
            }
        }

        /// <summary>The layers in the files the export wrote in the format; each of the antialiased file's must light the cube's 10 x 10 pixels, 10 wide.</summary>
        static int LayersWritten(SliceFormat format, string[] files)
        {
            // Only takes the single file with the given ending and throws when there is none or
            // more than one.
            string Only(string end) => files.Single(f => f.EndsWith(end));
            switch (format)
            {
                case SliceFormat.CTB:
                    var read = new ProjectFile2(Only(ResourceKeys.GetString(89493)));
                    foreach (Layer layer in read.Layers)
                    {
                        // The lit pixels' indices give the count, 100 to 121 for a 10 by 10 square
                        // with at most one extra row and column. Their column spread (i % 40) must
                        // be 9 or 10, meaning 10 or 11 columns.
                        int[] lit = layer.GetPixels(40, 30).Select((p, i) => p != 0 ? i : -1).Where(i => i >= 0).ToArray();
                        Assert.InRange(lit.Length, 100, 121);
                        Assert.InRange(lit.Max(i => i % 40) - lit.Min(i => i % 40), 9, 10);
                    }
                    return read.Layers.Count;
                case SliceFormat.Png8:
                    // The image and SVG formats write one file per layer, found by the ending
                    // ResourceKeys gives.
                    return files.Count(f => f.EndsWith(ResourceKeys.GetString(148177)));
                case SliceFormat.Svg:
                    return files.Count(f => f.EndsWith(ResourceKeys.GetString(2421)));
                case SliceFormat.Slc:
                    string slc = Only(ResourceKeys.GetString(148170));
                    using (var reader = new BinaryReader(File.OpenRead(slc)))
                    {
                        reader.BaseStream.Position = System.Array.IndexOf(File.ReadAllBytes(slc), (byte)0x1a) + 1 + 256 + 1 + 16;
                        int count = 0;
                        // Records are read as a float, stopping at a negative one, then an outline
                        // count, stopping at uint.MaxValue; for each outline a count n is read and
                        // 4 + 8n bytes are skipped.
                        for (uint outlines; reader.ReadSingle() >= 0 && (outlines = reader.ReadUInt32()) != uint.MaxValue; count++)
                            for (uint o = 0; o < outlines; o++)
                                reader.BaseStream.Seek(4 + 8 * reader.ReadUInt32(), SeekOrigin.Current);
                        return count;
                    }
                default:
                    // GCode_SLA writes job.gcode, with one "G1 Z" line per layer.
                    return File.ReadLines(Only("job.gcode")).Count(l => l.StartsWith("G1 Z"));
            }
        }

        /// <summary>Presses the dialog's accept button (the folder picker's takes its start folder).</summary>
        static DialogResult PressAccept(Form dialog)
        {
            // A dialog without an AcceptButton is still answered OK.
            dialog.AcceptButton?.PerformClick();
            return DialogResult.OK;
        }

        [Fact]
        public void ExposureWizardPreviewsTheGridOfValuesEntered()
        {
            var machine = new Machine { Name = "test printer", PixelsX = 40, PixelsY = 30, LightMaskPointsX = 1, LightMaskPointsY = 1 };
            using (var wizard = new MainForm2(machine))
            {
                // Setting the first value to 2 and pressing the layout button makes the grid two
                // points across, with one value box per point.
                Field<NumericUpDown>(wizard, "valueUpDown1").Value = 2;
                Call(wizard, "LayoutFirstButtonClick", null, System.EventArgs.Empty);
                Assert.Equal(2, machine.LightMaskPointsX);
                NumericUpDown[] values = Field<Panel>(wizard, "previewPanel").Controls.OfType<NumericUpDown>().ToArray();
                Assert.Equal(2, values.Length);
                // With the first point at 0 and the second left as it was, the 40 by 30 mask is
                // black at the left edge and white at the right, both checked on row 15.
                values[0].Value = 0;
                Call(wizard, "PreviewSecondButtonClick", null, System.EventArgs.Empty);
                var mask = (Bitmap)Field<PictureBox>(wizard, "outputPictureBox").Image;
                Assert.Equal(new Size(40, 30), mask.Size);
                Assert.Equal(0, mask.GetPixel(0, 15).R);
                Assert.Equal(255, mask.GetPixel(39, 15).R);
                // The tools button sets every value box to 255.
                Call(wizard, "ToolsButtonClick", null, System.EventArgs.Empty);
                Assert.All(values, v => Assert.Equal(255, v.Value));
            }
        }
    }
}
