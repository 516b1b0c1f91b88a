using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;

namespace valvivo.supporter
{
    /// <summary>A fixed-size array of flags, one a face.</summary>
    [Serializable]
    public class FBoolArray
    {
        readonly bool[] values;

        public FBoolArray(int length)
        {
            values = new bool[length];
        }

        public int Length => values.Length;

        public bool this[int index]
        {
            get { return values[index]; }
            set { values[index] = value; }
        }
    }

    /// <summary>The faces (by index in the support mesh) a critical feature covers.</summary>
    [Serializable]
    public class FFaceRegion
    {
        public readonly List<int> faces;

        public FFaceRegion(IEnumerable<int> faces)
        {
            this.faces = faces.Distinct().ToList();
        }

        /// <summary>The area of the faces not counted yet; they are marked counted.</summary>
        public float calculateArea(SupportMesh mesh, FBoolArray counted)
        {
            float area = 0f;
            foreach (int face in faces.Where(f => !counted[f]))
            {
                counted[face] = true;
                area += mesh.GetFaceArea(face);
            }
            return area;
        }
    }

    /// <summary>
    /// A part of the model that needs supports: a downward edge, a downward surface. It places its
    /// support points (tagged with its Id) every threshold apart, or one at its lowest place when
    /// it is small (not a ridge).
    /// </summary>
    [Serializable]
    public abstract class FCriticalFeature
    {
        public Guid Id = Guid.NewGuid();
        public bool enabled = true;
        public bool selected = true;
        /// <summary>Large enough for a spread of supports; a small feature gets one at its lowest place.</summary>
        public bool ridge;
        public string info = "";
        /// <summary>The distance between neighbouring support points.</summary>
        public float threshold;
        public FFaceRegion region;
        /// <summary>How many enabled support points belong to the feature, as last counted.</summary>
        public int supportCount;
        /// <summary>The feature's faces as one mesh, which the view draws and picks.</summary>
        [NonSerialized]
        public FGeometry highlight;

        protected FCriticalFeature(SupportMesh mesh, IEnumerable<int> faces)
        {
            region = new FFaceRegion(faces);
            highlight = new FMesh(Color.OrangeRed, Matrix4.Identity);
            ((FMesh)highlight).setVertices(region.faces.SelectMany(mesh.GetFaceVertices).ToArray(), 0, 0, true);
        }

        public bool ContainsPickId(uint id) => highlight != null && (uint)highlight.Id == id;

        /// <summary>Spreads support points over the feature, threshold apart.</summary>
        public abstract void placeSupport(IProgress<float> progress, SupportMesh mesh, FSupportModel supports);

        /// <summary>The feature's lowest place and the normal there.</summary>
        protected abstract Tuple<Vector3, Vector3> LowestPlace();

        protected abstract StatusCode Status { get; }

        /// <summary>Puts the one support a small feature gets, at its lowest place.</summary>
        public void generateNumberOfSupports(FSupportModel supports)
        {
            var place = LowestPlace();
            AddPoint(supports, place.Item1, place.Item2);
        }

        /// <summary>Counts the feature's enabled support points among the points.</summary>
        public void UpdateSupportPoints(IEnumerable<FSPoint> points)
        {
            supportCount = points.Count(p => p.enabled && !p.deleted && p.critical_feature_id == Id);
        }

        /// <summary>Places the feature's support points anew on the geometry (the threshold may have changed): the old ones go, the new ones get the current settings.</summary>
        public void GenerateSupports(SupportMesh intersector, FGeometry geometry, FSupportModel points)
        {
            foreach (FSPoint old in points.Where(p => p.critical_feature_id == Id).ToList())
            {
                points.Remove(old);
            }
            int first = points.Count;
            if (ridge && threshold > 0f)
                placeSupport(null, intersector, points);
            else
                generateNumberOfSupports(points);
            foreach (FSPoint point in points.Skip(first))
            {
                point.project(intersector);
                point.applySettings(SupportSettings.Current);
            }
            UpdateSupportPoints(points);
        }

        /// <summary>The most support points a model takes; placing stops there.</summary>
        public const int MaxPoints = 1000000;

        /// <summary>A new support point of the feature; none past MaxPoints (the generator notes that it was reached).</summary>
        protected FSPoint AddPoint(FSupportModel supports, Vector3 position, Vector3 normal)
        {
            var point = new FSPoint(position, normal, Status, Id, false, supports.Count);
            if (supports.Count >= MaxPoints)
            {
                App.SupportGenerator.million_reached = true;
                return point;
            }
            supports.Add(point);
            return point;
        }
    }

    /// <summary>A chain of downward edges (a crease) with the faces on both sides.</summary>
    [Serializable]
    public class FCriticalEdge : FCriticalFeature
    {
        public readonly List<FVector3Pair> segments;
        /// <summary>The mean normal of the two faces along each segment.</summary>
        public readonly List<Vector3> normals;

        public FCriticalEdge(SupportMesh mesh, List<FVector3Pair> segments, List<Vector3> normals, IEnumerable<int> faces) : base(mesh, faces)
        {
            this.segments = segments;
            this.normals = normals;
        }

        protected override StatusCode Status => StatusCode.Edge;

        public float getLength() => segments.Sum(s => (s.Vec2 - s.Vec1).Length);

        public override void placeSupport(IProgress<float> progress, SupportMesh mesh, FSupportModel supports)
        {
            float total = getLength(), walked = 0f, next = threshold / 2f;
            for (int i = 0; i < segments.Count; i++)
            {
                float length = (segments[i].Vec2 - segments[i].Vec1).Length;
                while (threshold > 0f && next <= walked + length)
                {
                    AddPoint(supports, Vector3.Lerp(segments[i].Vec1, segments[i].Vec2, (next - walked) / length), normals[i]);
                    next += threshold;
                }
                walked += length;
                progress?.Report(total > 0 ? walked / total : 1f);
            }
        }

        protected override Tuple<Vector3, Vector3> LowestPlace()
        {
            int lowest = Enumerable.Range(0, segments.Count).OrderBy(i => segments[i].Vec1.Z + segments[i].Vec2.Z).First();
            return Tuple.Create((segments[lowest].Vec1 + segments[lowest].Vec2) / 2f, normals[lowest]);
        }
    }

    /// <summary>A connected region of faces that face down more steeply than the critical angle.</summary>
    [Serializable]
    public class FCriticalSurface : FCriticalFeature
    {
        public float area;
        public PointSampling sampling = PointSampling.Grid;
        readonly List<Vector3[]> triangles;
        readonly List<Vector3> faceNormals;

        public FCriticalSurface(SupportMesh mesh, IEnumerable<int> faces) : base(mesh, faces)
        {
            triangles = region.faces.Select(mesh.GetFaceVertices).ToList();
            faceNormals = region.faces.Select(mesh.GetFaceNormal).ToList();
            area = region.faces.Sum(f => mesh.GetFaceArea(f));
        }

        protected override StatusCode Status => StatusCode.Surface;

        /// <summary>
        /// Grid: the points of an XY grid threshold apart that fall on a face (each face keeps the
        /// grid points inside its outline seen from below; a point on a shared edge is placed once). Random: area / threshold² points a face,
        /// from a random source seeded by the feature, so the same feature gives the same points.
        /// </summary>
        public override void placeSupport(IProgress<float> progress, SupportMesh mesh, FSupportModel supports)
        {
            var random = new Random(Id.GetHashCode());
            var placed = new HashSet<Vector2>();
            for (int f = 0; f < triangles.Count; f++)
            {
                Vector3[] v = triangles[f];
                if (sampling == PointSampling.Grid)
                {
                    Vector3 min = v.Aggregate(Vector3.ComponentMin), max = v.Aggregate(Vector3.ComponentMax);
                    for (double x = Math.Ceiling(min.X / threshold) * threshold; x <= max.X; x += threshold)
                    {
                        for (double y = Math.Ceiling(min.Y / threshold) * threshold; y <= max.Y; y += threshold)
                        {
                            Vector3? at = OnFace(v, (float)x, (float)y);
                            if (at.HasValue && placed.Add(new Vector2((float)x, (float)y)))
                                AddPoint(supports, at.Value, faceNormals[f]);
                        }
                    }
                }
                else
                {
                    float faceArea = Vector3.Cross(v[1] - v[0], v[2] - v[0]).Length / 2f;
                    int count = (int)Math.Round(faceArea / (threshold * threshold));
                    for (int i = 0; i < count; i++)
                    {
                        float a = (float)random.NextDouble(), b = (float)random.NextDouble();
                        if (a + b > 1f)
                        {
                            a = 1f - a;
                            b = 1f - b;
                        }
                        AddPoint(supports, v[0] + a * (v[1] - v[0]) + b * (v[2] - v[0]), faceNormals[f]).p_type = SupportType.DENSESTSUPPORT;
                    }
                }
                progress?.Report((f + 1f) / triangles.Count);
            }
        }

        /// <summary>The point of the face above or below (x, y), or null when (x, y) lies outside its outline.</summary>
        static Vector3? OnFace(Vector3[] v, float x, float y)
        {
            float d = (v[1].Y - v[2].Y) * (v[0].X - v[2].X) + (v[2].X - v[1].X) * (v[0].Y - v[2].Y);
            if (Math.Abs(d) < 1e-9f)
                return null;
            float a = ((v[1].Y - v[2].Y) * (x - v[2].X) + (v[2].X - v[1].X) * (y - v[2].Y)) / d;
            float b = ((v[2].Y - v[0].Y) * (x - v[2].X) + (v[0].X - v[2].X) * (y - v[2].Y)) / d;
            float c = 1f - a - b;
            if (a < -1e-5f || b < -1e-5f || c < -1e-5f)
                return null;
            return a * v[0] + b * v[1] + c * v[2];
        }

        protected override Tuple<Vector3, Vector3> LowestPlace()
        {
            int lowest = Enumerable.Range(0, triangles.Count).OrderBy(f => triangles[f].Sum(p => p.Z)).First();
            return Tuple.Create(triangles[lowest].Aggregate((a, b) => a + b) / 3f, faceNormals[lowest]);
        }
    }

    /// <summary>A downward surface as the analysis finds it.</summary>
    [Serializable]
    public class FCriticalFace : FCriticalSurface
    {
        public FCriticalFace(SupportMesh mesh, IEnumerable<int> faces) : base(mesh, faces) { }
    }
}
