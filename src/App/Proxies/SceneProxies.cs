/*
 * One-line static forwarders that the scene and command code call in place of direct member
 * access: reading geometries, attached objects, part type and selection from models, building dots
 * and thick triangles, setting scene tools' images and cursors, showing dialogs and message boxes,
 * collecting history changes, stepping enumerators and casting picked objects. No forwarder keeps
 * state of its own; the only shared data read here is CameraState.Models, in ModelQuery. A walk
 * over models needs StaticHolder1193 for the enumerator, then InstanceHolder0089 before each
 * Fathom read, and StaticHolder082 at the end to dispose it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>A model's or an attached object's geometries.</summary>
    internal sealed partial class SingletonHolder0954
    {
        /// <summary>
        /// All three return whatever item.Geometries holds, not a copy, so adding to the result
        /// changes the object's own list.
        /// </summary>
        internal static List<FGeometry> Invoke(FObject item) => item.Geometries;
        internal static List<FGeometry> Call(FObject item) => item.Geometries;
        internal static List<FGeometry> GetGeometries(FObject item) => item.Geometries;
    }

    /// <summary>A model's attached objects.</summary>
    internal sealed partial class InstanceHolder0696
    {
        /// <summary>
        /// Both return the model's attached_objects field itself, so callers share that list with
        /// the model.
        /// </summary>
        internal static List<FAttachedObject> Invoke(StlMesh model) => model.attached_objects;
        internal static List<FAttachedObject> Call(StlMesh model) => model.attached_objects;
    }

    /// <summary>A model's part type.</summary>
    internal sealed partial class StaticHolder0532
    {
        internal static PartType Invoke(StlMesh model) => model.PartType;
        internal static PartType Call(StlMesh model) => model.PartType;
    }

    /// <summary>Whether an object is selected.</summary>
    internal sealed partial class StaticHolder1063
    {
        internal static bool Invoke(FObject item) => item.Selected;
        internal static bool Call(FObject item) => item.Selected;
    }

    /// <summary>A model's height above the platform.</summary>
    internal sealed partial class MapleCatalog
    {
        /// <summary>
        /// Returns min_z as stored; nothing is recomputed from the geometry here.
        /// </summary>
        internal static float Invoke(StlMesh model) => model.min_z;
    }

    /// <summary>The point the camera looks at.</summary>
    internal sealed partial class SingletonHolder095
    {
        internal static Vector3 Invoke(SceneCamera camera) => camera.GetTarget();
    }

    /// <summary>A new picked dot.</summary>
    internal sealed partial class InstanceHolder1109
    {
        /// <summary>
        /// Passes every argument straight to the FDot constructor in the same order; color may be
        /// null.
        /// </summary>
        internal static FDot Call(Vector3 position, Vector3 normal, bool marked, Color? color, float size, FObject owner, FGeometry connected) => new FDot(position, normal, marked, color, size, owner, connected);
    }

    /// <summary>The lower corner of a bounds pair.</summary>
    internal sealed partial class RotationApplier
    {
        /// <summary>
        /// Takes Item1 of the pair; a null tuple throws NullReferenceException.
        /// </summary>
        internal static Vector3 Call(Tuple<Vector3, Vector3> bounds) => bounds.Item1;
    }

    /// <summary>A point through a transform.</summary>
    internal sealed partial class StaticHolder0733
    {
        /// <summary>
        /// TransformPosition treats the point as w = 1, so the matrix's translation is applied,
        /// unlike a direction transform.
        /// </summary>
        internal static Vector3 Invoke(Vector3 point, Matrix4 transform) => Vector3.TransformPosition(point, transform);
    }

    /// <summary>Sets a scene tool's image.</summary>
    internal sealed class ServiceHolder31
    {
        internal static void Invoke(ISceneHandler tool, Image image) => tool.Image = image;
    }

    /// <summary>A scene tool's image.</summary>
    internal sealed class SingletonHolder0162
    {
        internal static Image Invoke(ISceneHandler tool) => tool.Image;
    }

    /// <summary>The greyed copy of a toolbar image.</summary>
    internal sealed class InstanceHolderOneHundredTwentySeven
    {
        /// <summary>
        /// CreateDisabledImage builds a new image; since SingletonHolder1004 takes a Bitmap, the
        /// result has to be cast before it can be stored.
        /// </summary>
        internal static Image Invoke(Image image) => ToolStripRenderer.CreateDisabledImage(image);
    }

    /// <summary>Sets a scene tool's greyed image.</summary>
    internal sealed class SingletonHolder1004
    {
        internal static void Invoke(ISceneHandler tool, Bitmap image) => tool.DisabledImage = image;
    }

    /// <summary>Sets a scene tool's cursor.</summary>
    internal sealed class StaticHolder48
    {
        internal static void Invoke(ISceneHandler tool, Cursor cursor) => tool.Cursor = cursor;
    }

    /// <summary>The default cursor.</summary>
    internal sealed class StaticHolder0222
    {
        internal static Cursor Invoke() => Cursors.Default;
    }

    /// <summary>The error of an operation that is not there.</summary>
    internal sealed class SingletonHolder0592
    {
        /// <summary>
        /// Only builds the exception; the caller must throw it.
        /// </summary>
        internal static Exception Invoke() => new NotImplementedException();
    }
}

namespace App
{
    using System.Collections;
    using System.Linq;
    using valvivo.flanguage;

    /// <summary>Shows a dialog.</summary>
    internal sealed partial class SharedHolder003
    {
        /// <summary>
        /// ShowDialog shows the form modally and returns only once it closes.
        /// </summary>
        internal static DialogResult Invoke(Form dialog) => dialog.ShowDialog();
    }

    /// <summary>Shows a message box.</summary>
    internal sealed partial class SingletonHolder127
    {
        internal static DialogResult Call(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>Sets a vector's three parts.</summary>
    internal sealed partial class SingletonHolder020
    {
        internal static void Call(ref Vector3 vector, float x, float y, float z) => vector = new Vector3(x, y, z);
    }

    /// <summary>Whether the scene has models, or selected ones.</summary>
    internal sealed class ModelQuery
    {
        /// <summary>
        /// With selectedOnly the scene needs at least one selected model; otherwise any model
        /// counts. An empty model list gives false in both cases.
        /// </summary>
        internal static bool HasAny(bool selectedOnly) => selectedOnly ? CameraState.Models.Any(m => m.Selected) : CameraState.Models.Count > 0;
    }

    internal sealed class CountHolder
    {
        internal static int Invoke(List<StlMesh> models) => models.Count;
    }

    /// <summary>The text of the warning that no model can be moved.</summary>
    internal sealed class InstanceHolder79
    {
        internal static string Call() => FLang.MoveToHeightAbovePlatform;
    }

    internal sealed class TextHolder
    {
        internal static string Call() => FLang.Warning;
    }

    /// <summary>A new list of changes for one history step.</summary>
    internal sealed class QueueHolder
    {
        /// <summary>
        /// A fresh list on each call, so two history steps never share one list of changes.
        /// </summary>
        internal static List<ILifecycleHandler> Call() => new List<ILifecycleHandler>();
    }

    internal sealed partial class StaticHolder1193
    {
        /// <summary>
        /// The enumerator starts before the first model; InstanceHolder0089 must move it before
        /// Fathom reads Current.
        /// </summary>
        internal static IEnumerator<StlMesh> Invoke(IEnumerable<StlMesh> models) => models.GetEnumerator();
    }

    internal sealed partial class InstanceHolder0089
    {
        /// <summary>
        /// Returns false once the models run out; Current is not valid after that.
        /// </summary>
        internal static bool Invoke(IEnumerator enumerator) => enumerator.MoveNext();
    }

    internal sealed partial class Fathom
    {
        /// <summary>
        /// Gives the model the last successful MoveNext stopped at.
        /// </summary>
        internal static StlMesh Invoke(IEnumerator<StlMesh> enumerator) => enumerator.Current;
    }

    internal sealed class InstanceHolder0376
    {
        /// <summary>
        /// List.Add keeps duplicates, so the same change added twice is recorded twice.
        /// </summary>
        internal static void Invoke(List<ILifecycleHandler> changes, ILifecycleHandler change) => changes.Add(change);
    }

    internal sealed partial class StaticHolder082
    {
        /// <summary>
        /// Used after a walk with StaticHolder1193, since the generic enumerator is IDisposable;
        /// the IContainer overload elsewhere in this partial class takes component containers.
        /// </summary>
        internal static void Invoke(IDisposable item) => item.Dispose();
    }

    /// <summary>Repaints a control.</summary>
    internal sealed partial class InstanceHolder0788
    {
        /// <summary>
        /// Invalidate only marks the control for repainting; the paint happens when window messages
        /// are next handled.
        /// </summary>
        internal static void Invoke(Control control) => control.Invalidate();
    }

    /// <summary>The larger of two numbers.</summary>
    internal sealed partial class OliveCatalog
    {
        /// <summary>
        /// Math.Max returns NaN if either argument is NaN.
        /// </summary>
        internal static float Call(float a, float b) => Math.Max(a, b);
    }

    internal sealed class TriangleFactory
    {
        /// <summary>
        /// Forwards colour, the three corners, thickness and the two flags to FThickTriangle in the
        /// same order.
        /// </summary>
        internal static FThickTriangle Call(Color color, Vector3 v1, Vector3 v2, Vector3 v3, float thickness, bool transparent, bool wireframe) => new FThickTriangle(color, v1, v2, v3, thickness, transparent, wireframe);
    }

    /// <summary>Adds a geometry to a model's list.</summary>
    internal sealed partial class FaceLookup
    {
        internal static void Invoke(List<FGeometry> geometries, FGeometry geometry) => geometries.Add(geometry);
    }

    internal sealed partial class SingletonHolder0154
    {
        internal static Color Invoke(UserSettings settings) => settings.SupportBodyColor;
    }

    /// <summary>A new list of picked objects.</summary>
    internal sealed class SingletonHolder0785
    {
        /// <summary>
        /// A new empty list on each call, so picks from separate calls stay apart.
        /// </summary>
        internal static List<FObject> Call() => new List<FObject>();
    }

    internal sealed class LayerTable
    {
        internal static void Invoke(List<FObject> objects, FObject item) => objects.Add(item);
    }

    internal sealed class StlAsCaster
    {
        /// <summary>
        /// Gives null when the object is not an StlMesh, so callers can test the kind without an
        /// exception.
        /// </summary>
        internal static StlMesh AsStl(FObject item) => item as StlMesh;
    }

    internal sealed class StlCaster
    {
        /// <summary>
        /// A direct cast: a null object gives null, but any other object that is not an StlMesh
        /// throws InvalidCastException.
        /// </summary>
        internal static StlMesh ToStl(FObject item) => (StlMesh)item;
    }

    internal sealed class AttachedObjectAsCaster
    {
        /// <summary>
        /// Gives null for objects that are not FAttachedObject, the same as StlAsCaster does for
        /// models.
        /// </summary>
        internal static FAttachedObject AsAttachedObject(FObject item) => item as FAttachedObject;
    }
}
