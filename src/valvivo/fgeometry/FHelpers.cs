using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;

namespace valvivo.fgeometry
{
    /// <summary>Distances.</summary>
    public static class FMath
    {
        /// <summary>The distance between two points, by OpenTK's fast approximate length.</summary>
        public static float FastDistance(Vector3 a, Vector3 b) => (a - b).LengthFast;
    }

    /// <summary>Intersections.</summary>
    public static class FIntersect
    {
        /// <summary>Where the ray's line crosses the plane through point with the given normal.</summary>
        public static Vector3 RayPlane(FRay ray, Vector3 normal, Vector3 point)
        {
            float t = Vector3.Dot(point - ray.Origin, normal) / Vector3.Dot(ray.Direction, normal);
            return ray.PointAtT(t);
        }

        /// <summary>
        /// How many direction lengths from origin the line crosses triangle abc, from either side;
        /// -1 when it misses or the crossing lies behind the origin.
        /// </summary>
        public static float RayTriangle(Vector3 origin, Vector3 direction, Vector3 a, Vector3 b, Vector3 c)
        {
            Vector3 e1 = b - a, e2 = c - a;
            Vector3 p = Vector3.Cross(direction, e2);
            float det = Vector3.Dot(e1, p);
            if (Math.Abs(det) < 1e-12f)
                return -1f;
            Vector3 s = origin - a;
            float u = Vector3.Dot(s, p) / det;
            if (u < 0f || u > 1f)
                return -1f;
            Vector3 q = Vector3.Cross(s, e1);
            float w = Vector3.Dot(direction, q) / det;
            if (w < 0f || u + w > 1f)
                return -1f;
            float t = Vector3.Dot(e2, q) / det;
            return t > 0f ? t : -1f;
        }

        /// <summary>
        /// Whether the segment from a to b passes through one of the faces (three corners each) between
        /// its ends: 0.01 from each end is left out, so ends lying on a face do not count, and a segment
        /// of 0.02 or less crosses nothing.
        /// </summary>
        public static bool SegmentCrossesFaces(Vector3 a, Vector3 b, IEnumerable<Vector3[]> faces)
        {
            float length = (b - a).Length;
            if (length <= 0.02f)
                return false;
            float margin = 0.01f / length;
            foreach (Vector3[] v in faces)
            {
                float t = RayTriangle(a, b - a, v[0], v[1], v[2]);
                if (t > margin && t < 1f - margin)
                    return true;
            }
            return false;
        }
    }

    /// <summary>Crossings of two faces.</summary>
    public static class FaceCollision
    {
        /// <summary>
        /// Whether an edge of either face passes through the other, and the line between the first
        /// and last such crossing. Faces lying flat on each other are not found.
        /// </summary>
        public static Tuple<bool, FLine> CollisionWithFace(Vector3[] verticesA, FFace faceA, Vector3[] verticesB, FFace faceB)
        {
            Vector3[] a = { verticesA[faceA.vertices[0]], verticesA[faceA.vertices[1]], verticesA[faceA.vertices[2]] };
            Vector3[] b = { verticesB[faceB.vertices[0]], verticesB[faceB.vertices[1]], verticesB[faceB.vertices[2]] };
            var points = new List<Vector3>();
            foreach (var pair in new[] { Tuple.Create(a, b), Tuple.Create(b, a) })
            {
                for (int i = 0; i < 3; i++)
                {
                    Vector3 from = pair.Item1[i], edge = pair.Item1[(i + 1) % 3] - from;
                    float t = FIntersect.RayTriangle(from, edge, pair.Item2[0], pair.Item2[1], pair.Item2[2]);
                    if (t > 0f && t <= 1f)
                        points.Add(from + t * edge);
                }
            }
            if (points.Count == 0)
                return Tuple.Create(false, (FLine)null);
            return Tuple.Create(true, new FLine(points[0], points[points.Count - 1], System.Drawing.Color.Empty, null, 1f, false, false));
        }
    }

    /// <summary>Transform matrices, for OpenTK's row vectors (a point times the matrix); angles in degrees.</summary>
    public static class FTransform
    {
        public static Matrix4 Rotation(float x, float y, float z)
        {
            return Matrix4.CreateRotationX(MathHelper.DegreesToRadians(x)) * Matrix4.CreateRotationY(MathHelper.DegreesToRadians(y)) * Matrix4.CreateRotationZ(MathHelper.DegreesToRadians(z));
        }

        /// <summary>Scales along the axes, then rotates by the X, Y and Z angles of rotation.</summary>
        public static Matrix4 CreateScale(float x, float y, float z, Vector3 rotation)
        {
            return Matrix4.CreateScale(x, y, z) * Rotation(rotation.X, rotation.Y, rotation.Z);
        }

        /// <summary>Rotates about X, then Y, then Z around the centre point.</summary>
        public static Matrix4 RotationAround(float x, float y, float z, Vector3 center)
        {
            return Matrix4.CreateTranslation(-center) * Rotation(x, y, z) * Matrix4.CreateTranslation(center);
        }

        /// <summary>Moves origin to zero and turns the direction axis onto target.</summary>
        public static Matrix4 GetFaceMatrix(Vector3 axis, Vector3 target, Vector3 origin)
        {
            Vector3 a = axis.Normalized(), b = target.Normalized();
            Vector3 turn = Vector3.Cross(a, b);
            float dot = Vector3.Dot(a, b);
            if (turn.Length < 1e-6f)
            {
                if (dot > 0)
                    return Matrix4.CreateTranslation(-origin);
                turn = Vector3.Cross(a, Math.Abs(a.X) < 0.9f ? Vector3.UnitX : Vector3.UnitY);
            }
            Matrix4 rotation = Matrix4.CreateFromAxisAngle(turn.Normalized(), (float)Math.Acos(Math.Max(-1f, Math.Min(1f, dot))));
            return Matrix4.CreateTranslation(-origin) * rotation;
        }
    }

    /// <summary>Helpers for the point lists of support columns, and the degree factors.</summary>
    public static class VectorListHelper
    {
        /// <summary>Degrees to radians.</summary>
        public const float AngleFactor = (float)(Math.PI / 180.0);
        /// <summary>Radians to degrees.</summary>
        public const float Scale = (float)(180.0 / Math.PI);

        /// <summary>Keeps a point only when no point kept before lies less than diameter above or below it.</summary>
        public static List<Vector3> removeWherePointShareLayer(List<Vector3> points, float diameter)
        {
            var kept = new List<Vector3>();
            foreach (Vector3 p in points)
                if (kept.All(k => Math.Abs(k.Z - p.Z) >= diameter))
                    kept.Add(p);
            return kept;
        }

        /// <summary>The point of the list whose height is nearest the given point's.</summary>
        public static Vector3 getValidBorderPointFromPointAndLayer(List<Vector3> points, Vector3 point)
        {
            return points.OrderBy(p => Math.Abs(p.Z - point.Z)).First();
        }
    }

    /// <summary>Outlines.</summary>
    public static class Geometry
    {
        /// <summary>The convex hull of the points, counterclockwise, its first point not repeated; fewer than three distinct points throw.</summary>
        public static List<Vector2> CreateCloseCounterClockwisePath(List<Vector2> points)
        {
            List<Vector2> sorted = points.Distinct().OrderBy(p => p.X).ThenBy(p => p.Y).ToList();
            if (sorted.Count < 3)
                throw new ArgumentException("At least three distinct points are needed.", nameof(points));
            var hull = new List<Vector2>();
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (Vector2 p in sorted)
                {
                    while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0)
                        hull.RemoveAt(hull.Count - 1);
                    hull.Add(p);
                }
                hull.RemoveAt(hull.Count - 1);
                sorted.Reverse();
            }
            return hull;
        }

        static float Cross(Vector2 o, Vector2 a, Vector2 b) => (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);
    }

    /// <summary>Extension methods of the geometry code.</summary>
    public static class FExtensions
    {
        public static bool isZero(this float value) => Math.Abs(value) < 1e-6f;

        public static Vector2 ToVector2(this Vector3 v) => v.Xy;

        /// <summary>The centre of the area of a closed polygon.</summary>
        public static Vector2 PolygonCentroid(this List<Vector2> polygon)
        {
            float area = 0;
            Vector2 sum = Vector2.Zero;
            for (int i = 0; i < polygon.Count; i++)
            {
                Vector2 a = polygon[i], b = polygon[(i + 1) % polygon.Count];
                float cross = a.X * b.Y - b.X * a.Y;
                area += cross;
                sum += (a + b) * cross;
            }
            return sum / (3f * area);
        }
    }
}

namespace valvivo.Lib
{
    /// <summary>Timing shared by the view.</summary>
    public static class FLib
    {
        /// <summary>The time of one frame at 60 frames a second; mouse moves closer together than this are dropped.</summary>
        public static long FrameTimeMS = 1000 / 60;
    }
}
