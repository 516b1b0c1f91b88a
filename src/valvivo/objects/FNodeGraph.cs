using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;

namespace valvivo.objects
{
    /// <summary>
    /// A node of a support's strut graph: a tip, a joint or a foot, with its place and sizes. A
    /// node that an FAttachedLineObject shows has its own geometry there, kept up as it moves.
    /// </summary>
    [Serializable]
    public class FNode
    {
        public FNodeType node_type;
        public FNodeGeometryType node_geometry_type;
        public Vector3 cur_pos;
        /// <summary>The struts' diameter at the node (a foot: at its top).</summary>
        public float diameter;
        /// <summary>A foot's diameter where it stands.</summary>
        public float diameter_bottom;
        /// <summary>The size the node's own shape is drawn at.</summary>
        public float joint_size;
        /// <summary>The height the node stands for in the model's own units.</summary>
        public float real_z;
        public StlMesh model;
        readonly List<FNodeLine> lines = new List<FNodeLine>();
        [NonSerialized]
        internal FAttachedLineObject owner;

        public static FNode create(StlMesh model, FNodeType type, Vector3 position, float diameter, float diameterBottom, FNodeGeometryType geometry, float jointSize)
        {
            return new FNode
            {
                model = model,
                node_type = type,
                cur_pos = position,
                diameter = diameter,
                diameter_bottom = diameterBottom,
                node_geometry_type = geometry,
                joint_size = jointSize
            };
        }

        public Vector3 getVertex() => cur_pos;

        /// <summary>Moves the node by the offset; the struts at it follow.</summary>
        public void setVertex(Vector3 offset, Guid unused)
        {
            cur_pos += offset;
            owner?.Rebuild(this);
        }

        public List<FNodeLine> getLines() => lines;

        public void setRealDataPListZValue(float z) => real_z = z;
    }

    /// <summary>A strut between two nodes, of a kind (column, brace, internal) and a cross-section.</summary>
    [Serializable]
    public class FNodeLine
    {
        public FNodeLineType line_type;
        public FNode n1, n2;
        /// <summary>The strut's diameter as a share of its support's strut diameter.</summary>
        public float thickness;
        public FNodeLineGeometryType geometry_type;
        /// <summary>The strut's colour: the support's own, or the colour of a strut still to be checked.</summary>
        public Color state;
        public bool transparent;
        public bool marked;
        [NonSerialized]
        internal FAttachedLineObject owner;
        [NonSerialized]
        internal FGeometry geometry;

        public FNodeLine(FNodeLineType type, FNode n1, FNode n2, float thickness, FNodeLineGeometryType style)
        {
            line_type = type;
            this.n1 = n1;
            this.n2 = n2;
            this.thickness = thickness;
            geometry_type = style;
            n1.getLines().Add(this);
            n2.getLines().Add(this);
        }

        public FNode other(FNode node) => node == n1 ? n2 : n1;

        public FNode getTopNode() => n1.cur_pos.Z >= n2.cur_pos.Z ? n1 : n2;

        public FNode getBottomNode() => other(getTopNode());

        public float getTopHeight() => getTopNode().cur_pos.Z;

        public void setState(Color color, bool transparent)
        {
            state = color;
            this.transparent = transparent;
            if (geometry != null)
            {
                geometry.Color = color;
                geometry.Transparent = transparent;
            }
        }

        /// <summary>Cuts the strut in two at a new joint halfway: this strut ends there, a new one runs on to the old end.</summary>
        public void split()
        {
            FNode end = n2;
            FNode middle = FNode.create(end.model, FNodeType.Joint, (n1.cur_pos + end.cur_pos) / 2f, Math.Max(n1.diameter, end.diameter), 0f, n1.node_geometry_type, Math.Max(n1.joint_size, end.joint_size));
            end.getLines().Remove(this);
            n2 = middle;
            middle.getLines().Add(this);
            var rest = new FNodeLine(line_type, middle, end, thickness, geometry_type);
            rest.setState(state, transparent);
            if (owner != null)
            {
                FAttachedLineObject support = owner;
                support.Rebuild(this);
                support.addLineToVisualized(rest);
            }
        }

        /// <summary>Whether the strut passes through the geometry's faces, tested only where it lies in the bounds (min, max).</summary>
        public bool intersects(Tuple<Vector3, Vector3> bounds, FGeometry geometry)
        {
            Vector3 a = n1.cur_pos, b = n2.cur_pos;
            Vector3 lo = Vector3.ComponentMin(a, b), hi = Vector3.ComponentMax(a, b);
            if (hi.X < bounds.Item1.X || hi.Y < bounds.Item1.Y || hi.Z < bounds.Item1.Z || lo.X > bounds.Item2.X || lo.Y > bounds.Item2.Y || lo.Z > bounds.Item2.Z)
                return false;
            return FIntersect.SegmentCrossesFaces(a, b, Enumerable.Range(0, geometry._faces.Length).Select(f => geometry.GetVertices(f)));
        }
    }
}
