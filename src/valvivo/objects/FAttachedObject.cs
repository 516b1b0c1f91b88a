using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;

namespace valvivo.objects
{
    /// <summary>An object a model carries: a support, a hole or an infill.</summary>
    public partial class FAttachedObject : FObject
    {
        public enum FAType
        {
            Support,
            Hole,
            Infill
        }

        /// <summary>The model that carries this object.</summary>
        public StlMesh attached_object;

        public FAttachedObject(string name, StlMesh owner)
        {
            Name = name;
            attached_object = owner;
        }

        public FAType Type { get; set; }

        /// <summary>Selects the object when the pick id is one of its geometries.</summary>
        public void Select(uint pickId)
        {
            if (ContainsPickId(pickId))
            {
                Selected = true;
            }
        }

        /// <summary>The first line object when the two are joined, else null.</summary>
        public static FAttachedLineObject FAssociatedLineObject(FAttachedLineObject first, FAttachedLineObject second)
        {
            return first.associated_lines.Contains(second) ? first : null;
        }
    }

    /// <summary>An attached object made of lines (struts) that can be joined to other line objects.</summary>
    public partial class FAttachedLineObject : FAttachedObject
    {
        /// <summary>The line objects joined to this one.</summary>
        public readonly List<FAttachedLineObject> associated_lines = new List<FAttachedLineObject>();

        public FAttachedLineObject(string name, StlMesh owner) : base(name, owner) { }

        /// <summary>
        /// Adds a strut from one point to the other, as thick as the thinner of the two geometries
        /// it joins. False when the points coincide or a geometry is missing.
        /// </summary>
        public bool FGeometryBetweenLines(Vector3 from, Vector3 to, FGeometry first, FGeometry second)
        {
            if (first == null || second == null || (to - from).Length == 0f)
            {
                return false;
            }
            float diameter = new[] { first, second }.Select(g => g.GetBounds(false, false)).Min(b => Math.Min(b.Item2.X - b.Item1.X, b.Item2.Y - b.Item1.Y));
            _geometry.Add(new FCylinder(first.Color, from, diameter, to, diameter, false, false, 8));
            return true;
        }
    }

    /// <summary>A point picked on a surface, with the geometry it lies on.</summary>
    public sealed class FDot
    {
        public Vector3 pw;
        public Vector3 normal;
        public bool marked;
        public Color color;
        public float size;
        public FObject owner;
        public FGeometry connected_geometry;

        public FDot(Vector3 position, Vector3 normal, bool marked, Color? color, float size, FObject owner, FGeometry connected)
        {
            pw = position;
            this.normal = normal;
            this.marked = marked;
            this.color = color ?? Color.Red;
            this.size = size;
            this.owner = owner;
            connected_geometry = connected;
        }

        public Vector3 Position => pw;

        public void Draw()
        {
            GL.PointSize(Math.Max(1f, size));
            GL.Color4(color);
            GL.Begin(PrimitiveType.Points);
            GL.Vertex3(pw);
            GL.End();
        }
    }

    /// <summary>Names for new attached objects.</summary>
    public static class FParaller
    {
        /// <summary>The prefix with the first number from start on that no attached object of the model bears.</summary>
        public static string FGetFirstFreeNamber(int start, string prefix, StlMesh owner)
        {
            var taken = new HashSet<string>(owner.attached_objects.Select(a => a.Name));
            int number = start;
            while (taken.Contains(prefix + number))
            {
                number++;
            }
            return prefix + number;
        }
    }
}
