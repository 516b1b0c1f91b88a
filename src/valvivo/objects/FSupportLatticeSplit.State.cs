using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
    /// <summary>The lattice's state and the helpers its build, split and brace steps share.</summary>
    public partial class FSupportLatticeSplit : FAttachedLineObject
    {
        public float global_z_max, global_z_min;
        /// <summary>The columns whose joints become the lattice's vertical struts.</summary>
        List<FSPoint> columns = new List<FSPoint>();
        /// <summary>The nodes the build made, visualized or not, found again by position.</summary>
        List<FNode> node_pool = new List<FNode>();

        public FSupportLatticeSplit(string name, StlMesh owner, FSupportLatticeSplitSettings settings) : base(name, owner)
        {
            this.settings = settings;
        }

        FSupportLatticeSplitSettings Sizes => (FSupportLatticeSplitSettings)settings;

        protected override float StrutDiameter => Sizes.Diameter;

        /// <summary>New struts wait for the split step to check them against the model.</summary>
        protected override Color NewStrutColor => UncheckedColor;

        /// <summary>
        /// Starts every point's shores and joints anew. Each column (column start to foot top) is
        /// cut into parts pieces; the pieces the model leaves free, joined, are where shores may
        /// reach it. A column standing on the ground gets a joint at its foot's top.
        /// </summary>
        void calculateAllShores(List<FSPoint> points, int parts, LatticeObstacleTester tester)
        {
            foreach (FSPoint p in points)
            {
                p.shores.Clear();
                p.joints.Clear();
                p.is_split = false;
                p.rib_contacts = new List<FVector3Pair>();
                Vector3 top = p.p1w, bottom = p.o_shore_pos(Sizes);
                if (top.Z <= bottom.Z)
                    continue;
                Vector3? start = null;
                for (int i = 0; i < parts; i++)
                {
                    Vector3 a = Vector3.Lerp(top, bottom, (float)i / parts), b = Vector3.Lerp(top, bottom, (i + 1f) / parts);
                    bool free = !tester.intersects(a, b, (b - a).Length);
                    if (free && start == null)
                        start = a;
                    if ((!free || i == parts - 1) && start != null)
                    {
                        p.rib_contacts.Add(new FVector3Pair(start.Value, free ? b : a));
                        start = null;
                    }
                }
                if (!p.is_internal)
                    p.joints.Add(bottom);
            }
        }

        /// <summary>Clears what an earlier build showed.</summary>
        void initializeLattice()
        {
            lines_visualized.Clear();
            nodes_visualized.Clear();
            node_pool = new List<FNode>();
            columns = new List<FSPoint>();
        }

        /// <summary>Keeps the points whose joints are joined top down into vertical struts once their nodes exist.</summary>
        void storeVerticalConnections(List<FSPoint> points) => columns = points.ToList();

        /// <summary>The node at the position among the nodes (kept as the lattice's node pool), or null.</summary>
        FNode convertToFNodeFromVec(List<FNode> nodes, Vector3 position)
        {
            node_pool = nodes;
            return NodeNear(nodes, position);
        }

        /// <summary>The first of the nodes closer to the position than 1e-4, or null.</summary>
        static FNode NodeNear(IEnumerable<FNode> nodes, Vector3 position) => nodes.FirstOrDefault(n => (n.cur_pos - position).LengthSquared < 1e-8f);

        /// <summary>
        /// The column's strut diameter at height z: the lattice diameter, widened toward the column's
        /// foot by the scale factor over the column's height. A flat column (no height) keeps the
        /// plain diameter.
        /// </summary>
        float convertToRealZAxisAndClipFlatish(FSPoint p, float z)
        {
            float height = p.z_max - p.z_min;
            float depth = height > 1e-4f ? MathHelper.Clamp((p.z_max - z) / height, 0f, 1f) : 0f;
            return Sizes.Diameter * (1f + Sizes.DiameterScaleFactor * depth);
        }

        /// <summary>Whether the point's height lies between the heights of a and b.</summary>
        static bool isInInterval(Vector3 point, Vector3 a, Vector3 b)
        {
            return point.Z >= Math.Min(a.Z, b.Z) && point.Z <= Math.Max(a.Z, b.Z);
        }

        /// <summary>The angle (radians) the column's width at height z spans over the column's whole length.</summary>
        float o_ribAngle(FSPoint p, float z)
        {
            float length = Math.Max(p.p1w.Z - p.pfoot.Z, 1e-3f);
            return (float)Math.Atan(convertToRealZAxisAndClipFlatish(p, z) / length);
        }

        /// <summary>
        /// Braces each column to its nearest neighbour within the main pole distance, every spacing
        /// down their shared height, where the tester finds the brace clear of the model (crossed adds
        /// the second diagonal of each bay); the braces' ends become joints of their columns. With
        /// columns, then joins every column's joints top down into vertical struts.
        /// </summary>
        public void ApplyCrossBracing(LatticeObstacleTester tester, bool withColumns, float spacing, bool crossed)
        {
            FNodeLineGeometryType style = getLineStyle(Sizes.Type);
            var braced = new HashSet<Tuple<FSPoint, FSPoint>>();
            foreach (FSPoint p in spacing > 0f ? columns : new List<FSPoint>())
            {
                FSPoint next = columns.Where(o => o != p && (o.p1w.Xy - p.p1w.Xy).Length <= Sizes.MainPoleDistance)
                    .OrderBy(o => (o.p1w.Xy - p.p1w.Xy).Length).FirstOrDefault();
                if (next == null || !braced.Add(columns.IndexOf(p) < columns.IndexOf(next) ? Tuple.Create(p, next) : Tuple.Create(next, p)))
                    continue;
                float top = Math.Min(p.p1w.Z, next.p1w.Z), bottom = Math.Max(p.o_shore_pos(Sizes).Z, next.o_shore_pos(Sizes).Z);
                for (float z = top; z - spacing >= bottom; z -= spacing)
                {
                    Brace(tester, p, next, z, z - spacing, style);
                    if (crossed)
                        Brace(tester, next, p, z, z - spacing, style);
                }
            }
            if (!withColumns)
                return;
            foreach (FSPoint p in columns)
            {
                p.storeVerticalConnections();
                foreach (FVector3Pair piece in p.vertical_connections)
                {
                    FNode upper = NodeAt(piece.Vec1, p), lower = NodeAt(piece.Vec2, p);
                    if (upper != lower && !upper.getLines().Any(l => l.other(upper) == lower))
                        addLineToVisualized(new FNodeLine(FNodeLineType.OrangeSupport, upper, lower, 1f, style));
                }
            }
        }

        void Brace(LatticeObstacleTester tester, FSPoint from, FSPoint to, float high, float low, FNodeLineGeometryType style)
        {
            Vector3 a = new Vector3(from.p1w.X, from.p1w.Y, high), b = new Vector3(to.p1w.X, to.p1w.Y, low);
            if (tester.intersects(a, b, (b - a).Length))
                return;
            from.joints.Add(a);
            to.joints.Add(b);
            addLineToVisualized(new FNodeLine(FNodeLineType.AUX, NodeAt(a, from), NodeAt(b, to), 1f, style));
        }

        /// <summary>The shown or pooled node at the position, else a new joint there.</summary>
        FNode NodeAt(Vector3 position, FSPoint column)
        {
            FNode node = NodeNear(nodes_visualized.Concat(node_pool), position);
            if (node == null)
            {
                node = FNode.create(attached_object, FNodeType.Joint, position, 0.025f * convertToRealZAxisAndClipFlatish(column, position.Z), 0.025f, FNodeGeometryType.Diamond, 0.025f);
                node_pool.Add(node);
            }
            return node;
        }
    }
}
