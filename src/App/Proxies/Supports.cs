/*
 * Holds static helpers that the main form's support, feature, lattice and drainage-hole code calls
 * instead of reaching members directly, grouped under the section comments. Most forward one
 * property get or set, one cast, one vector or float operation, or one FLang string. The shared
 * state is small: WorkQueue.Model holds the active support model, which SingletonHolder115 reads
 * and VertexTable replaces, and two holders each cache a blank bitmap on first use. The List
 * enumerator helpers take the struct enumerator by ref, so a caller must pass the same variable to
 * MoveNext and Current in turn. Otherwise it walks a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.supporter;

namespace App
{
    // The active support model and its generation (MainForm.GenerateSupports).
    internal sealed partial class SingletonHolder115
    {
        /// <summary>
        /// Call and Run both read WorkQueue.Model anew on each call, so they see a model stored
        /// through VertexTable.Run at once.
        /// </summary>
        internal static StlMesh Call() => WorkQueue.Model;
        internal static StlMesh Run() => WorkQueue.Model;
    }

    internal sealed class VertexTable
    {
        /// <summary>
        /// Replaces the shared model that SingletonHolder115 reads; the previous model is not
        /// disposed here.
        /// </summary>
        internal static void Run(StlMesh model) => WorkQueue.Model = model;
    }

    internal sealed class StaticHolder1224
    {
        /// <summary>
        /// Each call creates a new processor for model and keeps no reference to it.
        /// </summary>
        internal static SupportProcessor Run(StlMesh model) => new SupportProcessor(model);
    }

    internal sealed class Sentinel088
    {
        internal static bool Invoke(StlMesh model) => model.IsBusy;
    }

    internal sealed class InstanceHolder066
    {
        internal static int Invoke(List<FGeometry> geometries) => geometries.Count;
    }

    internal sealed class MessageTextHolder
    {
        internal static string Run() => FLang.JoinGridInOneMesh;
    }

    internal sealed partial class InstanceHolder0844
    {
        internal static string Run() => FLang.Warning;
    }

    internal sealed partial class SingletonHolder127
    {
        /// <summary>
        /// Blocks until the user closes the box and returns the chosen button, such as
        /// DialogResult.Yes or DialogResult.No for MessageBoxButtons.YesNo.
        /// </summary>
        internal static DialogResult Run(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    internal sealed partial class InstanceHolder0087
    {
        internal static string Run() => FLang.Loading;
    }

    internal sealed partial class Ambrosia
    {
        internal static string Run() => FLang.Done;
    }

    internal sealed class SharedHolder008
    {
        /// <summary>
        /// Looks the page up by its Name key. ControlFinder's string indexer returns null for an
        /// unknown key, so this check tells a missing page apart before selecting it.
        /// </summary>
        internal static bool Invoke(TabControl.TabPageCollection pages, string key) => pages.ContainsKey(key);
    }

    internal sealed class ControlFinder
    {
        internal static TabPage Invoke(TabControl.TabPageCollection pages, string key) => pages[key];
    }

    internal sealed class StaticHolder0202
    {
        internal static void Invoke(TabControl tabs, TabPage page) => tabs.SelectedTab = page;
    }

    internal sealed class StaticHolder31
    {
        /// <summary>
        /// A non-generic enumerator over the child controls. SingletonHolder037 returns its Current
        /// as an uncast object, so each caller casts the item itself.
        /// </summary>
        internal static IEnumerator Invoke(Control.ControlCollection controls) => controls.GetEnumerator();
    }

    internal sealed class SingletonHolder037
    {
        internal static object Invoke(IEnumerator enumerator) => enumerator.Current;
    }

    internal sealed class InstanceHolder0857
    {
        /// <summary>
        /// Each call makes a new empty map from object id to flag, which Harbor writes into.
        /// </summary>
        internal static Dictionary<Guid, bool> Run() => new Dictionary<Guid, bool>();
    }

    internal sealed partial class InstanceHolder0453
    {
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct. Keep the result in one variable and pass it by ref
        /// to InstanceHolder070.Run and InstanceHolder046.Run so that MoveNext advances that same
        /// variable. Changing the list during the walk makes MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        internal static List<StlMesh>.Enumerator Invoke(List<StlMesh> models) => models.GetEnumerator();
    }

    internal sealed partial class InstanceHolder070
    {
        internal static bool Run(ref List<StlMesh>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed partial class InstanceHolder046
    {
        internal static StlMesh Run(ref List<StlMesh>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class Harbor
    {
        /// <summary>
        /// The indexer adds a missing id or overwrites an existing one, so a repeated id keeps only
        /// its last value and does not throw as Add would.
        /// </summary>
        internal static void Invoke(Dictionary<Guid, bool> log, Guid id, bool value) => log[id] = value;
    }

    internal sealed class StaticHolder93
    {
        internal static Guid Invoke(FObject item) => item.Id;
    }

    internal sealed class FlagSetter
    {
        internal static void Invoke(FObject item, bool value) => item.Visible = value;
    }

    internal sealed partial class RotationApplier
    {
        internal static Vector3 Invoke(Tuple<Vector3, Vector3> bounds) => bounds.Item1;
    }

    internal sealed partial class InstanceHolder1245
    {
        internal static Vector3 Invoke(Tuple<Vector3, Vector3> bounds) => bounds.Item2;
    }

    internal sealed partial class StaticHolder123
    {
        /// <summary>
        /// Component-wise difference, so (2,4,6) − (0,1,2) = (2,3,4); Run and Call compute the same
        /// thing.
        /// </summary>
        internal static Vector3 Run(Vector3 a, Vector3 b) => a - b;
        internal static Vector3 Call(Vector3 a, Vector3 b) => a - b;
    }

    internal sealed partial class SharedHolder1272
    {
        /// <summary>
        /// Component-wise sum, so (1,1,1) + (2,3,4) = (3,4,5); Run and Combine compute the same
        /// thing.
        /// </summary>
        internal static Vector3 Run(Vector3 a, Vector3 b) => a + b;
        internal static Vector3 Combine(Vector3 a, Vector3 b) => a + b;
    }

    internal sealed partial class Vector3Scaler
    {
        /// <summary>
        /// Scales every component, so 0.5f * (2,4,6) = (1,2,3).
        /// </summary>
        internal static Vector3 Run(float factor, Vector3 v) => factor * v;
    }

    internal sealed partial class SingletonHolder1183
    {
        internal static void Invoke(ToolStripMenuItem item, bool value) => item.Checked = value;
    }

    internal sealed partial class BirchRegistry
    {
        /// <summary>
        /// Blocks the calling thread for the given time; on the UI thread the form stops painting
        /// and responding to input meanwhile.
        /// </summary>
        internal static void Run(int milliseconds) => System.Threading.Thread.Sleep(milliseconds);
    }

    internal sealed class StaticHolder1203
    {
        internal static void Invoke(Control control, Image image) => control.BackgroundImage = image;
    }

    internal sealed class InstanceHolder0306
    {
        static Bitmap picture;
        /// <summary>
        /// Creates the blank bitmap on the first call and then returns that same instance, so
        /// disposing it would break every later caller.
        /// </summary>
        internal static Bitmap Call() => picture ?? (picture = Pictures.Blank());
        /// <summary>
        /// Returns the same cached bitmap as Call.
        /// </summary>
        internal static Bitmap Run() => Call();
    }

    internal sealed class InstanceHolder1262
    {
        static Bitmap picture;
        /// <summary>
        /// Keeps its own cache, separate from InstanceHolder0306, so the two holders hand out two
        /// different blank bitmaps.
        /// </summary>
        internal static Bitmap Call() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class DragController
    {
        internal static void Invoke(ButtonBase button, ContentAlignment alignment) => button.ImageAlign = alignment;
    }

    // The critical features and support points of the support panel (MainForm.Features).
    internal sealed class InstanceHolder0098
    {
        internal static List<FCriticalFeature> Invoke(FSupportModel model) => model.Features;
    }

    internal sealed class SingletonHolder1165
    {
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        internal static FSupportModel Invoke(FSupportModel model) => model;
    }

    internal sealed class InstanceHolder0072
    {
        /// <summary>
        /// A generic enumerator typed as an interface, so no ref is needed. Sentinel119 reads its
        /// Current after the caller advances it, and FeatureEnumeratorGetter with
        /// SingletonHolder0985 do the same for features.
        /// </summary>
        internal static IEnumerator<FSPoint> Invoke(IEnumerable<FSPoint> points) => points.GetEnumerator();
    }

    internal sealed class Sentinel119
    {
        internal static FSPoint Invoke(IEnumerator<FSPoint> enumerator) => enumerator.Current;
    }

    internal sealed class FeatureEnumeratorGetter
    {
        internal static IEnumerator<FCriticalFeature> Invoke(IEnumerable<FCriticalFeature> features) => features.GetEnumerator();
    }

    internal sealed class SingletonHolder0985
    {
        internal static FCriticalFeature Invoke(IEnumerator<FCriticalFeature> enumerator) => enumerator.Current;
    }

    internal sealed class InstanceHolder1247
    {
        /// <summary>
        /// The same by-ref struct pattern as the StlMesh helpers: pass the one variable to
        /// Galangal.Call and then to SupportModule28.Call.
        /// </summary>
        internal static List<FCriticalFeature>.Enumerator Invoke(List<FCriticalFeature> features) => features.GetEnumerator();
    }

    internal sealed class Galangal
    {
        internal static bool Call(ref List<FCriticalFeature>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class SupportModule28
    {
        internal static FCriticalFeature Call(ref List<FCriticalFeature>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class StaticHolder0123
    {
        internal static Guid Invoke(FCriticalFeature feature) => feature.Id;
    }

    internal sealed class HolderPair131
    {
        /// <summary>
        /// Reads the public selected field directly, and the next holder reads enabled the same
        /// way.
        /// </summary>
        internal static bool Invoke(FCriticalFeature feature) => feature.selected;
    }

    internal sealed class SingletonHolder0384
    {
        internal static bool Invoke(FCriticalFeature feature) => feature.enabled;
    }

    internal sealed class SupportModule07
    {
        /// <summary>
        /// Edges are measured with getLength() and surfaces with area, so a caller must know a
        /// feature's kind before measuring it.
        /// </summary>
        internal static float Invoke(FCriticalEdge edge) => edge.getLength();
    }

    internal sealed class InstanceHolder11712
    {
        internal static float Invoke(FCriticalSurface surface) => surface.area;
    }

    internal sealed class FCriticalEdgeSafeCaster
    {
        /// <summary>
        /// The as-cast gives null for a feature that is not an edge, so callers can test the kind.
        /// CriticalEdgeCaster casts directly instead and throws InvalidCastException on a mismatch;
        /// the two surface casters below behave the same way.
        /// </summary>
        internal static FCriticalEdge AsOrNull(FCriticalFeature feature) => feature as FCriticalEdge;
    }

    internal sealed class CriticalEdgeCaster
    {
        internal static FCriticalEdge ToCriticalEdge(FCriticalFeature feature) => (FCriticalEdge)feature;
    }

    internal sealed class FCriticalSurfaceSafeCaster
    {
        internal static FCriticalSurface AsOrNull(FCriticalFeature feature) => feature as FCriticalSurface;
    }

    internal sealed class FCriticalSurfaceCaster
    {
        internal static FCriticalSurface Cast(FCriticalFeature feature) => (FCriticalSurface)feature;
    }

    internal sealed class SupportModule125
    {
        /// <summary>
        /// Writes the edge's threshold field; InstanceHolder0473 does the same for a surface.
        /// </summary>
        internal static void Invoke(FCriticalEdge edge, float threshold) => edge.threshold = threshold;
    }

    internal sealed class InstanceHolder0473
    {
        internal static void Invoke(FCriticalSurface surface, float threshold) => surface.threshold = threshold;
    }

    internal sealed class SurfaceSamplingSetter
    {
        internal static void Invoke(FCriticalSurface surface, PointSampling sampling) => surface.sampling = sampling;
    }

    internal sealed class AmberHolder
    {
        /// <summary>
        /// Returns -1 when no item is selected.
        /// </summary>
        internal static int Invoke(ComboBox combo) => combo.SelectedIndex;
    }

    /// <summary>A feature with no enabled support point left is taken off the list.</summary>
    internal sealed class FeatureListHelper
    {
        /// <summary>
        /// Removes the feature only when supportCount is exactly 0. List.Remove drops the first
        /// matching entry and does nothing if the feature is absent, so a repeated call does no
        /// harm.
        /// </summary>
        internal static void Invoke(List<FCriticalFeature> features, FCriticalFeature feature)
        {
            if (feature.supportCount == 0)
                features.Remove(feature);
        }
    }

    internal sealed partial class LoggerBox
    {
        /// <summary>
        /// Joins the parts with no separator; null entries count as empty and other objects use
        /// their ToString, so {"Supports: ", 12} gives "Supports: 12".
        /// </summary>
        internal static string Call(object[] parts) => string.Concat(parts);
    }

    internal sealed partial class FloatFormatter
    {
        /// <summary>
        /// Formats with the current culture, so 1.5f with "0.00" gives 1.50 under English settings
        /// and 1,50 under German ones; value is only read through the ref.
        /// </summary>
        internal static string Call(ref float value, string format) => value.ToString(format, CultureInfo.CurrentCulture);
    }

    internal sealed class SingletonHolder1083
    {
        internal static string Call() => FLang.SupportAnalyseStrategyCreasesSurfaces;
    }

    internal sealed class InstanceHolder0864
    {
        internal static string Call() => FLang.Surfaces;
    }

    internal sealed class Sentinel076
    {
        internal static string Call() => FLang.SupportAnalyseStrategyCreases;
    }

    internal sealed class SupportModule130
    {
        internal static string Call() => FLang.Supports;
    }

    internal sealed class QuillToken
    {
        internal static string Call() => string.Empty;
    }

    internal sealed partial class InstanceHolder1212
    {
        /// <summary>
        /// Call and Get both return the platform line break, which is "\r\n" on Windows.
        /// </summary>
        internal static string Call() => Environment.NewLine;
        internal static string Get() => Environment.NewLine;
    }

    // The grid lattice and the image page (MainForm.ConfigureControls).
    internal sealed partial class StaticHolder0683
    {
        internal static float Invoke(Machine machine) => machine.SizeX;
    }

    internal sealed partial class ScaleYConverter
    {
        internal static float Invoke(Machine machine) => machine.SizeY;
    }

    internal sealed class SupportModule129
    {
        internal static float Invoke(Machine machine) => machine.DeadzoneXmin;
    }

    internal sealed class SingletonHolder0694
    {
        internal static float Invoke(Machine machine) => machine.DeadzoneXmax;
    }

    internal sealed class InstanceHolder0634
    {
        internal static float Invoke(Machine machine) => machine.DeadzoneYmin;
    }

    internal sealed class SingletonHolder0685
    {
        internal static float Invoke(Machine machine) => machine.DeadzoneYmax;
    }

    internal sealed partial class BoundsCalculator
    {
        /// <summary>The image page's display switches that ConfigureControls sets.</summary>
        internal static bool DisplayOption1, DisplayOption2, DisplayOption3, DisplayOption4, DisplayOption5, DisplayOption6, DisplayOption7, DisplayOption8, DisplayOption9;
    }

    // The drainage hole (MainForm.DrainageHoles).
    internal sealed class Holder463
    {
        internal static string Get() => FLang.HoleFailedIntersection;
    }

    internal sealed class InstanceHolder71
    {
        internal static string Get() => FLang.HoleFailedIntersectionClosed;
    }

    // The split step of the lattice (FSupportLatticeSplit.SplitSupportLattice).
    internal sealed class InstanceHolder1125
    {
        /// <summary>
        /// Exposes the support's lines_visualized only as an IEnumerable, so callers can enumerate
        /// it but not index it through this helper.
        /// </summary>
        internal static IEnumerable<FNodeLine> GetLines(FAttachedLineObject support) => support.lines_visualized;
    }

    internal sealed class HolderPair056
    {
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        internal static FNodeLine GetOwner(FNodeLine line) => line;
    }

    internal sealed partial class InstanceHolder1311
    {
        internal static Color GetState(FNodeLine line) => line.state;
    }

    internal sealed class InstanceHolder0324
    {
        /// <summary>
        /// Color's == compares the ARGB value and also whether the color is named, so Color.Red ==
        /// Color.FromArgb(255, 0, 0) is false even though the channels match.
        /// </summary>
        internal static bool AreEqual(Color a, Color b) => a == b;
    }

    internal sealed class InstanceHolder243
    {
        internal static FNodeLineGeometryType GetKind(FNodeLine line) => line.geometry_type;
    }

    internal sealed class InstanceHolder0847
    {
        internal static FNodeGeometryType GetKind(FNode node) => node.node_geometry_type;
    }

    internal sealed class InstanceHolder722
    {
        /// <summary>
        /// The height is the Z component of the node's current position.
        /// </summary>
        internal static float GetHeight(FNode node) => node.cur_pos.Z;
    }

    internal sealed partial class OliveCatalog
    {
        /// <summary>
        /// Gives the absolute gap, the same in either order, so Distance(2.5f, 4f) = 1.5f.
        /// </summary>
        internal static float Distance(float a, float b) => Math.Abs(a - b);
    }

    internal sealed partial class SingletonHolder0154
    {
        internal static Color Convert(UserSettings settings) => settings.SupportBodyColor;
    }

    internal sealed partial class SingletonHolder025
    {
        /// <summary>
        /// Multiplies each component by factor, so (1,2,3) * 2 = (2,4,6).
        /// </summary>
        internal static Vector3 AtHeight(Vector3 vector, float factor) => vector * factor;
    }

    internal sealed partial class Nettle
    {
        /// <summary>
        /// Flips the direction of every component, so (1,-2,3) becomes (-1,2,-3).
        /// </summary>
        internal static Vector3 Adjust(Vector3 vector) => -vector;
    }

    internal sealed partial class SingletonHolder0045
    {
        /// <summary>
        /// Drops Z, so (1,2,3) gives (1,2); v is only read through the ref.
        /// </summary>
        internal static Vector2 ToXy(ref Vector3 v) => v.Xy;
    }

    internal sealed partial class InstanceHolder1163
    {
        internal static Vector2 Difference(Vector2 a, Vector2 b) => a - b;
    }

    internal sealed class InstanceHolder0698
    {
        /// <summary>
        /// Used with InstanceHolder1163's difference, this gives the horizontal distance between
        /// two XY points, so (0,0) to (3,4) is 5.
        /// </summary>
        internal static float GetLength(ref Vector2 v) => v.Length;
    }

    internal sealed class FloatAbsolute
    {
        internal static float Abs(float value) => Math.Abs(value);
    }

    internal sealed class ColorPalette2
    {
        /// <summary>
        /// Math.Atan returns radians in (−π/2, π/2) as a double, so slope 1 gives about 0.785,
        /// which is 45 degrees.
        /// </summary>
        internal static double Angle(float slope) => Math.Atan(slope);
    }

    internal sealed partial class PineMarker
    {
        /// <summary>
        /// Reaches through settings.machine at call time.
        /// </summary>
        internal static float GetLimit(RasterSettings settings) => settings.machine.CriticalBuildAngle;
    }


    internal sealed class LineNodeAccessor
    {
        /// <summary>
        /// Builds a new two-element array on each call, with n1 first and n2 second.
        /// </summary>
        internal static FNode[] GetNodes(FNodeLine line) => new[] { line.n1, line.n2 };
    }

    internal sealed class SocketHolder
    {
        internal static StlMesh GetParent(FAttachedObject attached) => attached.attached_object;
    }

    internal sealed class SingletonHolder065
    {
        internal static void Mark(FNodeLine line, bool value) => line.marked = value;
    }
}

/// <summary>The combo boxes that list an enum's members.</summary>
internal static partial class BitmapFactory
{
    /// <summary>Fills the combo with the enum's members in their order, the first selected.</summary>
    internal static void BindEnum<T>(ComboBox combo) where T : struct
    {
        // Clearing first stops a repeated bind from listing each member twice.
        combo.Items.Clear();
        // T must be an enum, because any other struct makes Enum.GetValues throw
        // ArgumentException. The values come back sorted by their underlying number and not by
        // declaration order, and the combo shows each boxed value as its member name.
        foreach (object value in Enum.GetValues(typeof(T)))
            combo.Items.Add(value);
        // An enum with no members leaves the combo empty, with SelectedIndex staying at -1 after
        // the Clear.
        if (combo.Items.Count > 0)
            combo.SelectedIndex = 0;
    }
}
