/*
 * Keeps shared geometry state in static fields (a position list, an AABB tree and a geometry
 * object) and names paint and layer choices in two enums.
 */
using g3;
using OpenTK;
using System.Collections.Generic;

namespace App
{
    internal sealed class VertexCollection
    {
        /// <summary>
        /// Starts null, like the other static fields, so it must be assigned before reading.
        /// </summary>
        internal static List<Vector3> Positions;
    }

    internal sealed class MeshSpatialIndex
    {
        internal static DMeshAABBTree3 SpatialIndex;
    }

    internal sealed class GeometryHolder
    {
        internal static valvivo.fgeometry.FGeometry Geometry;
    }

    public enum PaintMode
    {
        Solid = 0,
        Outline = 1,
        Gradient = 2,
        Pattern = 3
    }

    public enum LayerKind
    {
        Background = 0,
        Foreground = 1,
        Overlay = 2,
        Annotation = 3
    }
}
