/*
 * One-line static wrappers give the machine settings page a named call for reading Machine
 * properties, for writing its machine and loaded fields, and for control, image, list-drawing and
 * event operations. The page keeps a Machine in its machine field, which InstanceHolder075 sets
 * and ControlAccessor reads, plus a loaded flag that TileTable sets and SupportModule47 reads.
 * ControlBinder moves float and decimal values into NumericUpDown boxes. SliceFormatOptions.Filter
 * and BitmapFactory.FillEnum together fill a combo box with only the labelled slice formats.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valvivo.flanguage;
using valvivo.fsettings;

namespace App
{
    // The machine page's reads of the machine: each control is loaded from the property Save writes it to.

    internal sealed class ControlAccessor { internal static Machine Call(MachineSettingsPage page) => page.machine; }
    /// <summary>
    /// Only the reference is assigned, so later ControlAccessor.Call reads return this same Machine
    /// object.
    /// </summary>
    internal sealed class InstanceHolder075 { internal static void Resolve(MachineSettingsPage page, Machine machine) => page.machine = machine; }
    /// <summary>
    /// Writes the page's loaded flag and nothing else; whatever the flag means comes from the code
    /// that reads it back through SupportModule47.
    /// </summary>
    internal sealed class TileTable { internal static void Resolve(MachineSettingsPage page, bool value) => page.loaded = value; }
    internal sealed class SupportModule47 { internal static bool Call(MachineSettingsPage page) => page.loaded; }
    internal sealed class DebugModeAccessor { internal static bool Invoke(Machine m) => m.Default; }
    /// <summary>
    /// The DateTime is returned as stored; FlintVessel turns it into text in the current culture's
    /// format.
    /// </summary>
    internal sealed class ManifestReader { internal static DateTime Invoke(Machine m) => m.LastUpdated; }
    internal sealed class NickelBox { internal static string Invoke(Machine m) => m.Badge; }
    internal sealed class InstanceHolder1319 { internal static string Invoke(Machine m) => m.UserRemarks; }
    internal sealed partial class Holder983 { internal static float Invoke(Machine m) => m.SizeZ; }
    internal sealed class SingletonHolder0723 { internal static bool Invoke(Machine m) => m.Zip; }
    internal sealed class SharedHolder1052 { internal static float Invoke(Machine m) => m.OriginX; }
    /// <summary>
    /// Floats such as OriginX and OriginY can go into a NumericUpDown through ControlBinder.Assign,
    /// which converts them to decimal.
    /// </summary>
    internal sealed class BrightnessAccessor { internal static float Invoke(Machine m) => m.OriginY; }
    internal sealed partial class PineMarker { internal static float Invoke(Machine m) => m.CriticalBuildAngle; }
    internal sealed class FlipImageAccessor { internal static bool Invoke(Machine m) => m.SlaCoordinateCorrection; }
    internal sealed partial class ServiceHolder128 { internal static bool Invoke(Machine m) => m.LightMaskActivated; }
    internal sealed partial class ContextCodeReader { internal static SliceFormat Invoke(Machine m) => m.SliceFormatId; }
    internal sealed partial class InstanceHolderFiftyOne { internal static string Invoke(Machine m) => m.SliceFileName; }
    internal sealed partial class InstanceHolder0865 { internal static string Invoke(Machine m) => m.SliceJobName; }
    internal sealed partial class InstanceHolder0878 { internal static bool Invoke(Machine m) => m.FlipX; }
    internal sealed partial class InstanceHolder03510 { internal static bool Invoke(Machine m) => m.FlipY; }
    internal sealed partial class InstanceHolder0977 { internal static bool Invoke(Machine m) => m.GCodeExportForDlp; }
    internal sealed partial class Nutmeg { internal static bool Invoke(Machine m) => m.DeleteFolderAfterZip; }
    internal sealed class DefaultHolder003 { internal static bool Invoke(Machine m) => m.LightMaskCustom; }
    internal sealed partial class InstanceHolder0266 { internal static string Invoke(Machine m) => m.ZipExtension; }
    internal sealed partial class InstanceHolder00510 { internal static bool Invoke(Machine m) => m.DrawMachinePlatform; }
    /// <summary>
    /// The external program's flag, path, name and arguments are read as separate properties, and
    /// these readers never join them into one command line.
    /// </summary>
    internal sealed class SingletonHolder1154 { internal static bool Invoke(Machine m) => m.ExternalProgram; }
    internal sealed class HostAccessor { internal static string Invoke(Machine m) => m.ExternalProgramPath; }
    internal sealed class InstanceHolder0327 { internal static string Invoke(Machine m) => m.ExternalProgramName; }
    internal sealed class InstanceHolder0339 { internal static string Invoke(Machine m) => m.ExternalProgramArguments; }
    /// <summary>
    /// Returns the StlLinkTyp value itself, which can be compared by equality with the boxed enum
    /// items that BitmapFactory.FillEnum puts in a combo box.
    /// </summary>
    internal sealed class Holder38 { internal static StlLinkTyp Invoke(Machine m) => m.StlLinkFileType; }
    internal sealed class SupportModule15 { internal static string Invoke(Machine m) => m.LightMaskCustomPath; }
    /// <summary>
    /// The NanoDLP flag and NanoDLPIPAddress are read independently, and the address text comes
    /// back without parsing or checking.
    /// </summary>
    internal sealed class Holder393 { internal static bool Invoke(Machine m) => m.NanoDLP; }
    internal sealed class UserAccessor { internal static string Invoke(Machine m) => m.NanoDLPIPAddress; }
    internal sealed class SingletonHolder0096 { internal static bool Invoke(Machine m) => m.ForceCpuSlicing; }
    /// <summary>
    /// The start, layer and end G-code texts each come back as one whole string, with no splitting
    /// or trimming.
    /// </summary>
    internal sealed class SharedHolder37 { internal static string Invoke(Machine m) => m.GCodeStart; }
    internal sealed class InstanceHolder08410 { internal static string Invoke(Machine m) => m.GCodeLayer; }
    internal sealed class StaticHolder109 { internal static string Invoke(Machine m) => m.GCodeEnd; }
    internal sealed class JuniperNode { internal static string Invoke(Machine m) => m.StlLinkPath; }
    internal sealed partial class InstanceHolder1373 { internal static string Invoke(Machine m) => m.GcodeFilename; }
    internal sealed class AlignmentGuide { internal static string Invoke(Machine m) => m.IntegrationGuide; }

    // The machine's sections: each shows or hides the group of the page that holds its settings.

    internal sealed class InstanceHolder423 { internal static bool Invoke(Machine m) => m.SectionDeadZone; }
    /// <summary>
    /// Each Section reader returns the stored bool unchanged, and these wrappers apply no default
    /// and no link between sections.
    /// </summary>
    internal sealed class InstanceHolder071 { internal static bool Invoke(Machine m) => m.SectionPrinterOrigin; }
    internal sealed class SingletonHolder0282 { internal static bool Invoke(Machine m) => m.SectionBuildProperties; }
    internal sealed class InstanceHolder0803 { internal static bool Invoke(Machine m) => m.SectionLightMask; }
    internal sealed class DefaultHolder064 { internal static bool Invoke(Machine m) => m.SectionSlaCoordinateCorrection; }
    internal sealed class InstanceHolder762 { internal static bool Invoke(Machine m) => m.SectionZipOutput; }
    internal sealed class InstanceHolder27 { internal static bool Invoke(Machine m) => m.SectionExternalProgram; }
    internal sealed class YarrowHolder2 { internal static bool Invoke(Machine m) => m.SectionNanoDLP; }
    internal sealed class Holder115 { internal static bool Invoke(Machine m) => m.SectionStlLinkExport; }
    internal sealed class StaticHolder013 { internal static bool Invoke(Machine m) => m.SectionOtherFilesOutput; }
    internal sealed class InstanceHolder202 { internal static bool Invoke(Machine m) => m.SectionHttpUpload; }
    internal sealed class InstanceHolderTwentyEight { internal static bool Invoke(Machine m) => m.SectionGCode; }

    // Controls, texts and pictures.

    internal sealed partial class ControlBinder
    {
        /// <summary>
        /// The explicit float-to-decimal cast keeps at most seven significant digits, so 0.1f
        /// becomes exactly 0.1. NaN or infinity throws OverflowException, and a result outside the
        /// box's Minimum to Maximum range throws ArgumentOutOfRangeException from the Value setter.
        /// </summary>
        internal static void Assign(NumericUpDown box, float value) => box.Value = (decimal)value;
        /// <summary>
        /// Takes a decimal that is already converted, so it skips the float rounding above but
        /// still throws when the value is outside the box's Minimum to Maximum range.
        /// </summary>
        internal static void AssignConverted(NumericUpDown box, decimal value) => box.Value = value;
    }

    internal sealed partial class SingletonHolder0315 { internal static decimal Resolve(int value) => value; }
    internal sealed partial class InstanceHolder1128 { internal static bool Resolve(string text) => string.IsNullOrEmpty(text); }
    internal sealed partial class InstanceHolder0818 { internal static int Invoke(string text) => text.Length; }
    internal sealed partial class Binder { internal static string Call(string a, string b, string c) => string.Concat(a, b, c); }
    /// <summary>
    /// string.Concat treats a null argument as empty, so a null labels gives back text alone, and
    /// two nulls give an empty string.
    /// </summary>
    internal sealed class ExposureTimer { internal static string Resolve(string text, string labels) => string.Concat(text, labels); }
    /// <summary>
    /// The date is passed by ref but only read. ToString without a format uses the current culture,
    /// so the same date can read differently under other regional settings.
    /// </summary>
    internal sealed class FlintVessel { internal static string Resolve(ref DateTime date) => date.ToString(); }
    /// <summary>
    /// Reads FLang.GCodeFileName on every call, so the text is FLang's value at that moment.
    /// </summary>
    internal sealed class Holder563 { internal static string Call() => FLang.GCodeFileName; }
    internal sealed class ControlTopReader { internal static int Invoke(Control control) => control.Top; }
    /// <summary>
    /// Bottom equals Top plus Height, so a control at Top 10 with Height 25 reports Bottom 35.
    /// </summary>
    internal sealed class InstanceHolder1057 { internal static int Invoke(Control control) => control.Bottom; }
    internal sealed partial class ServiceHolder11 { internal static void Invoke(Control control, int height) => control.Height = height; }
    /// <summary>
    /// Returns the box's current image reference, which is null when the box has no image.
    /// </summary>
    internal sealed class CedarRegistry { internal static Image Invoke(PictureBox box) => box.Image; }
    internal sealed partial class InstanceHolder0667 { internal static int Invoke(Bitmap bitmap) => bitmap.Height; }
    /// <summary>
    /// Image.FromFile keeps the file locked until the returned image is disposed. It throws
    /// FileNotFoundException for a missing path and OutOfMemoryException for a file that is not a
    /// valid image.
    /// </summary>
    internal sealed class SupportModule12 { internal static Image Call(string path) => Image.FromFile(path); }
    /// <summary>
    /// Builds a new Bitmap with the source's size and pixels, so the result stays usable after the
    /// source is disposed, and disposing the source releases any file lock left by SupportModule12.
    /// </summary>
    internal sealed class Holder232 { internal static Bitmap Invoke(Image image) => new Bitmap(image); }
    /// <summary>
    /// With OwnerDraw on, the list raises DrawItem, DrawSubItem and DrawColumnHeader, and it draws
    /// nothing itself unless a handler sets DrawDefault; the three hooks below attach those
    /// handlers.
    /// </summary>
    internal sealed class ControlRefresher { internal static void Enable(ListView list) => list.OwnerDraw = true; }
    internal sealed class SharedHolder012 { internal static void Invoke(ListView list, DrawListViewItemEventHandler handler) => list.DrawItem += handler; }
    internal sealed class ThornToken { internal static void Invoke(ListView list, DrawListViewSubItemEventHandler handler) => list.DrawSubItem += handler; }
    internal sealed class ListViewDrawHeaderHook { internal static void Invoke(ListView list, DrawListViewColumnHeaderEventHandler handler) => list.DrawColumnHeader += handler; }
    /// <summary>
    /// Each of these hooks adds with +=, so calling one twice with the same control and handler
    /// makes that handler run twice for each event.
    /// </summary>
    internal sealed class Chicory { internal static void Invoke(Control control, MouseEventHandler handler) => control.MouseMove += handler; }
    internal sealed class InstanceHolder0035 { internal static void Invoke(Control control, EventHandler handler) => control.MouseLeave += handler; }
    internal sealed class SingletonHolder1275 { internal static void Invoke(Control control, MouseEventHandler handler) => control.MouseUp += handler; }
    internal sealed class InstanceHolder1153 { internal static void Invoke(Control control, InvalidateEventHandler handler) => control.Invalidated += handler; }

    /// <summary>The slice formats the machine page offers: those with a label to show.</summary>
    internal sealed class SliceFormatOptions
    {
        /// <summary>
        /// Looks up the enum value's name as a public static field. A value with no defined member,
        /// such as a number cast to SliceFormat, makes GetField return null; the ?. then yields
        /// null, and == true turns that into false, so the value is left out. Only attributes
        /// placed on the member itself count, because inherited ones are not searched.
        /// </summary>
        internal static Func<SliceFormat, bool> Filter => format =>
            typeof(SliceFormat).GetField(format.ToString())?.GetCustomAttributes(typeof(EnumLabelAttribute), false).Any() == true;
    }

    // The page's pictures: no glyph of the sources draws them, so each is a blank placeholder.

    internal sealed partial class InstanceHolder95 { internal static Bitmap Resolve() => Get(); }
    internal sealed partial class SingletonHolder0424 { internal static Bitmap Resolve() => Get(); }
    internal sealed partial class WalnutCatalog { internal static Bitmap Resolve() => Get(); }
    /// <summary>
    /// Each Resolve calls Pictures.Blank again, and nothing here caches or disposes the returned
    /// bitmap.
    /// </summary>
    internal sealed class Holder492 { internal static Bitmap Resolve() => Pictures.Blank(); }
    internal sealed class Brazil { internal static Bitmap Resolve() => Pictures.Blank(); }
    internal sealed class VibrationSensor { internal static Bitmap Resolve() => Pictures.Blank(); }
    internal sealed class InstanceHolder0703 { internal static Bitmap Resolve() => Pictures.Blank(); }
    internal sealed class InstanceHolderEighteen { internal static Bitmap Resolve() => Pictures.Blank(); }
    internal sealed class AccountImage { internal static Bitmap Resolve() => Pictures.Blank(); }
}

/// <summary>Fills a combo box with an enum's values that pass a filter.</summary>
internal static partial class BitmapFactory
{
    /// <summary>
    /// Enum.GetValues returns the values sorted by their underlying value, and the filter runs once
    /// for each one. The values that pass are boxed, so the combo shows each member's name.
    /// AddRange appends without clearing, so calling FillEnum twice on one box lists every value
    /// twice. A T that is not an enum type makes Enum.GetValues throw ArgumentException.
    /// </summary>
    internal static void FillEnum<T>(ComboBox box, Func<T, bool> filter) =>
        box.Items.AddRange(Enum.GetValues(typeof(T)).Cast<T>().Where(filter).Cast<object>().ToArray());
}
