using System;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace valvivo.fgeometry
{
    /// <summary>A ray from Origin along Direction; Direction is kept as given.</summary>
    [Serializable]
    public class FRay
    {
        public Vector3 Origin;
        public Vector3 Direction;

        public FRay(Vector3 origin, Vector3 direction)
        {
            Origin = origin;
            Direction = direction;
        }

        public Vector3 vo => Origin;

        public Vector3 PointAtT(float t) => Origin + t * Direction;

        /// <summary>The ray in a geometry's local space, its direction normalized.</summary>
        public FRay ToLocal(FGeometry geometry)
        {
            Vector3 origin = geometry.geometry_location_local(Origin);
            Vector3 end = geometry.geometry_location_local(Origin + Direction);
            return new FRay(origin, (end - origin).Normalized());
        }
    }

    /// <summary>A plane through Point with a unit Normal.</summary>
    [Serializable]
    public class FPlane
    {
        public Vector3 Normal;
        public Vector3 Point;

        public FPlane(Vector3 normal, Vector3 point)
        {
            Normal = normal.Normalized();
            Point = point;
        }

        /// <summary>Signed distance, positive on the side the normal points to.</summary>
        public float DistanceFrom(Vector3 p) => Vector3.Dot(Normal, p - Point);
        public float DistanceTo(Vector3 p) => DistanceFrom(p);

        /// <summary>True when both planes face the same way and lie on each other, within 1e-4.</summary>
        public bool IsInTheSameAreaAs(FPlane other)
        {
            return (Normal - other.Normal).Length < 1e-4f && Math.Abs(DistanceFrom(other.Point)) < 1e-4f;
        }
    }

    /// <summary>Axis-aligned box.</summary>
    [Serializable]
    public struct FBoundingBox
    {
        public Vector3 Min;
        public Vector3 Max;
    }

    /// <summary>Axis-aligned box of an octree node or query.</summary>
    [Serializable]
    public class FBoundingBoxOctree
    {
        public Vector3 Min;
        public Vector3 Max;

        public FBoundingBoxOctree(Vector3 min, Vector3 max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>True when the point lies in the box or on its border.</summary>
        public bool IsInside(Vector3 p)
        {
            return p.X >= Min.X && p.Y >= Min.Y && p.Z >= Min.Z && p.X <= Max.X && p.Y <= Max.Y && p.Z <= Max.Z;
        }

        public bool Intersect(Vector3 p) => IsInside(p);

        /// <summary>True when the two boxes share at least one point.</summary>
        public bool Overlaps(Vector3 min, Vector3 max)
        {
            return min.X <= Max.X && min.Y <= Max.Y && min.Z <= Max.Z && max.X >= Min.X && max.Y >= Min.Y && max.Z >= Min.Z;
        }
    }

    /// <summary>An ordered pair of points; (a, b) and (b, a) differ.</summary>
    [Serializable]
    public struct FVector3Pair : IEquatable<FVector3Pair>
    {
        public Vector3 Vec1;
        public Vector3 Vec2;

        public FVector3Pair(Vector3 vec1, Vector3 vec2)
        {
            Vec1 = vec1;
            Vec2 = vec2;
        }

        public bool Equals(FVector3Pair other) => Vec1 == other.Vec1 && Vec2 == other.Vec2;
        public override bool Equals(object obj) => obj is FVector3Pair && Equals((FVector3Pair)obj);
        public override int GetHashCode() => Vec1.GetHashCode() * 31 + Vec2.GetHashCode();
    }

    /// <summary>Three integers, used for the vertex indices of a face.</summary>
    [Serializable]
    public struct FVector3i
    {
        public int X;
        public int Y;
        public int Z;

        public FVector3i(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int this[int i]
        {
            get { return i == 0 ? X : i == 1 ? Y : Z; }
            set { if (i == 0) X = value; else if (i == 1) Y = value; else Z = value; }
        }
    }

    /// <summary>One pixel as GL reads it in BGRA order.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Byte4
    {
        public byte B;
        public byte G;
        public byte R;
        public byte A;

        /// <summary>The four bytes as one number, the same as Color.ToArgb.</summary>
        public uint ToUInt() => (uint)(B | G << 8 | R << 16 | A << 24);
    }

    /// <summary>An edge from vertex vi1 to vertex vi2.</summary>
    [Serializable]
    public class FEdgeSmall
    {
        public int vi1;
        public int vi2;

        public FEdgeSmall(int vi1, int vi2)
        {
            this.vi1 = vi1;
            this.vi2 = vi2;
        }
    }

    /// <summary>A triangle face: vertex indices, normal n and the neighbour across each side (-1 for none).</summary>
    [Serializable]
    public class FFace
    {
        public FVector3i vertices;
        public Vector3 n;
        public int[] neighbouring_faces = { -1, -1, -1 };

        public FFace() { }

        public FFace(int a, int b, int c)
        {
            vertices = new FVector3i(a, b, c);
        }

        /// <summary>Side i runs from corner i to the next corner.</summary>
        public FEdgeSmall GetEdge(int side) => new FEdgeSmall(vertices[side], vertices[(side + 1) % 3]);

        public FFace Copy()
        {
            var copy = (FFace)MemberwiseClone();
            copy.neighbouring_faces = (int[])neighbouring_faces.Clone();
            return copy;
        }
    }

    /// <summary>A free triangle with its own normal, drawn and selected on its own.</summary>
    [Serializable]
    public class FTriangle
    {
        readonly Vector3[] v = new Vector3[3];
        public Vector3 Normal;
        public bool Selected;

        public FTriangle() { }

        public FTriangle(Vector3 v1, Vector3 v2, Vector3 v3)
        {
            v[0] = v1;
            v[1] = v2;
            v[2] = v3;
        }

        public Vector3 this[int i] { get { return v[i]; } set { v[i] = value; } }
        public Vector3 Vertex1 { get { return v[0]; } set { v[0] = value; } }
        public Vector3 Vertex2 { get { return v[1]; } set { v[1] = value; } }
        public Vector3 Vertex3 { get { return v[2]; } set { v[2] = value; } }
        public Vector3 v1 => v[0];
        public Vector3 v2 => v[1];
        public Vector3 v3 => v[2];

        /// <summary>Sets Normal from the winding of the corners.</summary>
        public void Recalculate() => Normal = Vector3.Cross(v[1] - v[0], v[2] - v[0]).Normalized();
        public void SetFacetNrml() => Recalculate();

        /// <summary>Reverses the winding and the normal.</summary>
        public void FlipFace()
        {
            Vector3 t = v[1];
            v[1] = v[2];
            v[2] = t;
            Normal = -Normal;
        }

        public void Select() => Selected = true;
        public void Unselect() => Selected = false;

        /// <summary>Draws the triangle just in front of the face it lies on: in the pick pass in its pick id's colour, else selected ones in the selection colour.</summary>
        public void Draw()
        {
            if (App.BoundsCalculator.PickPass || Selected)
            {
                GL.Color4(App.BoundsCalculator.TriangleColor(this));
                GL.Enable(EnableCap.PolygonOffsetFill);
                GL.PolygonOffset(-1f, -1f);
            }
            GL.Begin(PrimitiveType.Triangles);
            GL.Normal3(Normal);
            GL.Vertex3(v[0]);
            GL.Vertex3(v[1]);
            GL.Vertex3(v[2]);
            GL.End();
            GL.Disable(EnableCap.PolygonOffsetFill);
        }
    }

    /// <summary>
    /// A coloured line from point1 to point2, in the parent's space when there is one. The callers
    /// still pass whether it is dashed and has an arrow, but nothing reads that, so it is not kept.
    /// </summary>
    [Serializable]
    public partial class FLine
    {
        public Vector3 point1;
        public Vector3 point2;
        public Color Color;
        public FGeometry Parent;
        public float Width;

        public FLine(Vector3 point1, Vector3 point2, Color color, FGeometry parent, float width, bool dashed, bool arrow)
        {
            this.point1 = point1;
            this.point2 = point2;
            Color = color;
            Parent = parent;
            Width = width;
        }
    }

    /// <summary>A cut segment of face fi, from point1 to point2; nb1 and nb2 are the faces across its ends (-1 for none).</summary>
    [Serializable]
    public partial class FLineVertex
    {
        public Vector3d point1;
        public Vector3d point2;
        public int fi;
        public int nb1;
        public int nb2;

        public FLineVertex(Vector3d point1, Vector3d point2, int fi, int nb1, int nb2)
        {
            this.point1 = point1;
            this.point2 = point2;
            this.fi = fi;
            this.nb1 = nb1;
            this.nb2 = nb2;
        }
    }
}
