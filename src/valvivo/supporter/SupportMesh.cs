using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using OpenTK;
using valvivo.fgeometry;
using valvivo.math;
using valvivo.objects;

namespace valvivo.supporter
{
    /// <summary>
    /// The model as the support generator sees it: all its meshes as one mesh in world space, with
    /// a flat octree for rays, the face planes, and the last ray hit on each face (per thread).
    /// </summary>
    public class SupportMesh : FMesh
    {
        readonly ThreadLocal<Dictionary<int, Vector3>> hits = new ThreadLocal<Dictionary<int, Vector3>>(() => new Dictionary<int, Vector3>());
        readonly Vector3[] faceMin, faceMax;
        List<int>[] vertexFaces;
        FVertexOctree vertexOctree;

        public SupportMesh(StlMesh model) : this(model.Geometries) { }

        public SupportMesh(IEnumerable<FGeometry> geometries) : base(Color.Empty, Matrix4.Identity)
        {
            SetTriangles(geometries.SelectMany(g => Enumerable.Range(0, g._faces.Length).SelectMany(g.GetVertices)).ToList());
            facePlanes = Enumerable.Range(0, _faces.Length).Select(i => new FPlane(_faces[i].n, GetVertex(i, 0))).ToArray();
            faceMin = Enumerable.Range(0, _faces.Length).Select(i => GetFaceVertices(i).Aggregate(Vector3.ComponentMin)).ToArray();
            faceMax = Enumerable.Range(0, _faces.Length).Select(i => GetFaceVertices(i).Aggregate(Vector3.ComponentMax)).ToArray();
            MinZ = _vertices.Length == 0 ? 0f : _vertices.Min(v => v.Z);
            var box = GetBounds(true, false);
            shitTree = new FOctTreeLocalFlat(new FBoundingBoxOctree(box.Item1 - Vector3.One, box.Item2 + Vector3.One), this);
        }

        public FFace[] faces => _faces;
        public Vector3[] vertices => _vertices;
        public readonly FPlane[] facePlanes;
        /// <summary>The lowest point of the model: the level its supports stand on.</summary>
        public readonly float MinZ;
        public readonly FOctTreeLocalFlat shitTree;
        public FOctTreeLocalFlat ffoct => shitTree;

        /// <summary>The faces the ray passes through ahead of its origin.</summary>
        public List<FFaceOctreeLocal> RayCast(FRay ray) => shitTree.RayCast(ray, this);

        /// <summary>The mean normal of the faces around the vertex.</summary>
        public Vector3 getVertexNormal(int vertex)
        {
            if (vertexFaces == null)
            {
                var lists = Enumerable.Range(0, _vertices.Length).Select(i => new List<int>()).ToArray();
                for (int f = 0; f < _faces.Length; f++)
                    for (int k = 0; k < 3; k++)
                        lists[_faces[f].vertices[k]].Add(f);
                vertexFaces = lists;
            }
            Vector3 sum = vertexFaces[vertex].Aggregate(Vector3.Zero, (s, f) => s + _faces[f].n);
            return sum.LengthSquared > 0 ? sum.Normalized() : -Vector3.UnitZ;
        }

        /// <summary>The face centres, by face index (made on first use and kept: the faces do not change).</summary>
        public FVertexOctree GetVertexOctree() => vertexOctree ?? (vertexOctree = new FVertexOctree(Enumerable.Range(0, _faces.Length).Select(i => GetFaceVertices(i).Aggregate((a, b) => a + b) / 3f).ToList()));

        /// <summary>Keeps where each face was hit, for GetFacePoint on this thread.</summary>
        internal void RecordHits(IEnumerable<FFaceOctreeLocal> faceHits)
        {
            foreach (FFaceOctreeLocal hit in faceHits)
            {
                hits.Value[hit.fi] = hit.hit_point;
            }
        }

        /// <summary>Where this thread's last ray hit the face; the face's centre if none did.</summary>
        public Vector3 GetFacePoint(int face)
        {
            Vector3 point;
            return hits.Value.TryGetValue(face, out point) ? point : GetVertexOctree().verList[face];
        }

        /// <summary>Whether the mesh comes closer than the radius to the segment from a to b.</summary>
        public bool Intersects(Vector3 a, Vector3 b, float radius)
        {
            Vector3 lo = Vector3.ComponentMin(a, b) - new Vector3(radius), hi = Vector3.ComponentMax(a, b) + new Vector3(radius);
            for (int f = 0; f < _faces.Length; f++)
            {
                if (faceMax[f].X < lo.X || faceMax[f].Y < lo.Y || faceMax[f].Z < lo.Z || faceMin[f].X > hi.X || faceMin[f].Y > hi.Y || faceMin[f].Z > hi.Z)
                    continue;
                if (SegmentTriangleDistance(a, b, GetFaceVertices(f)) < radius)
                    return true;
            }
            return false;
        }

        /// <summary>Whether the segment passes through a face between its ends (0.01 from each end is left out, so ends lying on the surface do not count).</summary>
        public bool Crosses(Vector3 a, Vector3 b)
        {
            Vector3 lo = Vector3.ComponentMin(a, b), hi = Vector3.ComponentMax(a, b);
            return FIntersect.SegmentCrossesFaces(a, b, Enumerable.Range(0, _faces.Length)
                .Where(f => !(faceMax[f].X < lo.X || faceMax[f].Y < lo.Y || faceMax[f].Z < lo.Z || faceMin[f].X > hi.X || faceMin[f].Y > hi.Y || faceMin[f].Z > hi.Z))
                .Select(GetFaceVertices));
        }

        static float SegmentTriangleDistance(Vector3 a, Vector3 b, Vector3[] v)
        {
            float t = FIntersect.RayTriangle(a, b - a, v[0], v[1], v[2]);
            if (t >= 0f && t <= 1f)
                return 0f;
            float best = Math.Min(PointTriangleDistance(a, v), PointTriangleDistance(b, v));
            for (int i = 0; i < 3; i++)
                best = Math.Min(best, SegmentSegmentDistance(a, b, v[i], v[(i + 1) % 3]));
            return best;
        }

        static float PointTriangleDistance(Vector3 p, Vector3[] v)
        {
            Vector3 n = Vector3.Cross(v[1] - v[0], v[2] - v[0]);
            if (n.LengthSquared > 0)
            {
                n.Normalize();
                float d = Vector3.Dot(p - v[0], n);
                Vector3 q = p - d * n;
                bool inside = true;
                for (int i = 0; i < 3; i++)
                    inside &= Vector3.Dot(Vector3.Cross(v[(i + 1) % 3] - v[i], q - v[i]), n) >= 0;
                if (inside)
                    return Math.Abs(d);
            }
            float best = float.MaxValue;
            for (int i = 0; i < 3; i++)
                best = Math.Min(best, SegmentSegmentDistance(p, p, v[i], v[(i + 1) % 3]));
            return best;
        }

        /// <summary>The shortest distance between the segments p1-q1 and p2-q2.</summary>
        static float SegmentSegmentDistance(Vector3 p1, Vector3 q1, Vector3 p2, Vector3 q2)
        {
            Vector3 d1 = q1 - p1, d2 = q2 - p2, r = p1 - p2;
            float a = Vector3.Dot(d1, d1), e = Vector3.Dot(d2, d2), f = Vector3.Dot(d2, r);
            float s, t;
            if (a <= 1e-12f && e <= 1e-12f)
                return r.Length;
            if (a <= 1e-12f)
            {
                s = 0f;
                t = MathHelper.Clamp(f / e, 0f, 1f);
            }
            else
            {
                float c = Vector3.Dot(d1, r);
                if (e <= 1e-12f)
                {
                    t = 0f;
                    s = MathHelper.Clamp(-c / a, 0f, 1f);
                }
                else
                {
                    float b = Vector3.Dot(d1, d2), denom = a * e - b * b;
                    s = denom != 0f ? MathHelper.Clamp((b * f - c * e) / denom, 0f, 1f) : 0f;
                    t = (b * s + f) / e;
                    if (t < 0f)
                    {
                        t = 0f;
                        s = MathHelper.Clamp(-c / a, 0f, 1f);
                    }
                    else if (t > 1f)
                    {
                        t = 1f;
                        s = MathHelper.Clamp((b - c) / a, 0f, 1f);
                    }
                }
            }
            return ((p1 + d1 * s) - (p2 + d2 * t)).Length;
        }
    }

    /// <summary>A point list of a mesh, by face index.</summary>
    public class FVertexOctree
    {
        public readonly List<Vector3> verList;

        public FVertexOctree(List<Vector3> points)
        {
            verList = points;
        }
    }

    /// <summary>The octree query the foot placement uses.</summary>
    public static class SupportMeshQueries
    {
        /// <summary>The faces the ray passes through ahead of its origin; the hits are kept on the surface for GetFacePoint.</summary>
        public static List<FFaceOctreeLocal> GetFacesCollidingWithPathWay(this FOctTreeLocalFlat tree, FRay ray, SupportMesh surface)
        {
            List<FFaceOctreeLocal> result = tree.RayCast(ray, surface);
            surface.RecordHits(result);
            return result;
        }
    }
}
