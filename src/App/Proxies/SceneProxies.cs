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
        internal static List<FGeometry> Invoke(FObject item) => item.Geometries;
        internal static List<FGeometry> Call(FObject item) => item.Geometries;
        internal static List<FGeometry> GetGeometries(FObject item) => item.Geometries;
    }

    /// <summary>A model's attached objects.</summary>
    internal sealed partial class InstanceHolder0696
    {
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
        internal static FDot Call(Vector3 position, Vector3 normal, bool marked, Color? color, float size, FObject owner, FGeometry connected) => new FDot(position, normal, marked, color, size, owner, connected);
    }

    /// <summary>The lower corner of a bounds pair.</summary>
    internal sealed partial class RotationApplier
    {
        internal static Vector3 Call(Tuple<Vector3, Vector3> bounds) => bounds.Item1;
    }

    /// <summary>A point through a transform.</summary>
    internal sealed partial class StaticHolder0733
    {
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
        internal static Exception Invoke() => new NotImplementedException();
    }
}
