using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;

namespace valvivo.objects
{
    /// <summary>
    /// The strut graph of a line object: the nodes and struts it shows, each with its own geometry
    /// (cylinders and prisms for the struts, spheres for the joints, cones for the feet).
    /// </summary>
    public partial class FAttachedLineObject
    {
        /// <summary>The colour of a strut that is still to be checked against the model.</summary>
        public static readonly Color UncheckedColor = Color.Red;
        /// <summary>The colour of the lattice's braces.</summary>
        public static readonly Color AUXLINEG_COLOR = Color.LightSteelBlue;

        /// <summary>The support's sizes (its settings class).</summary>
        public object settings;

        FShownList<FNode> nodes;
        FShownList<FNodeLine> lines;

        public object o_settings() => settings;

        public Collection<FNode> nodes_visualized => nodes ?? (nodes = new FShownList<FNode>(n => Rebuild(n), RemoveGeometry));
        public Collection<FNodeLine> lines_visualized => lines ?? (lines = new FShownList<FNodeLine>(l => Rebuild(l), RemoveGeometry));

        /// <summary>The strut cross-section for a support geometry type, matched by name (the two enums number them differently).</summary>
        public static FNodeLineGeometryType getLineStyle(FSupportGeometryType type)
        {
            FNodeLineGeometryType style;
            return Enum.TryParse(type.ToString(), out style) ? style : FNodeLineGeometryType.Cylinder;
        }

        /// <summary>The diameter of a strut of thickness 1.</summary>
        protected virtual float StrutDiameter => 1f;

        /// <summary>The colour a new strut starts with.</summary>
        protected virtual Color NewStrutColor => Config.User.SupportBodyColor;

        /// <summary>Shows the strut and its nodes.</summary>
        public void addLineToVisualized(FNodeLine line)
        {
            if (line.owner == null)
                line.setState(NewStrutColor, false);
            line.owner = this;
            if (!lines_visualized.Contains(line))
                lines_visualized.Add(line);
            foreach (FNode node in new[] { line.n1, line.n2 })
            {
                if (!nodes_visualized.Contains(node))
                    nodes_visualized.Add(node);
                else
                    Rebuild(node);
            }
        }

        /// <summary>The nodes one strut away from the node.</summary>
        public List<FNode> getAttachedNodes(FNode node) => node.getLines().Select(l => l.other(node)).Distinct().ToList();

        /// <summary>Braces at the node keep a copy of it in place, so moving the node moves only its column (upper end of a strut).</summary>
        public void splitUpperNodes(FNode node) => SplitOffBraces(node);

        /// <summary>As splitUpperNodes, for the lower end of a strut.</summary>
        public void splitLowerNodes(FNode node) => SplitOffBraces(node);

        void SplitOffBraces(FNode node)
        {
            List<FNodeLine> braces = node.getLines().Where(l => (l.other(node).cur_pos.Xy - node.cur_pos.Xy).Length > Math.Abs(l.other(node).cur_pos.Z - node.cur_pos.Z)).ToList();
            if (braces.Count == 0 || braces.Count == node.getLines().Count)
                return;
            FNode copy = FNode.create(node.model, node.node_type, node.cur_pos, node.diameter, node.diameter_bottom, node.node_geometry_type, node.joint_size);
            foreach (FNodeLine brace in braces)
            {
                node.getLines().Remove(brace);
                if (brace.n1 == node) brace.n1 = copy; else brace.n2 = copy;
                copy.getLines().Add(brace);
            }
            nodes_visualized.Add(copy);
        }

        /// <summary>Builds the node's geometry and its struts' anew.</summary>
        internal void Rebuild(FNode node)
        {
            node.owner = this;
            RemoveGeometry(node);
            FGeometry shape = NodeGeometry(node);
            if (shape != null)
            {
                shape.Name = "node";
                Tag(shape, node);
                _geometry.Add(shape);
            }
            foreach (FNodeLine line in node.getLines().Where(l => l.owner == this))
                Rebuild(line);
        }

        internal void Rebuild(FNodeLine line)
        {
            RemoveGeometry(line);
            float d1 = EndDiameter(line.n1, line), d2 = EndDiameter(line.n2, line);
            int sides = line.geometry_type >= FNodeLineGeometryType.Flange3 ? 3 + (line.geometry_type - FNodeLineGeometryType.Flange3) : 12;
            line.geometry = new FCylinder(line.state, line.n1.cur_pos, d1, line.n2.cur_pos, d2, line.transparent, false, sides);
            Tag(line.geometry, line);
            _geometry.Add(line.geometry);
        }

        /// <summary>A node with a size of its own (a tip, a foot, a top joint) sets the strut's end; a mere joint leaves it at the support's strut diameter.</summary>
        float EndDiameter(FNode node, FNodeLine line)
        {
            float strut = StrutDiameter * line.thickness;
            return node.diameter > 0.1f * strut ? node.diameter : strut;
        }

        FGeometry NodeGeometry(FNode node)
        {
            float size = node.getLines().Select(l => EndDiameter(node, l)).DefaultIfEmpty(node.diameter).Max();
            Color color = Config.User.SupportJointColor;
            switch (node.node_geometry_type)
            {
                case FNodeGeometryType.Triangular:
                    float ground = attached_object != null ? attached_object.min_z : 0f;
                    var below = new Vector3(node.cur_pos.X, node.cur_pos.Y, Math.Min(ground, node.cur_pos.Z));
                    return below == node.cur_pos ? null : new FCylinder(Config.User.SupportBodyColor, node.cur_pos, node.diameter, below, node.diameter_bottom, false, false, 16);
                case FNodeGeometryType.Straight:
                    return null;
                default:
                    return size > 0 ? new FSphere(color, node.cur_pos, size / 2f) : null;
            }
        }

        readonly Dictionary<object, FGeometry> shapes = new Dictionary<object, FGeometry>();

        void Tag(FGeometry shape, object owner) => shapes[owner] = shape;

        void RemoveGeometry(object owner)
        {
            FGeometry shape;
            if (shapes.TryGetValue(owner, out shape))
            {
                _geometry.Remove(shape);
                shapes.Remove(owner);
            }
        }

        /// <summary>A list whose items get their geometry when added and lose it when removed.</summary>
        sealed class FShownList<T> : Collection<T>
        {
            readonly Action<T> added, removed;

            internal FShownList(Action<T> added, Action<T> removed)
            {
                this.added = added;
                this.removed = removed;
            }

            protected override void InsertItem(int index, T item)
            {
                base.InsertItem(index, item);
                added(item);
            }

            protected override void RemoveItem(int index)
            {
                removed(this[index]);
                base.RemoveItem(index);
            }

            protected override void ClearItems()
            {
                foreach (T item in this)
                    removed(item);
                base.ClearItems();
            }
        }
    }
}
