/*
 * Holds one-line static helpers that the light-mask wizard form calls instead of reaching members
 * directly. Each helper reads or sets one property of the form, its Machine, a dialog or a
 * control, builds one object, or returns one localized FLang string. ExposureSettings.Current is
 * shared static state that any caller can read or replace. The enumerator helpers take a List
 * enumerator by ref, so MoveNext and Current act on the caller's own variable and not on a copy of
 * the struct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    // Proxies of the light-mask wizard (MainForm2).

    internal sealed class UmberSentinel { internal static Machine Call(MainForm2 form) => form.Machine; }
    internal sealed partial class MeshTable { internal static ToolTip Invoke(IContainer components) => new ToolTip(components); }
    /// <summary>
    /// SystemColors.Window is read on each call, so it follows the user's current system color
    /// scheme.
    /// </summary>
    internal sealed class InstanceHolder0293 { internal static Color Invoke() => SystemColors.Window; }
    /// <summary>
    /// This holder and the next give the machine's light-mask point counts along X and Y, read anew
    /// on each call.
    /// </summary>
    internal sealed class InstanceHolder03110 { internal static int Invoke(Machine m) => m.LightMaskPointsX; }
    internal sealed class InstanceHolder0238 { internal static int Invoke(Machine m) => m.LightMaskPointsY; }
    /// <summary>
    /// Each call builds a new mesh and passes the localized calibration-mask text to the StlMesh
    /// constructor.
    /// </summary>
    internal sealed class StlFactory { internal static StlMesh Call() => new StlMesh(FLang.CalibrationMask); }
    /// <summary>
    /// Returns its argument unchanged, with no copy or check.
    /// </summary>
    internal sealed class Holder633 { internal static StlMesh Call(StlMesh mesh) => mesh; }
    internal sealed class SharedHolder129
    {
        /// <summary>
        /// Forwards all seven arguments to the FBox constructor in the same order, so callers must
        /// keep it: color, start and end points, width, depth, then the transparent and wireframe
        /// switches.
        /// </summary>
        internal static FBox Call(Color color, Vector3 start, Vector3 end, float width, float depth, bool transparent, bool wireframe) => new FBox(color, start, end, width, depth, transparent, wireframe);
    }
    internal sealed partial class InstanceHolder35 { internal static Color Invoke(UserSettings settings) => settings.SupportJointColor; }
    internal sealed partial class InstanceHolder070 { internal static bool Call(ref List<StlMesh>.Enumerator e) => e.MoveNext(); }
    internal sealed partial class InstanceHolder046 { internal static StlMesh Call(ref List<StlMesh>.Enumerator e) => e.Current; }
    internal sealed class ModelSelector { internal static void Invoke(StlMesh model, bool selected) => model.Selected = selected; }
    internal sealed class SharedHolder25 { internal static string Call() => FLang.LightMaskCalibrationBlocks; }
    /// <summary>
    /// Writes status into the form's title bar text.
    /// </summary>
    internal sealed class InstanceHolder212 { internal static void Invoke(Form form, string status) => form.Text = status; }
    internal sealed partial class InstanceHolder0087 { internal static string Call() => FLang.Loading; }
    internal sealed partial class Ambrosia { internal static string Call() => FLang.Done; }
    internal sealed class ExposureSettings
    {
        /// <summary>
        /// Static and writable by any caller, so every reader shares the one instance; it is null
        /// until something assigns it.
        /// </summary>
        internal static PreviewDecoder Current;
    }
    internal sealed class SharedHolder027 { internal static string Invoke(Machine m) => m.LightMaskValuesMm; }
    /// <summary>
    /// A direct cast: an item of another type throws InvalidCastException rather than giving null,
    /// and the same holds for NumericCast below.
    /// </summary>
    internal sealed class ControlCast { internal static Control Cast(object item) => (Control)item; }
    internal sealed class NumericCast { internal static NumericUpDown Cast(Control control) => (NumericUpDown)control; }
    /// <summary>
    /// The value is passed by ref but only read. ToString uses the current culture, so 0.5 with
    /// format "0.00" gives 0.50 or 0,50 depending on the user's locale.
    /// </summary>
    internal sealed class TrayLift { internal static string Call(ref decimal value, string format) => value.ToString(format); }
    internal sealed class StaticHolder0383 { internal static void Invoke(TabControl tabs, int index) => tabs.SelectedIndex = index; }
    internal sealed class Zephyr { internal static string Call() => FLang.MaskCreatedActivateForProfiles; }
    internal sealed class Sentinel090 { internal static string Call() => FLang.LightMask; }
    /// <summary>
    /// Reaches through form.Machine at call time, so the flag lands on whichever Machine the form
    /// holds at that moment.
    /// </summary>
    internal sealed class InstanceHolder0894 { internal static void Call(MainForm2 form, bool activate) => form.Machine.LightMaskActivated = activate; }
    internal sealed partial class InstanceHolder1074 { internal static string Call(string a, string b) => string.Concat(a, b); }
    /// <summary>
    /// Each call creates a new dialog, which the caller is left to show and dispose.
    /// </summary>
    internal sealed class SingletonHolder0334 { internal static SaveFileDialog Call() => new SaveFileDialog(); }
    internal sealed class ShaderCache { internal static void Invoke(FileDialog dialog, string filter) => dialog.Filter = filter; }
    internal sealed class InstanceHolder0333 { internal static void Invoke(FileDialog dialog, bool restore) => dialog.RestoreDirectory = restore; }
    /// <summary>
    /// With only a path given, GDI+ picks the file format from the image itself and not from the
    /// file's extension.
    /// </summary>
    internal sealed class NotificationQueue { internal static void Invoke(Image image, string path) => image.Save(path); }
    internal sealed class StaticHolder0772 { internal static string Call() => FLang.MaskExportedTo; }
    internal sealed class ExportTitle { internal static string Call() => FLang.SaveSpatialMaskAsImage; }
}

/// <summary>Joins the parts of a message or a value list.</summary>
internal sealed class TempFileCreator
{
    /// <summary>
    /// A null part counts as empty, so Call("a", null, "c") gives "ac".
    /// </summary>
    internal static string Call(string a, string b, string c) => string.Concat(a, b, c);
}
