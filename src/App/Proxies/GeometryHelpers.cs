using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using OpenTK;
using valvivo.fgeometry;

namespace App
{
    /// <summary>Orientation, loop and crossing tests on outlines.</summary>
    internal static class CollectionChecks
    {
        /// <summary>Twice the signed area; positive when the points run counterclockwise.</summary>
        internal static float SignedArea(List<Vector2> points)
        {
            float sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                Vector2 a = points[i], b = points[(i + 1) % points.Count];
                sum += a.X * b.Y - b.X * a.Y;
            }
            return sum;
        }

        internal static bool IsClockwise(List<Vector2> points) => SignedArea(points) < 0;
        internal static bool IsCounterClockwise(List<Vector2> points) => SignedArea(points) > 0;

        /// <summary>Chains edges end to start into loops; a loop stops when it closes or nothing continues it.</summary>
        internal static List<List<FEdgeSmall>> SplitIntoLoops(List<FEdgeSmall> edges)
        {
            var left = new List<FEdgeSmall>(edges);
            var loops = new List<List<FEdgeSmall>>();
            while (left.Count > 0)
            {
                var loop = new List<FEdgeSmall> { left[0] };
                left.RemoveAt(0);
                while (loop[loop.Count - 1].vi2 != loop[0].vi1)
                {
                    int next = left.FindIndex(e => e.vi1 == loop[loop.Count - 1].vi2);
                    if (next < 0)
                        break;
                    loop.Add(left[next]);
                    left.RemoveAt(next);
                }
                loops.Add(loop);
            }
            return loops;
        }

        /// <summary>
        /// Where segment a1-a2 crosses segment b1-b2 (with openEnd non-zero, the ray from a1 through
        /// a2): IsVisible tells whether it does, Position is the point and Height its distance from a1.
        /// </summary>
        internal static ViewState FindIntersection(Vector2d a1, Vector2d a2, Vector2d b1, Vector2d b2, int openEnd)
        {
            var result = new ViewState();
            Vector2d r = a2 - a1, s = b2 - b1;
            double denom = r.X * s.Y - r.Y * s.X;
            if (Math.Abs(denom) < 1e-12)
                return result;
            Vector2d d = b1 - a1;
            double t = (d.X * s.Y - d.Y * s.X) / denom, u = (d.X * r.Y - d.Y * r.X) / denom;
            if (t < 0 || (openEnd == 0 && t > 1) || u < 0 || u > 1)
                return result;
            result.IsVisible = true;
            result.Position = a1 + r * t;
            result.Height = (r * t).Length;
            return result;
        }
    }

    /// <summary>Polygon conversions and the union, handed on to Clipper2.</summary>
    internal static class GlobalLib
    {
        internal static bool IsCW(List<Vector2> polygon) => CollectionChecks.IsClockwise(polygon);

        /// <summary>Multiplies by scale and rounds to whole numbers.</summary>
        internal static List<List<LongPoint>> ToIntPolygons(List<List<Vector2>> polygons, int scale)
        {
            return polygons.Select(p => p.Select(v => new LongPoint(Math.Round((double)v.X * scale), Math.Round((double)v.Y * scale))).ToList()).ToList();
        }

        internal static List<List<Vector2>> ToVectorPolygons(List<List<LongPoint>> polygons, int scale)
        {
            return polygons.Select(p => p.Select(v => new Vector2((float)v.X / scale, (float)v.Y / scale)).ToList()).ToList();
        }

        /// <summary>The union of all polygons under the non-zero rule: outlines counterclockwise, holes clockwise.</summary>
        internal static List<List<LongPoint>> UnionPolygons(List<List<LongPoint>> polygons)
        {
            var subject = new Paths64(polygons.Select(p => new Path64(p.Select(v => new Point64(v.X, v.Y)))));
            return Clipper.Union(subject, FillRule.NonZero).Select(p => p.Select(v => new LongPoint(v.X, v.Y)).ToList()).ToList();
        }
    }

    /// <summary>Ray and plane crossings for the view.</summary>
    internal static class RayPlaneIntersector
    {
        internal static Vector3 Intersect(FRay ray, Vector3 normal, Vector3 point) => FIntersect.RayPlane(ray, normal, point);
    }

    /// <summary>The mesh kept as the process-wide current one.</summary>
    public class Mesh2 : FMesh
    {
    }
}
