/*
 * Wrappers behind the view's frame, pick and menu code. Mouse position, button and modifier keys
 * come in, and the viewports are walked with a List enumerator. GL wrappers make the control
 * current, bind a framebuffer, clear, cull, enable or disable, set read buffer, pixel store,
 * polygon offset and mode, draw the axes and swap buffers. The pick side counts and reads hit
 * faces, triangles, dots and objects, builds HitTriangle records and shows FLang messages; menu
 * wrappers enable items and open the object page. UserSettings gains the frame's colour and flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;
using valvivo.flanguage;
using valvivo.objects;

namespace App
{
    // The mouse event's position and button.
    internal sealed class VertexCatalog
    {
        internal static int Get(MouseEventArgs e) => e.X;
    }

    internal sealed class MouseYCoordinate
    {
        internal static int Get(MouseEventArgs e) => e.Y;
    }

    internal sealed class InstanceHolder0156
    {
        internal static MouseButtons Get(MouseEventArgs e) => e.Button;
    }

    /// <summary>Whether a modifier key is held.</summary>
    internal sealed class ModifierKeyHolder
    {
        /// <summary>
        /// Any modifier counts, Shift, Ctrl or Alt alone or together.
        /// </summary>
        internal static bool Call() => Control.ModifierKeys != Keys.None;
    }

    internal sealed class XylemCatalog
    {
        /// <summary>
        /// Order matters: Cross(X, Y) gives Z, Cross(Y, X) gives minus Z; a zero result means the
        /// inputs are parallel or one is zero.
        /// </summary>
        internal static Vector3 Invoke(Vector3 a, Vector3 b) => Vector3.Cross(a, b);
    }

    /// <summary>Whether the scene shows the supports, where clicks and keys work on the attached objects.</summary>
    internal sealed class SingletonHolder006
    {
        internal static bool Call() => CameraState.ViewMode == CameraState.ViewKind.Supports;
        internal static bool Invoke() => Call();
    }

    internal sealed partial class SingletonHolder0804
    {
        /// <summary>
        /// Window Y grows downward while GL viewport Y grows upward, so turning one into the other
        /// uses this height.
        /// </summary>
        internal static int Get(Control control) => control.Height;
    }

    // Walking the viewports.
    internal sealed class InstanceHolder962
    {
        /// <summary>
        /// The enumerator is a struct, so the helpers below take it by ref; with a copy, MoveNext
        /// would advance the copy and the loop would never end.
        /// </summary>
        internal static List<ViewportBase>.Enumerator Get(List<ViewportBase> viewports) => viewports.GetEnumerator();
    }

    internal sealed class SingletonHolder0933
    {
        /// <summary>
        /// Throws InvalidOperationException if the list was changed since the enumerator was made.
        /// </summary>
        internal static bool Invoke(ref List<ViewportBase>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed class HullCatalog
    {
        /// <summary>
        /// Current is only meaningful after MoveNext returned true.
        /// </summary>
        internal static ViewportBase Invoke(ref List<ViewportBase>.Enumerator enumerator) => enumerator.Current;
    }

    internal sealed class ElapsedTime
    {
        /// <summary>
        /// Ticks are 100-nanosecond units, so 10,000 ticks make one millisecond.
        /// </summary>
        internal static long Invoke(ref DateTime time) => time.Ticks;
    }

    // The frame's GL calls.
    internal sealed class StaticHolder0232
    {
        /// <summary>
        /// The control's GL context has to be current on this thread before any GL call can reach
        /// it.
        /// </summary>
        internal static void Invoke(OpenTK.GLControl control) => control.MakeCurrent();
    }

    internal sealed class SwapHolder
    {
        /// <summary>
        /// Shows the back buffer, so it belongs after the frame's drawing is done.
        /// </summary>
        internal static void Invoke(OpenTK.GLControl control) => control.SwapBuffers();
    }

    internal sealed class Holder832
    {
        /// <summary>
        /// Framebuffer 0 is the window's own; any other name targets an offscreen one.
        /// </summary>
        internal static void Call(FramebufferTarget target, int framebuffer) => GL.BindFramebuffer(target, framebuffer);
    }

    internal sealed class ColumnSlot
    {
        /// <summary>
        /// Only sets the colour the next colour-buffer Clear fills with; it clears nothing itself.
        /// </summary>
        internal static void Call(Color color) => GL.ClearColor(color);
    }

    internal sealed class SingletonHolder0854
    {
        /// <summary>
        /// Each channel must be 0 to 255 or FromArgb throws ArgumentException; alpha is 255.
        /// </summary>
        internal static Color Call(int red, int green, int blue) => Color.FromArgb(red, green, blue);
    }

    internal sealed class SingletonHolder0392
    {
        internal static void Call(ClearBufferMask mask) => GL.Clear(mask);
    }

    internal sealed class SingletonHolder0974
    {
        /// <summary>
        /// Has effect only while face culling is enabled.
        /// </summary>
        internal static void Call(CullFaceMode mode) => GL.CullFace(mode);
    }

    internal sealed class InstanceHolder021
    {
        internal static void Call(EnableCap capability) => GL.Enable(capability);
    }

    internal sealed class StateToggleHolder
    {
        internal static void Call(EnableCap capability) => GL.Disable(capability);
    }

    internal sealed class WillowHolder
    {
        internal static void Call(ReadBufferMode mode) => GL.ReadBuffer(mode);
    }

    internal sealed class InstanceHolder05810
    {
        /// <summary>
        /// An alignment of 1, for example, lets rows of any width be packed or unpacked without
        /// padding.
        /// </summary>
        internal static void Call(PixelStoreParameter parameter, int value) => GL.PixelStore(parameter, value);
    }

    internal sealed class StaticHolder049
    {
        /// <summary>
        /// Shifts depth by factor times the polygon's slope plus units times the smallest depth
        /// step, and only while a polygon offset capability is enabled.
        /// </summary>
        internal static void Call(float factor, float units) => GL.PolygonOffset(factor, units);
    }

    internal sealed class EmberMarker
    {
        /// <summary>
        /// Line mode draws faces as outlines until the mode is set back to Fill.
        /// </summary>
        internal static void Call(MaterialFace face, PolygonMode mode) => GL.PolygonMode(face, mode);
    }

    /// <summary>Draws the X, Y and Z axes from the origin in red, green and blue.</summary>
    internal sealed class AxisRenderer
    {
        internal static void Call()
        {
            // Each pair of Vertex3 calls between Begin and End makes one line.
            GL.Begin(PrimitiveType.Lines);
            foreach (var axis in new[] { Tuple.Create(Vector3.UnitX, Color.Red), Tuple.Create(Vector3.UnitY, Color.Green), Tuple.Create(Vector3.UnitZ, Color.Blue) })
            {
                // The colour is set before both vertices, so each line is one solid colour.
                GL.Color3(axis.Item2);
                GL.Vertex3(Vector3.Zero);
                // Each axis is 20 units long: X ends at (20, 0, 0).
                GL.Vertex3(axis.Item1 * 20f);
            }
            GL.End();
        }
    }

    /// <summary>Whether a frame can be drawn: the window shows.</summary>
    internal sealed class ServiceHolder99
    {
        internal static bool Call(MainForm form) => form.Visible;
    }

    internal sealed class SingletonHolder1126
    {
        /// <summary>
        /// True while DoWork runs; starting the worker again then throws.
        /// </summary>
        internal static bool Invoke(BackgroundWorker worker) => worker.IsBusy;
    }

    internal sealed class InstanceHolder0508
    {
        /// <summary>
        /// Non-generic ICollection, so any array or list can be counted.
        /// </summary>
        internal static int Invoke(ICollection items) => items.Count;
    }

    internal sealed class InstanceHolder0334
    {
        internal static bool Call() => BoundsCalculator.IsBusy;
    }

    // Counts and members of the picked things.
    internal sealed class Holder142
    {
        internal static int Invoke(Dictionary<int, FTriangle> triangles) => triangles.Count;
    }

    internal sealed class SingletonHolder141
    {
        internal static int Invoke(List<FFaceOctreeLocal> faces) => faces.Count;
    }

    internal sealed class InstanceHolder0932
    {
        internal static int Invoke(List<FDot> dots) => dots.Count;
    }

    internal sealed class SharedHolder1132
    {
        internal static int Invoke(List<FObject> objects) => objects.Count;
    }

    internal sealed class RegionTable
    {
        /// <summary>
        /// Removes the first equal entry only and does nothing when it is absent.
        /// </summary>
        internal static void Invoke(List<FDot> dots, FDot dot) => dots.Remove(dot);
    }

    internal sealed class Byte4Resetter
    {
        internal static void ResetToDefault(ref Byte4 pixel) => pixel = default(Byte4);
    }

    internal sealed class IdSetFactory
    {
        internal static HashSet<uint> Call() => new HashSet<uint>();
    }

    internal sealed class IdSetAdder
    {
        /// <summary>
        /// A duplicate id leaves the set unchanged, and Add's result is dropped.
        /// </summary>
        internal static void Invoke(HashSet<uint> ids, uint id) => ids.Add(id);
    }

    internal sealed class SingletonHolder0223
    {
        /// <summary>
        /// For example -2.5 gives 2.5.
        /// </summary>
        internal static double Call(double value) => Math.Abs(value);
    }

    internal sealed class InstanceHolder10911
    {
        internal static Vector3 Call(ref FFaceOctreeLocal face) => face.LocalHitPoint;
    }

    internal sealed class ArchiveAnchor
    {
        internal static float Call(ref FFaceOctreeLocal face) => face.Distance;
    }

    internal sealed class LocaleSelector
    {
        internal static Vector3 Call(ref FFaceOctreeLocal face) => face.HitPoint;
    }

    internal sealed class Sentinel106
    {
        internal static FFace[] Invoke(FGeometry geometry) => geometry.Faces;
    }

    /// <summary>The picked face as a triangle that knows its face.</summary>
    internal sealed class ServiceHolder36
    {
        /// <summary>
        /// Arguments go in this order: three corners, colour, the geometry's face array, the
        /// selected flag and the face index.
        /// </summary>
        internal static HitTriangle Call(Vector3 a, Vector3 b, Vector3 c, Color color, FFace[] faces, bool selected, int face) => new HitTriangle(a, b, c, color, faces, selected, face);
    }

    internal sealed class CurveTable
    {
        /// <summary>No triangle.</summary>
        internal static HitTriangle Triangle => null;
    }

    internal sealed class StaticHolder14
    {
        /// <summary>
        /// Throws NullReferenceException when given the null triangle from CurveTable.
        /// </summary>
        internal static int Invoke(HitTriangle triangle) => triangle.Face;
    }

    internal sealed class SingletonHolder1096
    {
        /// <summary>
        /// Reads the pair by ref, so it is not copied.
        /// </summary>
        internal static FTriangle Call(ref KeyValuePair<int, FTriangle> entry) => entry.Value;
    }

    internal sealed class SelectionStateHolder
    {
        internal static bool Invoke(FTriangle triangle) => triangle.Selected;
    }

    internal sealed partial class SharedHolder1272
    {
        internal static Vector3 Call(Vector3 a, Vector3 b) => a + b;
    }

    // Messages of the pick.
    internal sealed class Holder402
    {
        internal static string Call() => FLang.HoleFailedIntersection;
    }

    internal sealed class SingletonHolder0444
    {
        internal static string Call() => FLang.SelectionQuestion;
    }

    internal sealed class PromptHolder
    {
        /// <summary>
        /// Blocks until the user answers and returns the button pressed, such as Yes or No for
        /// MessageBoxButtons.YesNo.
        /// </summary>
        internal static DialogResult Call(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }

    internal sealed partial class DialogResultResolver
    {
        /// <summary>
        /// Both overloads show the text with one OK button and wait.
        /// </summary>
        internal static DialogResult Invoke(string text) => MessageBox.Show(text);
        internal static DialogResult Call(string text) => MessageBox.Show(text);
    }

    internal sealed class SingletonHolder0993
    {
        internal static string Invoke() => FLang.SelectTwoPointsInternalSupports;
    }

    // The object page and its menu.
    internal sealed partial class StaticHolder1233
    {
        internal static void Invoke(ToolStripItem item, bool enabled) => item.Enabled = enabled;
        /// <summary>
        /// Disabling a control also disables every child control in it.
        /// </summary>
        internal static void Invoke(Control control, bool enabled) => control.Enabled = enabled;
    }

    internal sealed partial class CobaltNode
    {
        /// <summary>
        /// Removes the child controls without disposing them.
        /// </summary>
        internal static void Invoke(Control.ControlCollection controls) => controls.Clear();
    }

    internal sealed class SharedHolder074
    {
        /// <summary>
        /// Panel2 is the right or lower pane, depending on the splitter's orientation.
        /// </summary>
        internal static Control Invoke(SplitContainer container) => container.Panel2;
    }

    internal sealed class InstanceHolderOneHundredSeventeen
    {
        /// <summary>
        /// TabPages looks the page up by its Name.
        /// </summary>
        internal static void Invoke(TabControl tabs, string key) => tabs.SelectedTab = tabs.TabPages[key];
    }

    internal sealed class MenuShowHolder
    {
        /// <summary>
        /// The point is in that control's client coordinates.
        /// </summary>
        internal static void Invoke(ContextMenuStrip menu, Control control, Point point) => menu.Show(control, point);
    }

    internal sealed class ContextMenuGate
    {
        internal static bool Invoke(UserSettings settings) => settings.RightClickMenu;
    }

    // The view settings a frame reads.
    internal sealed class Holder833
    {
        internal static Color Invoke(UserSettings settings) => settings.BackgroundColor;
    }

    internal sealed class StaticHolder1174
    {
        internal static bool Invoke(UserSettings settings) => settings.SmoothLines;
    }

    internal sealed class InstanceHolder0979
    {
        internal static bool Invoke(UserSettings settings) => settings.LogFrames;
    }

    internal sealed class StateCheck
    {
        internal static bool Invoke(bool pending) => pending;
    }

    /// <summary>Waits the given milliseconds.</summary>
    internal sealed partial class BirchRegistry
    {
        /// <summary>
        /// Blocks the calling thread; on the UI thread the window stops responding for that time.
        /// </summary>
        internal static void Call(int milliseconds) => System.Threading.Thread.Sleep(milliseconds);
    }
}

namespace valvivo.objects
{
    public partial class UserSettings
    {
        /// <summary>The 3D view's background, whether a right click opens the object menu, whether lines are smoothed and whether each frame is logged.</summary>
        public Color BackgroundColor { get; set; } = Color.FromArgb(48, 48, 56);
        /// <summary>
        /// On by default, while the two flags below start false.
        /// </summary>
        public bool RightClickMenu { get; set; } = true;
        public bool SmoothLines { get; set; }
        public bool LogFrames { get; set; }
    }
}
