/*
 * Proxies of the export pipeline. They read and write an ExportBuilder's state (slice pixel size,
 * layer count and thickness, folders, screenshots, writer objects, the running and zip flags),
 * create threads and set their cultures, time work with stopwatches, and read machine and profile
 * values. Further helpers handle files, folders and pictures, build the per-layer FMachineSlice
 * and Slice records, and do the matrix and vector math used by auto-orientation. RasterSettings
 * copies the platform size, mirroring and anti-aliasing from a machine once, when it is
 * constructed. BitmapFactory turns a 32-bit picture into a one-byte-per-pixel mask by brightness
 * and clamps integers to a range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using OpenTK;
using valvivo;
using valvivo.code;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.slicer.gcode;

namespace App
{
    // Proxies of the export pipeline (ExportBuilder and its writers) and of auto-orientation (SliceJob).

    // The builder's own state.
    internal sealed class SupportModule93 { internal static int Invoke(ExportBuilder b) => b.slice_w; }
    /// <summary>
    /// Together with slice_w, gives the pixel size of each layer picture.
    /// </summary>
    internal sealed class Sentinel013 { internal static int Invoke(ExportBuilder b) => b.slice_h; }
    internal sealed class SingletonHolder0285 { internal static int Invoke(ExportBuilder b) => b.nrof_slices; }
    internal sealed class InstanceHolder59 { internal static float Invoke(ExportBuilder b) => b.layer_thickness; }
    internal sealed class UserValidator { internal static string Invoke(ExportBuilder b) => b.folderName; }
    internal sealed class SingletonHolder0382 { internal static string Invoke(ExportBuilder b) => b.lastFolderName; }
    internal sealed class HazelVault { internal static Bitmap Invoke(ExportBuilder b) => b.screenshot; }
    internal sealed class InstanceHolder135 { internal static Bitmap Invoke(ExportBuilder b) => b.screenshot_transparent; }
    internal sealed class StaticHolder33 { internal static bool Invoke(ExportBuilder b) => b.waxsupportview_needed; }
    internal sealed class SingletonHolder0572 { internal static bool Invoke(ExportBuilder b) => b.apply_dlp_filter; }
    internal sealed class InstanceHolder125 { internal static bool Invoke(ExportBuilder b) => b.apply_gradient_slice; }
    internal sealed class SingletonHolder1215 { internal static int Invoke(ExportBuilder b) => b.wax_cocoon_size; }
    /// <summary>
    /// ContinueCheck and ExportGate read the same running flag with opposite meanings.
    /// SingletonHolder0604 sets it.
    /// </summary>
    internal sealed class ContinueCheck { internal static bool Invoke(ExportBuilder b) => b.running; }
    internal sealed class SingletonHolder0604 { internal static void Invoke(ExportBuilder b, bool value) => b.running = value; }
    internal sealed class ExportGate { internal static bool Invoke(ExportBuilder b) => !b.running; }
    internal sealed class ExportGuard { internal static bool Invoke(ExportBuilder b) => b.create_zipfile; }
    internal sealed class SingletonHolder1145 { internal static SliceJob Invoke(ExportBuilder b) => b.Job; }
    internal sealed class InstanceHolder0676 { internal static List<int> Invoke(ExportBuilder b) => b.white_pixel_counts; }
    internal sealed class InstanceHolder922 { internal static MainForm Invoke(ExportBuilder b) => b.mainform; }
    /// <summary>
    /// Each writer object is stored on the builder through a setter and read back through the
    /// matching getter below it.
    /// </summary>
    internal sealed class InstanceHolder1375 { internal static void Invoke(ExportBuilder b, ProgressReporter w) => b.progressReporter = w; }
    internal sealed class InstanceHolder0934 { internal static ProgressReporter Invoke(ExportBuilder b) => b.progressReporter; }
    internal sealed class SliceBuffer { internal static void Invoke(ExportBuilder b, PrinterLink w) => b.printerLink = w; }
    internal sealed class PrinterLinkGetter { internal static PrinterLink Invoke(ExportBuilder b) => b.printerLink; }
    internal sealed class BlobStorage { internal static void Invoke(ExportBuilder b, ImageBuffer w) => b.imageBuffer = w; }
    internal sealed class Holder773 { internal static ImageBuffer Invoke(ExportBuilder b) => b.imageBuffer; }
    internal sealed class SingletonHolder074 { internal static void Invoke(ExportBuilder b, ProjectFile2 w) => b.sessionTimer = w; }
    internal sealed class ReedHolder { internal static ProjectFile2 Invoke(ExportBuilder b) => b.sessionTimer; }
    internal sealed class ProjectFileSetter { internal static void Invoke(ExportBuilder b, ProjectFile w) => b.exportLog = w; }
    internal sealed class YewToken { internal static ProjectFile Invoke(ExportBuilder b) => b.exportLog; }
    /// <summary>
    /// The builder holds the open log stream so later steps can write to it and close it through
    /// Sentinel009 and OutputCloser.
    /// </summary>
    internal sealed class OutputStreamSetter { internal static void Invoke(ExportBuilder b, FileStream s) => b.logStream = s; }
    internal sealed class OutputStreamGetter { internal static FileStream Invoke(ExportBuilder b) => b.logStream; }

    // Threads, cultures and timers.
    internal sealed class CobaltCell { internal static Thread Invoke(ThreadStart start) => new Thread(start); }
    /// <summary>
    /// A background thread does not keep the process alive once the main thread ends.
    /// </summary>
    internal sealed class SingletonHolder0083 { internal static void Invoke(Thread t, bool background) => t.IsBackground = background; }
    internal sealed class InstanceHolder1011 { internal static void Invoke(Thread t) => t.Start(); }
    /// <summary>
    /// Used with the culture setters below to give the running thread the user's language.
    /// </summary>
    internal sealed class LogTarget { internal static Thread Invoke() => Thread.CurrentThread; }
    internal sealed class OutputSource { internal static Thread Call() => Thread.CurrentThread; }
    /// <summary>The culture of that name; a name that names none (a hidden string's placeholder) gives the invariant culture.</summary>
    internal sealed class SingletonHolder1054
    {
        /// <summary>
        /// A name that .NET does not recognize raises CultureNotFoundException, which is turned
        /// into the invariant culture here. A null name raises ArgumentNullException instead, and
        /// that is not caught.
        /// </summary>
        internal static CultureInfo Invoke(string name)
        {
            try { return new CultureInfo(name); }
            catch (CultureNotFoundException) { return CultureInfo.InvariantCulture; }
        }

        internal static CultureInfo Call(string name) => Invoke(name);
    }
    internal sealed class CurrencyConverter
    {
        /// <summary>
        /// CurrentCulture controls how numbers and dates are formatted and parsed on that thread.
        /// Both names do the same thing.
        /// </summary>
        internal static void Call(Thread t, CultureInfo c) => t.CurrentCulture = c;
        internal static void Invoke(Thread t, CultureInfo c) => t.CurrentCulture = c;
    }
    internal sealed class StaticHolder131
    {
        /// <summary>
        /// CurrentUICulture selects which localized resources the thread looks up.
        /// </summary>
        internal static void Call(Thread t, CultureInfo c) => t.CurrentUICulture = c;
        internal static void Invoke(Thread t, CultureInfo c) => t.CurrentUICulture = c;
    }
    internal sealed partial class StaticHolder1304
    {
        /// <summary>
        /// The user's language name, passed to SingletonHolder1054 to build a culture.
        /// </summary>
        internal static string Call(UserSettings s) => s.Language;
        internal static string Invoke(UserSettings s) => s.Language;
    }
    internal sealed class ResinTank { internal static Stopwatch Invoke() => new Stopwatch(); }
    /// <summary>
    /// Start resumes timing without resetting elapsed time. Both names do the same thing.
    /// </summary>
    internal sealed class SingletonHolder0753
    {
        internal static void Invoke(Stopwatch w) => w.Start();
        internal static void Call(Stopwatch w) => w.Start();
    }
    internal sealed class WatchStopper { internal static void Invoke(Stopwatch w) => w.Stop(); }
    internal sealed class StopwatchStopper { internal static void Call(Stopwatch w) => w.Stop(); }
    /// <summary>
    /// Sets the same shared busy flag as Sentinel079.
    /// </summary>
    internal sealed class SingletonHolder1175 { internal static void Invoke(bool busy) => BoundsCalculator.IsBusy = busy; }

    // Machine and profile values.
    internal sealed partial class StaticHolder21
    {
        /// <summary>
        /// Built from Config.Instance at the moment of the call, so later changes to the machine do
        /// not alter the returned settings.
        /// </summary>
        internal static RasterSettings GetSettings() => new RasterSettings(Config.Instance);
    }
    internal sealed partial class ContextCodeReader
    {
        internal static SliceFormat Call(Machine m) => m.SliceFormatId;
        internal static SliceFormat GetExportFormat(Machine m) => m.SliceFormatId;
    }
    internal sealed partial class InstanceHolder0177
    {
        /// <summary>
        /// Vertical pixel count of the machine. Both names return the same value.
        /// </summary>
        internal static int Invoke(Machine m) => m.PixelsY;
        internal static int GetResolutionY(Machine m) => m.PixelsY;
    }
    internal sealed partial class InstanceHolder0759
    {
        /// <summary>
        /// Horizontal pixel count of the machine.
        /// </summary>
        internal static int Invoke(Machine m) => m.PixelsX;
        internal static int GetResolutionX(Machine m) => m.PixelsX;
    }
    internal sealed partial class InstanceHolder1294
    {
        /// <summary>
        /// Invoke returns the diamond-shaped-pixel switch. Call and GetExposureFile both return the
        /// light-mask value text.
        /// </summary>
        internal static bool Invoke(Machine m) => m.DiamondShapePixelSlices;
        internal static string Call(Machine m) => m.LightMaskValuesBytes;
        internal static string GetExposureFile(Machine m) => m.LightMaskValuesBytes;
    }
    internal sealed partial class ErrorReporter3
    {
        /// <summary>
        /// Whether the light mask comes from a custom mask picture. Both names return the same
        /// value.
        /// </summary>
        internal static bool Call(Machine m) => m.LightMaskCustom;
        internal static bool UsesMaskImage(Machine m) => m.LightMaskCustom;
    }
    internal sealed partial class InstanceHolder0977 { internal static bool Call(Machine m) => m.ForceCpuSlicing; }
    internal sealed partial class InstanceHolder0878 { internal static bool Call(Machine m) => m.FlipX; }
    internal sealed partial class InstanceHolder03510 { internal static bool Call(Machine m) => m.FlipY; }
    internal sealed partial class InstanceHolder1373 { internal static string Call(Machine m) => m.GcodeFilename; }
    internal sealed partial class InstanceHolderFiftyOne { internal static string Call(Machine m) => m.Name; }
    internal sealed partial class ProfileSettingReader { internal static GCodeEndOfLineChar Call(Machine m) => m.GCodeLineEnding; }
    internal sealed partial class InstanceHolder00510 { internal static bool Call(Machine m) => m.GCodeExportForDlp; }
    internal sealed partial class InstanceHolder0332 { internal static string Call(Machine m) => m.GCodeStart; }
    internal sealed partial class HolderPair029 { internal static string Call(Machine m) => m.GCodeLayer; }
    internal sealed partial class Maple { internal static string Call(Machine m) => m.GCodeEnd; }
    internal sealed partial class HolderPair018 { internal static List<MachineExportFile> Call(Machine m) => m.ExportFiles; }
    internal sealed partial class InstanceHolder0266 { internal static string Call(Machine m) => m.ZipExtension; }
    internal sealed partial class Nutmeg { internal static bool Call(Machine m) => m.SectionHttpUpload; }
    internal sealed partial class StaticHolder096 { internal static WhiteLabel Invoke() => Config.WhiteLabel; }
    /// <summary>
    /// The preview picture the configuration produces, used for thumbnails and screenshots of the
    /// export.
    /// </summary>
    internal sealed class SingletonHolder0125 { internal static Bitmap Invoke() => Config.Instance.GetPreview(); }
    internal sealed partial class InstanceHolder061 { internal static float Call(PrintProfile p) => p.PixelDimmingPct; }
    internal sealed partial class InstanceHolder0879 { internal static float Call(PrintProfile p) => p.BottomLiftDistance; }
    internal sealed partial class InstanceHolder76 { internal static int Call(PrintProfile p) => p.BottomSlicesAmount; }
    internal sealed partial class InstanceHolder0518 { internal static bool Call(PrintProfile p) => p.TwoStageLift; }
    internal sealed partial class ServiceHolder33 { internal static float Call(PrintProfile p) => p.RestTimeBeforeLift; }
    internal sealed partial class YCoordinateReader { internal static float Call(PrintProfile p) => p.RestTimeAfterLift; }
    internal sealed partial class ZCoordinateReader { internal static float Call(PrintProfile p) => p.RestTimeAfterRetract; }
    internal sealed partial class PointCatalog { internal static float Call(PrintProfile p) => p.BottomLightOffDelay; }
    /// <summary>
    /// Read in millimetres.
    /// </summary>
    internal sealed class LastLayerHolder { internal static float Invoke(PrintProfile p) => p.PixelXYCorrectionMm; }
    internal sealed class InstanceHolder0594 { internal static int Call(PrintProfile p) => p.SlaSpeedLayers; }
    internal sealed class SharedHolder1302 { internal static int Call(PrintProfile p) => p.SlaSpeedTravel; }
    internal sealed partial class YewSentinel
    {
        /// <summary>
        /// Both names return the same bottom-layer count.
        /// </summary>
        internal static int Call(PrintProfile p) => p.SlaBottomLayersCount;
        internal static int Get(PrintProfile p) => p.SlaBottomLayersCount;
    }
    internal sealed class ToolbarState { internal static float Call(PrintProfile p) => p.SlaSpotsizeMm; }
    internal sealed partial class InstanceHolder32 { internal static bool Call(UserSettings s) => s.GreyLayerImages; }

    // Files and folders.
    internal sealed class SingletonHolder0245 { internal static string Invoke(DirectoryInfo d) => d.Name; }
    internal sealed partial class InstanceHolder0118 { internal static string Call(string s, int start, int length) => s.Substring(start, length); }
    internal sealed partial class InstanceHolder0818 { internal static int Call(string s) => s.Length; }
    internal sealed partial class InstanceHolder1198
    {
        /// <summary>
        /// All three names only check for an existing file. A directory at that path counts as not
        /// existing.
        /// </summary>
        internal static bool Invoke(string path) => File.Exists(path);
        internal static bool Call(string path) => File.Exists(path);
        internal static bool FileExists(string path) => File.Exists(path);
    }
    internal sealed partial class SingletonHolder1002 { internal static void Invoke(string path) => File.Delete(path); }
    /// <summary>
    /// FileStream opened with only a mode gets read/write access, or write access for Append, and
    /// lets other readers share the file.
    /// </summary>
    internal sealed class LockManager { internal static FileStream Invoke(string path, FileMode mode) => new FileStream(path, mode); }
    /// <summary>
    /// File.Create truncates an existing file to zero length.
    /// </summary>
    internal sealed class SingletonHolder0062 { internal static FileStream Invoke(string path) => File.Create(path); }
    /// <summary>
    /// Writes buffered data to the file. Close on the next wrapper also flushes before releasing
    /// the handle.
    /// </summary>
    internal sealed class Sentinel009 { internal static void Call(Stream s) => s.Flush(); }
    internal sealed class OutputCloser { internal static void Call(Stream s) => s.Close(); }
    internal sealed partial class InstanceHolder01 { internal static string Invoke(string path) => Path.GetDirectoryName(path); }
    internal sealed partial class InstanceHolder1094
    {
        /// <summary>
        /// Both names check for a directory at that path.
        /// </summary>
        internal static bool Invoke(string path) => Directory.Exists(path);
        internal static bool DirectoryExists(string path) => Directory.Exists(path);
    }
    internal sealed partial class HistoryLog
    {
        /// <summary>
        /// Creates any missing parent folders and does nothing if the folder already exists. In
        /// both cases it returns its DirectoryInfo.
        /// </summary>
        internal static DirectoryInfo Invoke(string path) => Directory.CreateDirectory(path);
        internal static DirectoryInfo CreateFolder(string path) => Directory.CreateDirectory(path);
    }
    /// <summary>
    /// Replaces any existing file and writes the text as UTF-8.
    /// </summary>
    internal sealed class Holder692 { internal static void Invoke(string path, string text) => File.WriteAllText(path, text); }
    internal sealed class ListAddProxy { internal static void Call(List<string> list, string item) => list.Add(item); }
    internal sealed class PathListAdder { internal static void Call(List<string> list, string item) => list.Add(item); }
    internal sealed partial class Holder46
    {
        /// <summary>
        /// The int is formatted with the current culture's digits. Example: ("slice", 12, ".png")
        /// gives "slice12.png". Null parts become empty strings.
        /// </summary>
        internal static string Invoke(string a, int b, string c) => string.Concat(a, b, c);
        internal static string Concat(object a, string b, object c) => string.Concat(a, b, c);
    }
    internal sealed partial class InstanceHolder1346 { internal static bool Call(string text, string part) => text.Contains(part); }

    // Export files of the machine.
    internal sealed class EmitterProfile { internal static List<MachineExportFile>.Enumerator Call(List<MachineExportFile> list) => list.GetEnumerator(); }
    /// <summary>
    /// List enumerators are structs, so they are passed by ref. A copy would advance separately and
    /// lose the caller's position.
    /// </summary>
    internal sealed class SingletonHolder0635 { internal static bool Invoke(ref List<MachineExportFile>.Enumerator e) => e.MoveNext(); }
    internal sealed class InstanceHolder012 { internal static MachineExportFile Invoke(ref List<MachineExportFile>.Enumerator e) => e.Current; }
    internal sealed class FileNameProxy { internal static string Call(MachineExportFile f) => f.FileName; }
    internal sealed partial class UpdateManifest { internal static MachineExportFileType Call(MachineExportFile f) => f.Type; }
    internal sealed class EmberSentinel { internal static bool Call(MachineExportFile f) => f.Transparent; }
    internal sealed class EmberAnchor { internal static string Call(MachineExportFile f) => f.Text; }
    /// <summary>
    /// Width and height of the picture that this export file entry asks for.
    /// </summary>
    internal sealed class SingletonHolder0995 { internal static int Call(MachineExportFile f) => f.Width; }
    internal sealed class InstanceHolder1249 { internal static int Call(MachineExportFile f) => f.Height; }
    /// <summary>
    /// Invariant formatting, so 1500 is written as "1500" with no culture-specific characters.
    /// </summary>
    internal sealed class SharedHolder21 { internal static string Invoke(ref int value) => value.ToString(CultureInfo.InvariantCulture); }
    /// <summary>
    /// A BuildConfig element with the machine's settings as its first child and the profile's
    /// settings as its second.
    /// </summary>
    internal sealed class Ivy { internal static XElement Invoke(PrintProfile p, Machine m) => new XElement("BuildConfig", SettingsXml.ToXml(m), SettingsXml.ToXml(p)); }
    /// <summary>
    /// The path is built by plain concatenation. The folder must already end in a separator: "out/"
    /// gives "out/BuildConfig.xml", but "out" gives "outBuildConfig.xml".
    /// </summary>
    internal sealed class BuildConfigProxy { internal static string Call(XElement config, string folder) => SettingsXml.Save(config, string.Concat(folder, config.Name.LocalName, ".xml")); }
    internal sealed class InstanceHolder0234 { internal static Machine Invoke(SliceJob job) => job.Settings; }
    /// <summary>
    /// Saves the job's machine as folder + machine name + ".xml", concatenated the same way, so the
    /// folder needs a trailing separator.
    /// </summary>
    internal sealed class SingletonHolder0675 { internal static string Invoke(Machine m, string folder) => m.SaveTo(string.Concat(folder, m.Name, ".xml")); }

    // Pictures.
    internal sealed class DefaultImages
    {
        /// <summary>
        /// Static and null until assigned.
        /// </summary>
        internal static Bitmap Thumbnail;
    }
    /// <summary>
    /// A new Bitmap with only a size uses 32-bit ARGB and starts with every pixel transparent
    /// black.
    /// </summary>
    internal sealed class FileWatcher2 { internal static Bitmap Invoke(int w, int h) => new Bitmap(w, h); }
    /// <summary>
    /// The Graphics object holds drawing resources. It is released through the dispose wrappers
    /// when drawing is done.
    /// </summary>
    internal sealed class InstanceHolder89 { internal static Graphics Invoke(Bitmap b) => Graphics.FromImage(b); }
    internal sealed class InstanceHolder15 { internal static void Call(Graphics g, Color c) => g.Clear(c); }
    internal sealed partial class StaticHolder082 { internal static void Call(IDisposable item) => item.Dispose(); }
    /// <summary>
    /// Both names dispose the image. It cannot be used afterwards.
    /// </summary>
    internal sealed class ImageDisposer
    {
        internal static void Call(Image image) => image.Dispose();
        internal static void Invoke(Image image) => image.Dispose();
    }
    /// <summary>
    /// Draws a scaled copy into a new bitmap and leaves the source untouched. Both bitmaps then
    /// need disposing.
    /// </summary>
    internal sealed class ImageResizer { internal static Bitmap Resize(Bitmap image, int width, int height) => new Bitmap(image, width, height); }
    internal sealed class SharedHolder11 { internal static void Call(Image image, string path, ImageFormat format) => image.Save(path, format); }
    internal sealed partial class Holder77 { internal static ImageFormat Invoke() => ImageFormat.Png; }

    // Buffers and numbers.
    internal sealed class FloatArrayAllocator { internal static float[] Allocate(int length) => new float[length]; }
    /// <summary>
    /// A negative input gives NaN rather than throwing.
    /// </summary>
    internal sealed class SingletonHolder0506 { internal static double Invoke(double value) => Math.Sqrt(value); }

    // Scene enumeration.
    internal sealed partial class StaticHolder1193 { internal static IEnumerator<StlMesh> Call(IEnumerable<StlMesh> models) => models.GetEnumerator(); }
    internal sealed partial class InstanceHolder0089 { internal static bool Call(IEnumerator e) => e.MoveNext(); }
    internal sealed partial class Fathom { internal static StlMesh Call(IEnumerator<StlMesh> e) => e.Current; }
    internal sealed partial class InstanceHolder1245
    {
        /// <summary>
        /// Item2, the upper corner under the (min, max) order used for model bounds.
        /// </summary>
        internal static Vector3 Call(Tuple<Vector3, Vector3> bounds) => bounds.Item2;
    }
    internal sealed class DrainageHoleAsCaster
    {
        /// <summary>
        /// Returns the object only when its type is Hole, otherwise null, so callers must check the
        /// result.
        /// </summary>
        internal static FAttachedObject Cast(FAttachedObject a) => a.Type == FAttachedObject.FAType.Hole ? a : null;
    }
    /// <summary>
    /// The value is returned as dynamic, so its members are bound at run time. A member the object
    /// lacks throws RuntimeBinderException at the point of use, not here.
    /// </summary>
    internal sealed class DrainageHoleCaster
    {
        /// <summary>The attached object as the drainage hole it is (its class lives with the supports).</summary>
        internal static dynamic ToDrainageHole(FAttachedObject a) => a;
    }

    // Layer records.
    internal sealed class InstanceHolder0477 { internal static List<FMachineSlice> Invoke() => new List<FMachineSlice>(); }
    internal sealed class SingletonHolder080 { internal static FMachineSlice Invoke() => new FMachineSlice(); }
    internal sealed partial class Sentinel050 { internal static void Call(FMachineSlice s, int count) => s.LayerCount = count; }
    internal sealed partial class SingletonHolder0556 { internal static void Call(FMachineSlice s, float height) => s.LayerHeight = height; }
    internal sealed partial class Holder432 { internal static void Call(FMachineSlice s, int index) => s.Index = index; }
    internal sealed partial class StaticHolder71 { internal static void Call(List<FMachineSlice> list, FMachineSlice s) => list.Add(s); }
    /// <summary>
    /// The sort of an ordered enumerable runs when enumeration starts, over the list as it is at
    /// that moment.
    /// </summary>
    internal sealed class Holder032 { internal static IEnumerator<FMachineSlice> Call(IOrderedEnumerable<FMachineSlice> slices) => slices.GetEnumerator(); }
    internal sealed class SliceEnumeratorCurrent { internal static FMachineSlice Call(IEnumerator<FMachineSlice> e) => e.Current; }
    /// <summary>
    /// Layer count and layer height of one machine slice record, read back after the records are
    /// sorted.
    /// </summary>
    internal sealed class SupportModule11 { internal static int Call(FMachineSlice s) => s.LayerCount; }
    internal sealed class SageRegistry { internal static float Call(FMachineSlice s) => s.LayerHeight; }
    internal sealed class SingletonHolder1036 { internal static void Call(List<int> list, int value) => list.Add(value); }
    /// <summary>
    /// The job's per-layer records. The wrappers below create a Slice, set its name, thickness and
    /// pixel count, and append it here.
    /// </summary>
    internal sealed class Holder62 { internal static List<Slice> Call(SliceJob job) => job.Slices; }
    internal sealed class InstanceHolder0434 { internal static Slice Invoke() => new Slice(); }
    internal sealed class InstanceHolder1112 { internal static void Call(Slice s, string name) => s.Name = name; }
    /// <summary>
    /// Thickness is stored as text. FloatFormatter produces it with invariant digits.
    /// </summary>
    internal sealed class SliceThicknessSetter { internal static void Call(Slice s, string thickness) => s.Thickness = thickness; }
    internal sealed class DahliaVault { internal static void Call(Slice s, int count) => s.PixelCount = count; }
    internal sealed class SliceListAdder { internal static void Call(List<Slice> list, Slice s) => list.Add(s); }
    internal sealed partial class FloatFormatter { internal static string Invoke(ref float value) => value.ToString(CultureInfo.InvariantCulture); }

    // Writers' results.
    internal sealed class InstanceHolder0713 { internal static int Call(MaskGenerator g) => g.Count; }
    /// <summary>
    /// The raft writer's rings in the per-layer ring-array shape used by the contour builder.
    /// </summary>
    internal sealed class InstanceHolder0976 { internal static List<List<Vector2d>>[] Call(RaftGenerator g) => g.Rings; }
    internal sealed class GridTable
    {
        /// <summary>
        /// Static and null until assigned.
        /// </summary>
        internal static List<List<Vector2d>>[] Rings;
    }

    // The progress shown while slicing.
    internal sealed class SingletonHolder1062 { internal static void Invoke(ProgressBar bar) => ProgressHolder.ProgressIndicator = bar; }
    /// <summary>
    /// Registers the label that progress captions are written to, alongside the progress bar
    /// registered just above.
    /// </summary>
    internal sealed class CobaltHolder { internal static void Invoke(Label label) => Holder223.CaptionLabel = label; }
    internal sealed class MaterialLibrary { internal static string Invoke() => valvivo.flanguage.FLang.CPUSlicing; }
    /// <summary>
    /// Sends the finished export to the printer over HTTP. The wait flag is passed through to
    /// PrinterUpload.Send unchanged.
    /// </summary>
    internal sealed class SharedHolder090
    {
        /// <summary>Sends the finished export to the machine's HTTP upload address.</summary>
        internal static void Invoke(string path, bool wait) => PrinterUpload.Send(Config.Instance, path, wait);
    }

    // Auto-orientation.
    internal sealed class SingletonHolder0562 { internal static Vector3 Call(ref Matrix4 m) => m.ExtractScale(); }
    internal sealed partial class SingletonHolder0622 { internal static Matrix4 Call(ref Matrix4 m) => Matrix4.CreateFromQuaternion(m.ExtractRotation()); }
    /// <summary>
    /// Rebuilds a pure scale matrix. It is combined through UmberProvider with the rotation that
    /// SingletonHolder0622 extracts, to rebuild a transform without its translation.
    /// </summary>
    internal sealed class MatrixHelper { internal static Matrix4 Call(Vector3 scale) => Matrix4.CreateScale(scale); }
    internal sealed partial class UmberProvider { internal static Matrix4 Call(Matrix4 a, Matrix4 b) => a * b; }
    internal sealed class SettingsHolder113
    {
        /// <summary>
        /// Static and null until assigned.
        /// </summary>
        internal static SettingsProvider002 Settings;
    }
    internal sealed partial class SingletonHolder076 { internal static Vector3 Call(Vector3 v, float factor) => v * factor; }
    internal sealed partial class SingletonHolder0045 { internal static Vector2 Call(ref Vector3 v) => v.Xy; }
    internal sealed partial class InstanceHolder1163 { internal static Vector2 Call(Vector2 a, Vector2 b) => a - b; }
    internal sealed partial class InstanceHolder1223 { internal static void Invoke(AbortCallback callback, bool aborted) => callback?.Invoke(aborted); }
    /// <summary>
    /// Stop ends a parallel loop as soon as it can. Iterations already running finish, and calling
    /// Break on the same loop afterwards throws InvalidOperationException.
    /// </summary>
    internal sealed class SingletonHolder1242 { internal static void Invoke(ParallelLoopState state) => state.Stop(); }
    internal sealed partial class InstanceHolder001 { internal static Matrix4 Call(float angle) => Matrix4.CreateRotationX(angle); }
    internal sealed partial class InstanceHolderTwelve { internal static Matrix4 Call(float angle) => Matrix4.CreateRotationY(angle); }
    /// <summary>
    /// The inverse-transpose is the matrix that transforms normals, so faces keep perpendicular
    /// normals under non-uniform scale.
    /// </summary>
    internal sealed class NormalMatrixHelper { internal static Matrix4 Call(Matrix4 m) => Matrix4.Transpose(m.Inverted()); }
    internal sealed partial class StaticHolder0733 { internal static Vector3 Call(Vector3 p, Matrix4 m) => Vector3.TransformPosition(p, m); }
    internal sealed partial class DigestBox { internal static Vector3 Call(Vector3 v, Vector3 min) => Vector3.ComponentMin(v, min); }
    internal sealed partial class InstanceHolderEightyEight { internal static Vector3 Call(Vector3 v, Vector3 max) => Vector3.ComponentMax(v, max); }
    internal sealed partial class InstanceHolder0402 { internal static Vector3 Call(Vector3 n, Matrix4 m) => Vector3.TransformNormal(n, m); }
    internal sealed partial class AngleHelper { internal static double Call(double cosine) => Math.Acos(cosine); }
    internal sealed class SingletonHolder0043
    {
        /// <summary>
        /// A null callback skips the report instead of throwing, so progress is optional.
        /// </summary>
        internal static void Invoke(ProgressCallback callback, string message, int value, int maximum, string detail) => callback?.Invoke(message, value, maximum, detail);
    }
    internal sealed class RingRegistry { internal static string Call() => valvivo.flanguage.FLang.Slicing; }
    /// <summary>
    /// The mesh name, used to label progress during auto-orientation.
    /// </summary>
    internal sealed class LiftController { internal static string Invoke(StlMesh mesh) => mesh.Name; }

    /// <summary>The raster settings of the current machine that the layer fill reads: the platform size the raster spans and its mirroring.</summary>
    internal sealed class RasterSettings
    {
        /// <summary>
        /// These fields hold the machine's platform SizeX and SizeY, which the raster spans.
        /// </summary>
        internal readonly float raster_generator_x_surplus;
        internal readonly float raster_generator_y_surplus;
        internal readonly bool raster_flip_x;
        internal readonly bool raster_flip_y;
        internal readonly bool raster_oversampling;

        /// <summary>
        /// The source machine is kept as well, for values the copied fields do not cover.
        /// </summary>
        internal readonly Machine machine;

        /// <summary>
        /// Every value is copied once here. Later edits to the machine's size, flips or
        /// anti-aliasing do not change these readonly fields.
        /// </summary>
        internal RasterSettings(Machine machine)
        {
            this.machine = machine;
            raster_generator_x_surplus = machine.SizeX;
            raster_generator_y_surplus = machine.SizeY;
            raster_flip_x = machine.FlipX;
            raster_flip_y = machine.FlipY;
            // The machine's anti-aliasing switch decides whether the raster is oversampled.
            raster_oversampling = machine.SettingAntiAliasing;
        }
    }
}

/// <summary>Masks and clamping for the layer rasters.</summary>
internal static partial class BitmapFactory
{
    /// <summary>One byte a pixel of a 32-bit ARGB bitmap: 1 where the picture is bright (or, inverted, where it is dark).</summary>
    internal static byte[] ToMask(System.Drawing.Bitmap bitmap, bool inverted)
    {
        // The bytes are read four per pixel in blue, green, red, alpha order, so the array must
        // hold at least 4 × width × height bytes.
        byte[] bgra = ToArgbBytes(bitmap);
        // One byte per pixel, in row order.
        var mask = new byte[bitmap.Width * bitmap.Height];
        // GetBrightness is HSL lightness, (max + min) / 2, and ignores alpha. Only values above
        // 0.5 count as bright, so pure red (lightness 0.5) gives 0 and white gives 1. Comparing
        // the result to 'inverted' with != flips every bit when inverted is true.
        for (int i = 0; i < mask.Length; i++)
            mask[i] = (byte)((System.Drawing.Color.FromArgb(bgra[4 * i + 3], bgra[4 * i + 2], bgra[4 * i + 1], bgra[4 * i]).GetBrightness() > 0.5f) != inverted ? 1 : 0);
        return mask;
    }

    /// <summary>
    /// Clamp(5, 0, 3) gives 3 and Clamp(-2, 0, 3) gives 0. If min is greater than max, the result
    /// is always min.
    /// </summary>
    internal static int Clamp(int value, int min, int max) => Math.Max(min, Math.Min(max, value));
}

namespace valvivo.objects
{
    public partial class UserSettings
    {
        /// <summary>Layers written one picture each are saved as 8-bit grey pictures rather than in the machine's colour depth.</summary>
        public bool GreyLayerImages { get; set; }
    }
}

namespace App
{
}
