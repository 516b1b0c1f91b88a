// Stand-in for the Triangle.NET library (TriangleNet.Mesh, TriangleNet.Geometry.InputGeometry,
// TriangleNet.Data.Triangle), which no package registry serves. Only the members the program calls.
// It triangulates the regions that closed segment outlines bound, leaving out every region that a
// hole point lies in, by ear clipping with the holes bridged in. It adds no points: the quality
// settings are kept but do not refine the mesh.
using System;
using System.Collections.Generic;
using System.Linq;
using TriangleNet.Data;
using TriangleNet.Geometry;

namespace TriangleNet.Data
{
    public class Vertex
    {
        public double X;
        public double Y;

        public Vertex(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>A triangle of the mesh, its corners counterclockwise.</summary>
    public class Triangle
    {
        readonly Vertex[] corners;

        internal Triangle(Vertex a, Vertex b, Vertex c)
        {
            corners = new[] { a, b, c };
        }

        public Vertex GetVertex(int index) => corners[index];
    }
}

namespace TriangleNet.Geometry
{
    /// <summary>Points, segments between them, and hole points.</summary>
    public class InputGeometry
    {
        internal readonly List<Vertex> points = new List<Vertex>();
        internal readonly List<int[]> segments = new List<int[]>();
        internal readonly List<Vertex> holes = new List<Vertex>();

        public IEnumerable<Vertex> Points => points;

        public void AddPoint(double x, double y) => points.Add(new Vertex(x, y));
        public void AddSegment(int a, int b) => segments.Add(new[] { a, b });
        public void AddHole(double x, double y) => holes.Add(new Vertex(x, y));
    }
}

namespace TriangleNet
{
    public class Behavior
    {
        public bool Quality { get; set; }
        public double MinAngle { get; set; }
        public double MaxAngle { get; set; }
    }

    public class Mesh
    {
        const double Eps = 1e-12;

        public Behavior Behavior { get; } = new Behavior();
        public List<Triangle> Triangles { get; } = new List<Triangle>();

        public void Triangulate(InputGeometry input)
        {
            Triangles.Clear();
            List<List<Vertex>> loops = Loops(input);
            // A loop's parent is the smallest loop around it; its region is its inside less its children.
            var parent = new int[loops.Count];
            double[] sizes = loops.Select(l => Math.Abs(Area(l))).ToArray();
            for (int i = 0; i < loops.Count; i++)
            {
                parent[i] = -1;
                for (int j = 0; j < loops.Count; j++)
                    if (j != i && Contains(loops[j], loops[i][0]) && (parent[i] < 0 || sizes[j] < sizes[parent[i]]))
                        parent[i] = j;
            }
            for (int i = 0; i < loops.Count; i++)
            {
                List<List<Vertex>> children = Enumerable.Range(0, loops.Count).Where(j => parent[j] == i).Select(j => loops[j]).ToList();
                if (input.holes.Any(h => Contains(loops[i], h) && !children.Any(c => Contains(c, h))))
                    continue;
                List<Vertex> polygon = Oriented(loops[i], true);
                foreach (List<Vertex> hole in children.OrderByDescending(c => c.Max(v => v.X)))
                    polygon = Bridge(polygon, Oriented(hole, false), children);
                ClipEars(polygon);
            }
        }

        /// <summary>The closed outlines that the segments form, followed from each segment's first point to its second.</summary>
        static List<List<Vertex>> Loops(InputGeometry input)
        {
            var unused = new List<int[]>(input.segments);
            var loops = new List<List<Vertex>>();
            while (unused.Count > 0)
            {
                int[] first = unused[0];
                unused.RemoveAt(0);
                var loop = new List<int> { first[0] };
                int at = first[1];
                while (at != first[0])
                {
                    loop.Add(at);
                    int next = unused.FindIndex(s => s[0] == at);
                    if (next < 0)
                        throw new InvalidOperationException("The segments do not close.");
                    at = unused[next][1];
                    unused.RemoveAt(next);
                }
                if (loop.Count >= 3)
                    loops.Add(loop.Select(i => input.points[i]).ToList());
            }
            return loops;
        }

        static double Cross(Vertex o, Vertex a, Vertex b) => (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X);

        static double Area(List<Vertex> loop)
        {
            double sum = 0;
            for (int i = 0; i < loop.Count; i++)
            {
                Vertex a = loop[i], b = loop[(i + 1) % loop.Count];
                sum += a.X * b.Y - b.X * a.Y;
            }
            return sum / 2;
        }

        static List<Vertex> Oriented(List<Vertex> loop, bool counterClockwise)
        {
            var copy = new List<Vertex>(loop);
            if (Area(copy) > 0 != counterClockwise)
                copy.Reverse();
            return copy;
        }

        static bool Contains(List<Vertex> loop, Vertex p)
        {
            bool inside = false;
            for (int i = 0, j = loop.Count - 1; i < loop.Count; j = i++)
            {
                Vertex a = loop[i], b = loop[j];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }

        static bool Same(Vertex a, Vertex b) => a.X == b.X && a.Y == b.Y;

        /// <summary>True when segments p-q and r-s cross or touch away from the points they share.</summary>
        static bool Crosses(Vertex p, Vertex q, Vertex r, Vertex s)
        {
            if (Same(p, r) || Same(p, s) || Same(q, r) || Same(q, s))
                return false;
            double d1 = Cross(p, q, r), d2 = Cross(p, q, s), d3 = Cross(r, s, p), d4 = Cross(r, s, q);
            if (((d1 > Eps && d2 < -Eps) || (d1 < -Eps && d2 > Eps)) && ((d3 > Eps && d4 < -Eps) || (d3 < -Eps && d4 > Eps)))
                return true;
            return OnSegment(p, q, r) || OnSegment(p, q, s) || OnSegment(r, s, p) || OnSegment(r, s, q);
        }

        static bool OnSegment(Vertex a, Vertex b, Vertex p)
        {
            return Math.Abs(Cross(a, b, p)) <= Eps && Math.Min(a.X, b.X) <= p.X && p.X <= Math.Max(a.X, b.X) && Math.Min(a.Y, b.Y) <= p.Y && p.Y <= Math.Max(a.Y, b.Y);
        }

        /// <summary>Joins a hole to the polygon by a cut from its rightmost point to the nearest polygon point in clear view.</summary>
        static List<Vertex> Bridge(List<Vertex> polygon, List<Vertex> hole, List<List<Vertex>> holes)
        {
            int m = hole.IndexOf(hole.OrderByDescending(v => v.X).First());
            Vertex from = hole[m];
            var edges = new List<Vertex[]>();
            foreach (List<Vertex> loop in holes.Concat(new[] { polygon }))
                for (int i = 0; i < loop.Count; i++)
                    edges.Add(new[] { loop[i], loop[(i + 1) % loop.Count] });
            int best = Enumerable.Range(0, polygon.Count)
                .Where(i => !edges.Any(e => Crosses(from, polygon[i], e[0], e[1])))
                .OrderBy(i => Math.Pow(polygon[i].X - from.X, 2) + Math.Pow(polygon[i].Y - from.Y, 2))
                .DefaultIfEmpty(-1).First();
            if (best < 0)
                throw new InvalidOperationException("A hole cannot be joined to its outline.");
            var joined = polygon.Take(best + 1).ToList();
            for (int k = 0; k <= hole.Count; k++)
                joined.Add(hole[(m + k) % hole.Count]);
            joined.AddRange(polygon.Skip(best));
            return joined;
        }

        /// <summary>Cuts off convex corners that hold no other point until the counterclockwise polygon is used up.</summary>
        void ClipEars(List<Vertex> polygon)
        {
            int i = 0, stuck = 0;
            while (polygon.Count > 3)
            {
                int n = polygon.Count;
                i %= n;
                Vertex a = polygon[(i + n - 1) % n], b = polygon[i], c = polygon[(i + 1) % n];
                double turn = Cross(a, b, c);
                bool ear = turn > Eps && !polygon.Any(p => !Same(p, a) && !Same(p, b) && !Same(p, c)
                    && Cross(a, b, p) >= -Eps && Cross(b, c, p) >= -Eps && Cross(c, a, p) >= -Eps);
                // A corner on a straight line adds no area and is dropped once nothing else can go.
                if (ear || (stuck > n && Math.Abs(turn) <= Eps))
                {
                    if (ear)
                        Triangles.Add(new Triangle(a, b, c));
                    polygon.RemoveAt(i);
                    i = (i + n - 2) % (n - 1);
                    stuck = 0;
                }
                else
                {
                    if (++stuck > 2 * n)
                        throw new InvalidOperationException("The outline cannot be triangulated.");
                    i++;
                }
            }
            if (Cross(polygon[0], polygon[1], polygon[2]) > Eps)
                Triangles.Add(new Triangle(polygon[0], polygon[1], polygon[2]));
        }
    }
}
