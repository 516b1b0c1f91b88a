/*
 * One-line static wrappers route the mesh code's geometry work through named calls: reading an
 * FGeometry's faces, vertices, colour, transform, area and volume, building an FMesh and setting
 * its faces, allocating arrays, and Vector3 arithmetic and list handling. None holds state; each
 * passes its arguments straight to the field, operator or constructor it wraps. The area and
 * volume setters write fields on the geometry, so the matching readers return what was last stored
 * there.
 */
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using valvivo.fgeometry;

namespace App
{
    internal sealed class SharedHolder41
    {
        internal static List<Vector3> Invoke() => new List<Vector3>();
    }

    internal sealed partial class FaceArrayMeasure
    {
        internal static int GetFaceArrayLength(FFace[] faces) => faces.Length;
    }

    internal sealed partial class StaticHolder002
    {
        /// <summary>
        /// Hands back the geometry's own array, not a copy, so changes made through it reach the
        /// geometry.
        /// </summary>
        internal static FFace[] Invoke(FGeometry geometry) => geometry._faces;
    }

    internal sealed partial class Sentinel066
    {
        /// <summary>
        /// Normalized returns a unit-length result and leaves v unchanged despite the ref; a
        /// zero-length vector gives NaN components.
        /// </summary>
        internal static Vector3 Invoke(ref Vector3 v) => v.Normalized();
    }

    internal sealed class Vector3ArrayAllocator
    {
        internal static Vector3[] Allocate(int length) => new Vector3[length];
    }

    internal sealed partial class SharedHolder1272
    {
        internal static Vector3 Invoke(Vector3 a, Vector3 b) => a + b;
    }

    internal sealed partial class Vector3Scaler
    {
        /// <summary>
        /// Scales every component: 0.5 and (2, 4, 6) give (1, 2, 3).
        /// </summary>
        internal static Vector3 Invoke(float factor, Vector3 v) => factor * v;
    }

    internal sealed class InstanceHolder1287
    {
        internal static void Invoke(List<Vector3> list, Vector3 v) => list.Add(v);
    }

    internal sealed partial class StaticHolder123
    {
        /// <summary>
        /// Subtracts b from a: (1, 0, 0) minus (0, 1, 0) is (1, -1, 0).
        /// </summary>
        internal static Vector3 Invoke(Vector3 a, Vector3 b) => a - b;
    }

    internal sealed class StaticHolder0673
    {
        internal static FMesh Invoke(Color color, Matrix4 transform) => new FMesh(color, transform);
    }

    internal sealed partial class StaticHolder0403
    {
        internal static Color Invoke(FGeometry geometry) => geometry.Color;
    }

    internal sealed partial class InstanceHolder1311
    {
        internal static Matrix4 Invoke(FGeometry geometry) => geometry.GetTransform();
    }

    internal sealed class MeshIndexWriter
    {
        /// <summary>
        /// Stores the array reference, so the mesh and the caller share one array.
        /// </summary>
        internal static void Invoke(FMesh mesh, FFace[] faces) => mesh._faces = faces;
    }

    internal sealed class FFaceArrayAllocator
    {
        internal static FFace[] Allocate(int length) => new FFace[length];
    }

    internal sealed class InstanceHolder1209
    {
        internal static int Invoke(List<Vector3> list) => list.Count;
    }

    internal sealed class StaticHolder1154
    {
        /// <summary>
        /// ToArray copies, so later changes to the list don't reach the result.
        /// </summary>
        internal static Vector3[] Invoke(List<Vector3> list) => list.ToArray();
    }
}

namespace App
{
    // The area and volume part of FGeometry.cs.

    internal sealed partial class LinkResolver
    {
        internal static Vector3[] Invoke(FGeometry geometry) => geometry._vertices;
    }

    internal sealed class Vector3ArrayLengthReader
    {
        internal static int GetLength(Vector3[] array) => array.Length;
    }

    /// <summary>The check that keeps degenerate faces out of the sums: their normals are NaN.</summary>
    internal sealed class Holder81
    {
        /// <summary>
        /// NaN is unequal even to itself, so IsNaN is the test an equality check can't replace.
        /// </summary>
        internal static bool Invoke(float value) => float.IsNaN(value);
    }

    internal sealed class ServiceHolder72
    {
        /// <summary>
        /// Caches the area on the geometry; CursorSlot reads that field back.
        /// </summary>
        internal static void Invoke(FGeometry geometry, float area) => geometry.area = area;
    }

    internal sealed class CursorSlot
    {
        internal static float Invoke(FGeometry geometry) => geometry.area;
    }

    internal sealed class InstanceHolder016
    {
        /// <summary>
        /// Caches the volume on the geometry; PineRegistry reads that field back.
        /// </summary>
        internal static void Invoke(FGeometry geometry, float volume) => geometry.volume = volume;
    }

    internal sealed class PineRegistry
    {
        internal static float Invoke(FGeometry geometry) => geometry.volume;
    }
}

internal static partial class BitmapFactory
{
    /// <summary>The triangle's area, signed by whether the normal agrees with its winding.</summary>
    internal static float TriangleArea(Vector3 a, Vector3 b, Vector3 c, Vector3 normal) => Vector3.Dot(normal, Vector3.Cross(b - a, c - a)) / 2f;
}
