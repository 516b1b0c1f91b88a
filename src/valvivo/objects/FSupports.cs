using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
    /// <summary>What the manual supports share: the tip length, the ground, the model below a point, the normal at a point.</summary>
    static class SupportPlacement
    {
        /// <summary>How far a tip reaches from the surface: the active support profile's tip length.</summary>
        internal static float TipLength => SupportSettings.Current?.topbeamlength ?? 0f;

        /// <summary>The level supports stand on: the model's lowest point.</summary>
        internal static float Ground(StlMesh model) => model == null || model.Geometries.Count == 0 ? 0f : model.min_z;

        /// <summary>Where the tip starting at the point ends: along the normal where it faces down, else straight down.</summary>
        internal static Vector3 TipEnd(Vector3 point, Vector3 normal) => point + FSPoint.TipDirectionOf(normal).Normalized() * TipLength;

        /// <summary>A foot standing at the position: the given top and bottom diameters, triangular.</summary>
        internal static FNode Foot(StlMesh owner, Vector3 position, float diameterTop, float diameterBottom) => FNode.create(owner, FNodeType.Foot, position, diameterTop, diameterBottom, FNodeGeometryType.Triangular, diameterTop);

        /// <summary>The highest point of the model straight below the point (faces closer than 0.01 left out), or null.</summary>
        internal static Vector3? ModelBelow(StlMesh model, Vector3 point)
        {
            float best = float.MaxValue;
            if (model != null)
            {
                foreach (FGeometry g in model.Geometries)
                {
                    for (int f = 0; f < g._faces.Length; f++)
                    {
                        Vector3[] v = g.GetVertices(f);
                        float t = FIntersect.RayTriangle(point, -Vector3.UnitZ, v[0], v[1], v[2]);
                        if (t > 0.01f && t < best)
                            best = t;
                    }
                }
            }
            return best < float.MaxValue ? point - Vector3.UnitZ * best : null;
        }

        /// <summary>The normal of the geometry's face nearest the point (world), or straight down without a geometry.</summary>
        internal static Vector3 NormalAt(FGeometry geometry, Vector3 point)
        {
            if (geometry == null || geometry._faces.Length == 0)
                return -Vector3.UnitZ;
            int face = Enumerable.Range(0, geometry._faces.Length).OrderBy(f => (geometry.GetVertices(f).Aggregate((a, b) => a + b) / 3f - point).LengthSquared).First();
            return geometry.GetNormal(geometry.GetFaceNormal(face));
        }

        /// <summary>A closed solid between two outlines of equal order (counterclockwise seen from above).</summary>
        internal static FMesh Solid(Color color, IList<Vector2> outline, float bottom, float top)
        {
            var mesh = new FMesh(color, Matrix4.Identity);
            mesh.setVertices(ShapeCorners.Prism(outline.Select(p => new Vector3(p.X, p.Y, bottom)).ToArray(), outline.Select(p => new Vector3(p.X, p.Y, top)).ToArray()).ToArray(), 0, 0, true);
            return mesh;
        }
    }

    /// <summary>One support column from a point of the model: tip, column, and a foot on the ground (or on the model below).</summary>
    public class FSupportSingle : FAttachedLineObject
    {
        public FSupportSingle(string name, StlMesh owner, Vector3 point, Vector3 normal, bool withFoot, FSupportSingleSettings settings) : base(name, owner)
        {
            this.settings = settings;
            List<Vector3> path = CalculatePreview(owner, point, normal);
            FNode tip = FNode.create(owner, FNodeType.TopPoint, path[0], settings.DiameterTop, 0f, FNodeGeometryType.Diamond, settings.DiameterTop);
            FNode start = FNode.create(owner, FNodeType.Joint, path[1], settings.DiameterMiddle, 0f, FNodeGeometryType.Sphere, settings.DiameterMiddle);
            addLineToVisualized(new FNodeLine(FNodeLineType.Joint1, tip, start, 1f, FNodeLineGeometryType.Cylinder));
            Vector3 end = path[2];
            bool onGround = end.Z <= SupportPlacement.Ground(owner) + 1e-4f;
            FNode foot = withFoot && onGround
                ? SupportPlacement.Foot(owner, end + Vector3.UnitZ * Math.Min(settings.FootHeight, path[1].Z - end.Z), settings.DiameterFootTop, settings.DiameterFootBottom)
                : FNode.create(owner, FNodeType.FootInternal, end, settings.DiameterTop, 0f, FNodeGeometryType.Diamond, settings.DiameterTop);
            addLineToVisualized(new FNodeLine(FNodeLineType.OrangeSupport, start, foot, 1f, FNodeLineGeometryType.Cylinder));
        }

        protected override float StrutDiameter => ((FSupportSingleSettings)settings).DiameterBottom;

        /// <summary>The support's path: the point, the tip's end, and where the column stands (the model below, else the ground).</summary>
        public static List<Vector3> CalculatePreview(StlMesh model, Vector3 point, Vector3 normal)
        {
            Vector3 start = SupportPlacement.TipEnd(point, normal);
            Vector3 end = SupportPlacement.ModelBelow(model, start) ?? new Vector3(start.X, start.Y, SupportPlacement.Ground(model));
            return new List<Vector3> { point, start, end };
        }
    }

    /// <summary>A tree: a tip at each point, branches to one junction, and one trunk down to a foot.</summary>
    public class FSupportTree : FAttachedLineObject
    {
        public FSupportTree(string name, StlMesh owner, List<Vector3> points, List<FGeometry> connected) : base(name, owner)
        {
            FSupportSingleSettings sizes = Config.Instance?.SupportSingleSetting ?? new FSupportSingleSettings();
            settings = sizes;
            var tips = points.Select((p, i) => SupportPlacement.TipEnd(p, SupportPlacement.NormalAt(i < connected.Count ? connected[i] : null, p))).ToList();
            var tree = Layout(tips, points, owner);
            FNode foot = SupportPlacement.Foot(owner, tree.Item1 + Vector3.UnitZ * Math.Min(sizes.FootHeight, tree.Item2.Z - tree.Item1.Z), sizes.DiameterFootTop, sizes.DiameterFootBottom);
            FNode junction = FNode.create(owner, FNodeType.Joint, tree.Item2, sizes.DiameterBottom, 0f, FNodeGeometryType.Sphere, sizes.DiameterBottom);
            addLineToVisualized(new FNodeLine(FNodeLineType.OrangeSupport, junction, foot, 1f, FNodeLineGeometryType.Cylinder));
            for (int i = 0; i < points.Count; i++)
            {
                FNode tip = FNode.create(owner, FNodeType.TopPoint, tree.Item4[i], sizes.DiameterTop, 0f, FNodeGeometryType.Diamond, sizes.DiameterTop);
                FNode bend = FNode.create(owner, FNodeType.Joint, tree.Item3[i], sizes.DiameterMiddle, 0f, FNodeGeometryType.Sphere, sizes.DiameterMiddle);
                addLineToVisualized(new FNodeLine(FNodeLineType.Joint1, tip, bend, 1f, FNodeLineGeometryType.Cylinder));
                addLineToVisualized(new FNodeLine(FNodeLineType.Joint2, bend, junction, 1f, FNodeLineGeometryType.Cylinder));
            }
        }

        protected override float StrutDiameter => ((FSupportSingleSettings)settings).DiameterMiddle;

        /// <summary>The tree for the points: its foot, its junction, the tips' ends and the points (tips straight down).</summary>
        public static Tuple<Vector3, Vector3, List<Vector3>, List<Vector3>> CalculatePreview(List<Vector3> points, StlMesh model)
        {
            return Layout(points.Select(p => SupportPlacement.TipEnd(p, -Vector3.UnitZ)).ToList(), points, model);
        }

        /// <summary>The junction stands under the tips' middle, low enough that every branch falls at least 45 degrees; the trunk goes down from it.</summary>
        static Tuple<Vector3, Vector3, List<Vector3>, List<Vector3>> Layout(List<Vector3> tips, List<Vector3> points, StlMesh model)
        {
            Vector2 middle = tips.Aggregate(Vector2.Zero, (s, t) => s + t.Xy) / tips.Count;
            float ground = SupportPlacement.Ground(model);
            float spread = tips.Max(t => (t.Xy - middle).Length);
            float z = Math.Max(ground, tips.Min(t => t.Z) - spread);
            var junction = new Vector3(middle.X, middle.Y, z);
            Vector3 foot = SupportPlacement.ModelBelow(model, junction) ?? new Vector3(middle.X, middle.Y, ground);
            return Tuple.Create(foot, junction, tips, points);
        }
    }

    /// <summary>
    /// What the two supports inside the model share: one end point, a junction on its axis and a
    /// strut from the junction to each of the other points. The single support hangs from its end
    /// (a top, the others feet); the tree stands on its end (a root foot, the others tops). A tip's
    /// strut runs from the tip to the junction, a foot's from the junction to the foot.
    /// </summary>
    public abstract class FSupportInternalBase : FAttachedLineObject
    {
        /// <param name="endIsTop">Whether the end is the top (the others feet) or the root (the others tops).</param>
        protected FSupportInternalBase(string name, StlMesh owner, List<Vector3> points, Func<List<Vector3>, Tuple<Vector3, Vector3, List<Vector3>>> layout, bool endIsTop, FSupportInternalSettings settings) : base(name, owner)
        {
            this.settings = settings;
            var shape = layout(points);
            FNode end = Point(owner, shape.Item1, endIsTop, settings);
            FNode junction = FNode.create(owner, FNodeType.Joint, shape.Item2, settings.DiameterMiddle, 0f, FNodeGeometryType.Sphere, settings.DiameterMiddle);
            Join(end, endIsTop, junction);
            foreach (Vector3 place in shape.Item3)
            {
                Join(Point(owner, place, !endIsTop, settings), !endIsTop, junction);
            }
        }

        protected override float StrutDiameter => ((FSupportInternalSettings)settings).DiameterMiddle;

        static FNode Point(StlMesh owner, Vector3 place, bool top, FSupportInternalSettings settings)
        {
            return top
                ? FNode.create(owner, FNodeType.TopPoint, place, settings.DiameterTop, 0f, FNodeGeometryType.Diamond, settings.DiameterTop)
                : FNode.create(owner, FNodeType.FootInternal, place, settings.DiameterBottom, 0f, FNodeGeometryType.Diamond, settings.DiameterBottom);
        }

        void Join(FNode point, bool top, FNode junction)
        {
            addLineToVisualized(top
                ? new FNodeLine(FNodeLineType.OrangeSupport, point, junction, 1f, FNodeLineGeometryType.Cylinder)
                : new FNodeLine(FNodeLineType.INTERNAL, junction, point, 1f, FNodeLineGeometryType.Cylinder));
        }
    }

    /// <summary>A support inside the model: from a point on a ceiling down to several feet on the floor below.</summary>
    public class FSupportSingleInternal : FSupportInternalBase
    {
        public FSupportSingleInternal(string name, StlMesh owner, Vector3 top, List<Vector3> feet, FSupportInternalSettings settings)
            : base(name, owner, new[] { top }.Concat(feet).ToList(), CalculatePreview, true, settings)
        {
        }

        /// <summary>The highest point is the top, the others are feet; the legs meet under the top, low enough that each falls at least 45 degrees.</summary>
        public static Tuple<Vector3, Vector3, List<Vector3>> CalculatePreview(List<Vector3> points)
        {
            Vector3 top = points.OrderByDescending(p => p.Z).First();
            List<Vector3> feet = points.Where(p => p != top).ToList();
            if (feet.Count == 0)
                return Tuple.Create(top, top, feet);
            float reach = feet.Max(f => (f.Xy - top.Xy).Length);
            float z = Math.Min(top.Z, feet.Max(f => f.Z) + reach);
            return Tuple.Create(top, new Vector3(top.X, top.Y, z), feet);
        }
    }

    /// <summary>A tree inside the model: from one root on a floor up to several points on the ceiling above.</summary>
    public class FSupportInternalTree : FSupportInternalBase
    {
        public FSupportInternalTree(string name, StlMesh owner, Vector3 root, List<Vector3> tops, FSupportInternalSettings settings)
            : base(name, owner, new[] { root }.Concat(tops).ToList(), CalculatePreview, false, settings)
        {
        }

        /// <summary>The lowest point is the root, the others are tops; the branches meet over the root, high enough that each rises at least 45 degrees.</summary>
        public static Tuple<Vector3, Vector3, List<Vector3>> CalculatePreview(List<Vector3> points)
        {
            Vector3 root = points.OrderBy(p => p.Z).First();
            List<Vector3> tops = points.Where(p => p != root).ToList();
            if (tops.Count == 0)
                return Tuple.Create(root, root, tops);
            float reach = tops.Max(t => (t.Xy - root.Xy).Length);
            float z = Math.Max(root.Z, tops.Min(t => t.Z) - reach);
            return Tuple.Create(root, new Vector3(root.X, root.Y, z), tops);
        }
    }

    /// <summary>Columns under the points with feet, cross-braced to their nearest neighbours.</summary>
    public class FSupportLattice : FAttachedLineObject
    {
        public FSupportLattice(string name, List<Vector3> points, StlMesh owner, FSupportLatticeSettings settings) : base(name, owner)
        {
            this.settings = settings;
            float ground = SupportPlacement.Ground(owner);
            var starts = new List<FNode>();
            foreach (Vector3 point in points)
            {
                Vector3 below = SupportPlacement.TipEnd(point, -Vector3.UnitZ);
                FNode tip = FNode.create(owner, FNodeType.TopPoint, point, settings.DiameterTop, 0f, FNodeGeometryType.Diamond, settings.DiameterTop);
                FNode start = FNode.create(owner, FNodeType.Joint, below, settings.Diameter, 0f, FNodeGeometryType.Sphere, settings.Diameter);
                FNode foot = SupportPlacement.Foot(owner, new Vector3(point.X, point.Y, ground + Math.Min(settings.FootHeight, below.Z - ground)), settings.DiameterFootTop, settings.DiameterFootBottom);
                addLineToVisualized(new FNodeLine(FNodeLineType.Joint1, tip, start, 1f, FNodeLineGeometryType.Cylinder));
                addLineToVisualized(new FNodeLine(FNodeLineType.OrangeSupport, start, foot, 1f, FNodeLineGeometryType.Cylinder));
                starts.Add(start);
            }
            var braced = new HashSet<Tuple<int, int>>();
            for (int i = 0; i < starts.Count; i++)
            {
                int j = Enumerable.Range(0, starts.Count).Where(k => k != i).OrderBy(k => (starts[k].cur_pos.Xy - starts[i].cur_pos.Xy).Length).DefaultIfEmpty(-1).First();
                if (j < 0 || !braced.Add(Tuple.Create(Math.Min(i, j), Math.Max(i, j))))
                    continue;
                float gap = (starts[j].cur_pos.Xy - starts[i].cur_pos.Xy).Length;
                float top = Math.Min(starts[i].cur_pos.Z, starts[j].cur_pos.Z), bottom = ground + settings.FootHeight;
                for (float z = top; gap > 0 && z - gap >= bottom; z -= gap)
                {
                    Brace(starts[i], starts[j], z, z - gap, settings.Diameter);
                    Brace(starts[j], starts[i], z, z - gap, settings.Diameter);
                }
            }
        }

        protected override float StrutDiameter => ((FSupportLatticeSettings)settings).Diameter;

        void Brace(FNode from, FNode to, float high, float low, float diameter)
        {
            FNode a = FNode.create(attached_object, FNodeType.Joint, new Vector3(from.cur_pos.X, from.cur_pos.Y, high), 0f, 0f, FNodeGeometryType.Straight, 0f);
            FNode b = FNode.create(attached_object, FNodeType.Joint, new Vector3(to.cur_pos.X, to.cur_pos.Y, low), 0f, 0f, FNodeGeometryType.Straight, 0f);
            addLineToVisualized(new FNodeLine(FNodeLineType.AUX, a, b, 0.5f, FNodeLineGeometryType.Cylinder));
        }
    }

    /// <summary>A plate under the model's supports, as high as the settings say, around the footprint of their feet.</summary>
    public class FSupportBaseplate : FAttachedObject
    {
        public FSupportBaseplate(string name, StlMesh owner, FSupportBasePlateSetting settings) : base(name, owner)
        {
            float ground = SupportPlacement.Ground(owner);
            var feet = owner.attached_objects.Where(a => a.Type == FAType.Support && a != this)
                .SelectMany(a => a.Geometries.SelectMany(g => g.GetVertices())).Where(v => v.Z <= ground + Math.Max(settings.Height, 0.01f)).Select(v => v.Xy).ToList();
            if (feet.Count < 3)
                feet = owner.Geometries.SelectMany(g => g.GetVertices()).Select(v => v.Xy).ToList();
            try
            {
                _geometry.Add(SupportPlacement.Solid(Config.User.SupportBodyColor, Geometry.CreateCloseCounterClockwisePath(feet), ground, ground + settings.Height));
            }
            catch (ArgumentException)
            {
                // Fewer than three distinct feet: no plate.
            }
        }
    }

    /// <summary>A thin adhesive slab under the model's footprint, some layers (of 0.01) thick.</summary>
    public class FSupportInkjet : FAttachedObject
    {
        public const float LayerThickness = 0.01f;

        public FSupportInkjet(string name, StlMesh owner, int layers) : base(name, owner)
        {
            Layers = layers;
            float ground = SupportPlacement.Ground(owner);
            List<Vector2> footprint = Geometry.CreateCloseCounterClockwisePath(owner.Geometries.SelectMany(g => g.GetVertices()).Select(v => v.Xy).ToList());
            _geometry.Add(SupportPlacement.Solid(Config.User.SupportBodyColor, footprint, ground - layers * LayerThickness, ground));
        }

        public int Layers { get; }
    }

    /// <summary>A solid block filling the outline from the ground up to the height.</summary>
    public class FSupportVolumeSupport : FAttachedObject
    {
        public FSupportVolumeSupport(string name, StlMesh owner, List<Vector2> outline, float height) : base(name, owner)
        {
            Outline = outline;
            _geometry.Add(SupportPlacement.Solid(Config.User.SupportBodyColor, outline, SupportPlacement.Ground(owner), height));
        }

        public List<Vector2> Outline { get; }
    }

    /// <summary>A hole drilled through the model's wall: a tube from the outside to the inside, tapering between the two diameters.</summary>
    public class FDrainageHole : FAttachedObject
    {
        public FDrainageHole(string name, StlMesh owner, Color color, Vector3 outside, float diameterOutside, Vector3 inside, float diameterInside, bool transparent, bool wireframe, float extend)
            : base(name, owner)
        {
            Type = FAType.Hole;
            Vector3 axis = (inside - outside).Normalized();
            Outside = outside - axis * extend;
            Inside = inside + axis * extend;
            _geometry.Add(new FCylinder(color, Outside, diameterOutside, Inside, diameterInside, transparent, wireframe, 32));
        }

        /// <summary>The hole through the wall at the entry point: one normal length outside it to one normal length beyond the exit.</summary>
        public FDrainageHole(StlMesh owner, Vector3 entry, Vector3 normal, Vector3 exit)
            : this("FDrainageHole", owner, Config.User.SupportJointColor, entry + normal, Sizes.DiameterOutside, exit - normal, Sizes.DiameterInside, false, false, 0f) { }

        static FDrainageHoleSettings Sizes => Config.Instance?.DrainageHoleSettings ?? new FDrainageHoleSettings();

        public Vector3 Outside { get; }
        public Vector3 Inside { get; }

        /// <summary>The hole as the view shows it under the cursor, on no model.</summary>
        public static FDrainageHole CreatePreview(Color color, Vector3 outside, float diameterOutside, Vector3 inside, float diameterInside, bool transparent, bool wireframe, float extend)
        {
            return new FDrainageHole("preview", null, color, outside, diameterOutside, inside, diameterInside, transparent, wireframe, extend);
        }

        /// <summary>Draws the hole see-through with the opacity (0 to 1).</summary>
        public void SetTransparency(float opacity)
        {
            foreach (FGeometry g in _geometry)
            {
                g.Color = Color.FromArgb((int)(MathHelper.Clamp(opacity, 0f, 1f) * 255), g.Color);
                g.Transparent = opacity < 1f;
            }
        }
    }
}
