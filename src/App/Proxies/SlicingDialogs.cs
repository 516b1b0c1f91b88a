/*
 * Static wrappers used by the slice-and-export command. They build the file filter from the slice
 * format, show modal dialogs and message boxes, read localized question and error texts, check the
 * machine's light mask, measure the scene, and fill a SliceJob's properties. AmberRegistry
 * combines every model's bounds into one box, VertexIndex takes that box's size, and BadgeAnchor
 * turns the scene's top height into a layer count using the current profile. The remaining
 * wrappers copy profile values into the builder, toggle window controls and the shared busy flag,
 * and start the job's Run method on a background thread. BitmapFactory.EmptyFolder clears an
 * existing output folder before it is written again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    // Proxies of the slice-and-export command (MainForm.ExportSlices).

    internal sealed class InstanceHolder0297 { internal static string GetFilter() => "*" + Machine.GetFileExtension(Config.Instance.SliceFormatId); }
    /// <summary>
    /// A Form is itself an IWin32Window, so the form is returned as the owner for dialogs parented
    /// to it.
    /// </summary>
    internal sealed class Nasturtium { internal static IWin32Window GetOwner(Form form) => form; }
    internal sealed partial class SharedHolder003 { internal static DialogResult Show(Form dialog) => dialog.ShowDialog(); }
    internal sealed partial class InstanceHolderSixtyTwo { internal static void Update(Control control) => control.Update(); }
    internal sealed partial class Holder883 { internal static Guid GetId(PrintProfile p) => p.Id; }
    internal sealed partial class ProfileSource { internal static Guid GetId(Machine m) => m.Id; }
    internal sealed partial class Binder { internal static string Concat(string a, string b, string c) => string.Concat(a, b, c); }
    internal sealed partial class InstanceHolder1128 { internal static bool IsEmpty(string text) => string.IsNullOrEmpty(text); }
    internal sealed partial class InstanceHolder1074 { internal static string Concat(string a, string b) => string.Concat(a, b); }
    internal sealed partial class InstanceHolder1212 { internal static string GetNewLine() => Environment.NewLine; }
    internal sealed partial class InstanceHolder072 { internal static string Join(string[] parts) => string.Concat(parts); }
    internal sealed partial class SingletonHolder127
    {
        /// <summary>
        /// Returns the button the user pressed. The caller decides from it whether to go on, for
        /// example before overwriting an existing target.
        /// </summary>
        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
    internal sealed partial class PlannerBox { internal static string Format(string format, string a, string b) => string.Format(format, a, b); }
    internal sealed partial class InstanceHolder1346 { internal static bool Matches(string text, string pattern) => System.Text.RegularExpressions.Regex.IsMatch(text ?? "", pattern); }

    // Texts of the export's questions and messages.
    internal sealed class SingletonHolder031 { internal static string GetText() => FLang.TargetFileAlreadyExists; }
    internal sealed class StaticHolder15 { internal static string GetText() => FLang.SaveQuestion; }
    internal sealed class InstanceHolderFiftySeven { internal static string GetCaption() => FLang.Warning; }
    internal sealed class FolderExistsText { internal static string Get() => FLang.SliceFolderExists; }
    internal sealed class ServiceHolder50 { internal static string GetCaption() => FLang.Warning; }
    /// <summary>
    /// Shown when an existing target could not be deleted. The caption comes from FolderErrorText.
    /// </summary>
    internal sealed class SharedHolder09 { internal static string GetText() => FLang.ErrorDeleteNotPossible; }
    internal sealed class FolderErrorText { internal static string Get() => FLang.Error; }
    internal sealed class LedgerBox { internal static string GetText() => FLang.CustomMaskNotFound; }
    internal sealed partial class InstanceHolder0844 { internal static string GetCaption() => FLang.Warning; }
    internal sealed class InstanceHolder033 { internal static string GetText() => FLang.CustomMaskHasIncorrectSize; }
    /// <summary>
    /// Both methods return the same localized text.
    /// </summary>
    internal sealed class StaticHolder042
    {
        internal static string GetText() => FLang.MaskNotFound;
        internal static string Call() => FLang.MaskNotFound;
    }
    internal sealed class InstanceHolder0962 { internal static string GetText() => FLang.FunctionNotActivatedForCurrentMachine; }
    internal sealed class StaticHolder0983 { internal static string GetCaption() => FLang.Warning; }

    // The machine's light mask.
    internal sealed partial class ServiceHolder128 { internal static bool HasExposureSettings(Machine m) => m.LightMaskActivated; }
    internal sealed partial class InstanceHolder0667 { internal static int GetWidth(Image image) => image.Width; }
    internal sealed partial class StaticHolder0263 { internal static int GetHeight(Image image) => image.Height; }
    internal sealed partial class StaticHolder0093
    {
        /// <summary>A light-mask grid of the current machine's size at full light.</summary>
        internal static string GetDefaults() => string.Join(" ", Enumerable.Repeat("255", Math.Max(1, Config.Instance.LightMaskPointsX) * Math.Max(1, Config.Instance.LightMaskPointsY)));
    }
    internal sealed partial class InstanceHolderFiftyOne { internal static string GetName(Machine m) => m.Name; }

    // The scene measured for the job.
    internal sealed class Holder105 { internal static void Apply(MainForm form, bool rebuild) => form.Redraw(rebuild); }
    /// <summary>
    /// The scene's combined bounds, taken over every model passed in.
    /// </summary>
    internal sealed class AmberRegistry
    {
        internal static FBoundingBox GetBounds(IEnumerable<StlMesh> models)
        {
            // The box starts inverted, with Min at float.MaxValue and Max at float.MinValue, so
            // the first model's corners replace both ends. If there are no models the box stays
            // inverted.
            var box = new FBoundingBox { Min = new Vector3(float.MaxValue), Max = new Vector3(float.MinValue) };
            foreach (StlMesh model in models)
            {
                // Item1 is used as the model's lower corner and Item2 as its upper corner.
                Tuple<Vector3, Vector3> bounds = model.GetBounds(false, false);
                // Each axis is widened independently. Example: (0,0,0)-(10,5,2) combined with
                // (-3,1,0)-(4,8,6) gives (-3,0,0)-(10,8,6).
                box.Min = Vector3.ComponentMin(box.Min, bounds.Item1);
                box.Max = Vector3.ComponentMax(box.Max, bounds.Item2);
            }
            return box;
        }
    }
    /// <summary>
    /// Extent per axis. For the inverted box left by an empty model list, float.MinValue -
    /// float.MaxValue overflows to negative infinity.
    /// </summary>
    internal sealed class VertexIndex { internal static Vector3 GetSize(FBoundingBox box) => box.Max - box.Min; }
    internal sealed partial class IntFormatter { internal static string Format(ref int value, string format) => value.ToString(format); }
    internal sealed class BadgeAnchor
    {
        /// <summary>The layers of the job: the models' height in layers of the current profile.</summary>
        internal static int GetLayerCount(MainForm form)
        {
            // With no current profile, or a layer height of zero or less, the method returns 0
            // layers instead of dividing.
            float layer = Config.PrintProfile?.ZResolution ?? 0;
            // The top height comes from the shared BoundsCalculator.MaxZ, not from the form passed
            // in.
            float top = BoundsCalculator.MaxZ;
            // Ceiling counts a partial top layer as a whole one. Example: a top of 10.02 with 0.05
            // layers gives 200.4, which becomes 201.
            return layer > 0 ? (int)Math.Ceiling(top / layer) : 0;
        }
    }

    // The job record.
    internal sealed class SliceIndex { internal static SliceJob CreateJob() => new SliceJob(); }
    /// <summary>
    /// Stores the machine on the job. The setters after it copy scene size, volume, layer count and
    /// texts onto the same SliceJob, one property each.
    /// </summary>
    internal sealed class JobSettingsSetter { internal static void Set(SliceJob job, Machine settings) => job.Settings = settings; }
    internal sealed partial class InstanceHolder0865 { internal static Machine GetSettings(Machine m) => m; }
    internal sealed class SingletonHolder1333 { internal static void SetVolume(SliceJob job, float volume) => job.Volume = volume; }
    internal sealed class InstanceHolder1356 { internal static void SetName(SliceJob job, string name) => job.Name = name; }
    internal sealed class JobTextSetter { internal static void Set(SliceJob job, string text) => job.Text = text; }
    internal sealed class SingletonHolder122 { internal static void SetSizeX(SliceJob job, float size) => job.SizeX = size; }
    internal sealed class SharedHolder02 { internal static void SetSizeY(SliceJob job, float size) => job.SizeY = size; }
    internal sealed class InstanceHolder0176 { internal static void SetSizeZ(SliceJob job, float size) => job.SizeZ = size; }
    internal sealed class ServiceHolder104 { internal static void SetLayerCount(SliceJob job, int count) => job.LayerCount = count; }
    internal sealed class InstanceHolder096 { internal static void SetDescription(SliceJob job, string text) => job.Description = text; }
    internal sealed class JobCommentSetter { internal static void Set(SliceJob job, string text) => job.Comment = text; }
    internal sealed partial class HolderPair018 { internal static List<MachineExportFile> GetExportFiles(Machine m) => m.ExportFiles; }
    internal sealed class InstanceHolder12711 { internal static void SetExtraFile(SliceJob job, string file) => job.ExtraFile = file; }
    internal sealed class InstanceHolder0323 { internal static void SetMachineData(SliceJob job, string data) => job.MachineData = data; }
    internal sealed partial class ServiceHolder122 { internal static string GetMachineData(Machine m) => m.Name; }
    internal sealed class JobVersionSetter { internal static void Set(SliceJob job, string version) => job.Version = version; }
    internal sealed partial class StaticHolder1362 { internal static string GetVersion() => Application.ProductVersion; }

    // The builder's settings from the profile.
    internal sealed class InstanceHolder0798 { internal static void Register(ExportBuilder export) => CurrentExport.Register(export); }
    internal sealed partial class StaticHolder0302 { internal static float GetSettings(PrintProfile p) => p.ZResolution; }
    internal sealed partial class ProfileValueReader { internal static bool Get(PrintProfile p) => p.SlaSmoothHatchTransition; }
    /// <summary>
    /// The cast truncates toward zero, so a wall thickness of 1.8 mm becomes 1.
    /// </summary>
    internal sealed class MenuItem { internal static int Get(PrintProfile p) => (int)p.SlaWallThicknessMm; }

    // The window while exporting.
    internal sealed partial class SingletonHolder1183 { internal static void SetEnabled(ToolStripItem item, bool enabled) => item.Enabled = enabled; }
    internal sealed partial class InstanceHolder0569 { internal static void SetValue(ToolStripProgressBar bar, int value) => bar.Value = value; }
    internal sealed partial class SingletonHolder1212 { internal static bool IsActive() => Config.Instance.Zip; }
    /// <summary>
    /// Whether the builder packs its output into a zip file is taken from the user's Zip setting
    /// when the export starts.
    /// </summary>
    internal sealed class Sentinel012 { internal static void SetFlag(ExportBuilder export, bool zip) => export.create_zipfile = zip; }
    internal sealed class Sentinel079
    {
        /// <summary>
        /// Both methods set the same shared busy flag that other code reads while an export runs.
        /// </summary>
        internal static void SetFlag(bool busy) => BoundsCalculator.IsBusy = busy;
        internal static void Call(bool busy) => BoundsCalculator.IsBusy = busy;
    }
    internal sealed partial class InstanceHolder0453 { internal static List<StlMesh>.Enumerator GetEnumerator(List<StlMesh> list) => list.GetEnumerator(); }
    internal sealed partial class InstanceHolder070 { internal static bool MoveNext(ref List<StlMesh>.Enumerator e) => e.MoveNext(); }
    internal sealed partial class InstanceHolder046 { internal static StlMesh GetCurrent(ref List<StlMesh>.Enumerator e) => e.Current; }
    /// <summary>
    /// Sets the model's selection flag. The export walks the model list with the enumerator
    /// wrappers above and sets it on each model.
    /// </summary>
    internal sealed class MeshFlagSetter { internal static void Set(StlMesh model, bool selected) => model.Selected = selected; }
    internal sealed class SingletonHolder1164
    {
        /// <summary>
        /// The thread is a background thread, so it does not keep the process alive on exit.
        /// Nothing joins it, and the caller gets control back right after Start.
        /// </summary>
        internal static void Start(SettingsProvider001 run) => new Thread(run.Run) { IsBackground = true }.Start();
    }
}

/// <summary>Empties a folder before an export writes into it.</summary>
internal static partial class BitmapFactory
{
    /// <summary>
    /// Deletes the files directly in the folder first, then each subfolder recursively, and leaves
    /// the folder itself in place. A file that cannot be deleted, for example because it is
    /// read-only or open, throws and stops the loop partway through.
    /// </summary>
    internal static void EmptyFolder(string path)
    {
        foreach (string file in Directory.GetFiles(path))
            File.Delete(file);
        foreach (string folder in Directory.GetDirectories(path))
            Directory.Delete(folder, true);
    }
}
