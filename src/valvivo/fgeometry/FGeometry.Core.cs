using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace valvivo.fgeometry
{
    /// <summary>
    /// The data part of a geometry: welded vertices and faces in local space, the transform to
    /// world space, and the per-corner arrays that are drawn. "Local" methods (GetVertex,
    /// GetFaceVertices, GetFaceNormal) answer in local space, GetVertices in world space.
    /// </summary>
    public partial class FGeometry
    {
        static int lastId;

        public readonly int Id = Interlocked.Increment(ref lastId);
        public string Name;
        public Color Color;
        public bool Transparent;
        public bool Wireframe;
        protected internal Vector3[] _vertices = new Vector3[0];
        public FFace[] _faces = new FFace[0];
        public Matrix4 transform = Matrix4.Identity;
        public Matrix4 transform_inverse = Matrix4.Identity;
        public bool should_update_surface = true;
        public bool should_update_volume = true;
        public float area;
        public float volume;
        /// <summary>Per-corner arrays (three entries a face) that Draw sends to GL; Rebuild fills them.</summary>
        public Vector3[] Positions;
        public Vector3[] Normals;
        public Vector2[] UVMapping = new Vector2[0];
        /// <summary>The face index of each corner, so a pick pass can tell faces apart.</summary>
        public int[] GondolaIds;

        public FGeometry() { }

        public FGeometry(Color color, bool transparent = false, bool wireframe = false)
        {
            Color = color;
            Transparent = transparent;
            Wireframe = wireframe;
        }

        public Vector3[] Vertices => _vertices;
        public FFace[] Faces => _faces;
        /// <summary>The faces, counted by the octrees.</summary>
        public FFace[] geometry => _faces;

        public Vector3 GetVertex(int index) => _vertices[index];
        public Vector3 GetVertex(int face, int corner) => _vertices[_faces[face].vertices[corner]];
        public int GetFaceVertexIndex(int face, int corner) => _faces[face].vertices[corner];
        public Vector3 GetFaceNormal(int face) => _faces[face].n;

        public Vector3[] GetFaceVertices(int face)
        {
            return new[] { GetVertex(face, 0), GetVertex(face, 1), GetVertex(face, 2) };
        }

        /// <summary>All vertices in world space.</summary>
        public Vector3[] GetVertices() => _vertices.Select(Transform).ToArray();

        /// <summary>The three corners of a face in world space.</summary>
        public Vector3[] GetVertices(int face) => GetFaceVertices(face).Select(Transform).ToArray();

        public float GetFaceArea(int face)
        {
            Vector3[] v = GetFaceVertices(face);
            return Vector3.Cross(v[1] - v[0], v[2] - v[0]).Length / 2f;
        }

        public Vector3 Transform(Vector3 local) => Vector3.TransformPosition(local, transform);
        public Vector3 TransformToWorld(Vector3 local) => Transform(local);
        public Vector3 TransformPoint(Vector3 local) => Transform(local);
        public Vector3 ToLocal(Vector3 world) => Vector3.TransformPosition(world, transform_inverse);
        public Vector3 geometry_location_local(Vector3 world) => ToLocal(world);

        /// <summary>A local normal turned into world space.</summary>
        public Vector3 GetNormal(Vector3 local) => Vector3.TransformNormal(local, transform).Normalized();

        /// <summary>Signed distance of the local origin from the plane.</summary>
        public float distance_to_plane(FPlane plane) => plane.DistanceFrom(Vector3.Zero);

        /// <summary>The face as an octree entry, with no hit recorded yet.</summary>
        public FFaceOctreeLocal getOFSG(int face) => new FFaceOctreeLocal(this, face);

        public Matrix4 GetTransform() => transform;

        public void SetTransform(Matrix4 matrix)
        {
            transform = matrix;
            transform_inverse = matrix.Inverted();
        }

        public void Translate(Vector3 offset) => SetTransform(transform * Matrix4.CreateTranslation(offset));
        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

        /// <summary>The axis-aligned bounds (min, max), local or in world space. The second flag changes nothing here.</summary>
        public Tuple<Vector3, Vector3> GetBounds(bool local, bool unused)
        {
            IEnumerable<Vector3> points = local ? _vertices : _vertices.Select(Transform);
            Vector3 min = new Vector3(float.MaxValue), max = new Vector3(float.MinValue);
            foreach (Vector3 p in points)
            {
                min = Vector3.ComponentMin(min, p);
                max = Vector3.ComponentMax(max, p);
            }
            return Tuple.Create(min, max);
        }

        public Tuple<Vector3, Vector3> CreateNewBoundingBox(bool local, bool unused) => GetBounds(local, unused);

        /// <summary>
        /// Sets the corners, three a face. With all set the vertices are welded anew and the faces
        /// rebuilt, and the neighbours found anew; otherwise only the faces from start to start + count
        /// move their vertices, which leaves the neighbours (they follow the vertex indices) as they are.
        /// </summary>
        public void SetVertexData(Vector3[] corners, int start, int count, bool all)
        {
            if (all)
            {
                var map = new Dictionary<Vector3, int>();
                var vertices = new List<Vector3>();
                if (_faces == null || _faces.Length != corners.Length / 3)
                    _faces = new FFace[corners.Length / 3];
                for (int i = 0; i < _faces.Length; i++)
                {
                    _faces[i] = _faces[i] ?? new FFace();
                    for (int k = 0; k < 3; k++)
                        _faces[i].vertices[k] = Weld(corners[i * 3 + k], map, vertices);
                }
                _vertices = vertices.ToArray();
                start = 0;
                count = _faces.Length;
                ComputeNeighbours();
            }
            else
            {
                for (int i = start; i < start + count; i++)
                    for (int k = 0; k < 3; k++)
                        _vertices[_faces[i].vertices[k]] = corners[i * 3 + k];
            }
            for (int i = start; i < start + count; i++)
                _faces[i].n = FaceNormal(i);
        }

        /// <summary>Replaces the drawn per-corner positions until the next Rebuild.</summary>
        public void SetVertices(Vector3[] positions) => Positions = positions;

        /// <summary>Refills the per-corner arrays (all faces, or start to start + count) and marks area and volume for recalculation.</summary>
        public void Rebuild(int start, int count, bool all)
        {
            int corners = _faces.Length * 3;
            if (all || Positions == null || Positions.Length != corners)
            {
                Positions = new Vector3[corners];
                Normals = new Vector3[corners];
                GondolaIds = new int[corners];
                start = 0;
                count = _faces.Length;
            }
            for (int i = start; i < start + count; i++)
            {
                for (int k = 0; k < 3; k++)
                {
                    Positions[i * 3 + k] = GetVertex(i, k);
                    Normals[i * 3 + k] = _faces[i].n;
                    GondolaIds[i * 3 + k] = i;
                }
            }
            should_update_surface = true;
            should_update_volume = true;
        }

        /// <summary>Draws the faces with the geometry's transform and colour.</summary>
        public virtual void Draw()
        {
            if (Positions == null)
                Rebuild(0, 0, true);
            GL.PushMatrix();
            GL.MultMatrix(ref transform);
            GL.Color4(DrawColor);
            GL.Begin(PrimitiveType.Triangles);
            for (int i = 0; i < Positions.Length; i++)
            {
                GL.Normal3(Normals[i]);
                GL.Vertex3(Positions[i]);
            }
            GL.End();
            GL.PopMatrix();
        }

        /// <summary>A copy whose vertices, faces and arrays are its own.</summary>
        public virtual object Clone()
        {
            var copy = (FGeometry)MemberwiseClone();
            copy._vertices = (Vector3[])_vertices.Clone();
            copy._faces = _faces.Select(f => f.Copy()).ToArray();
            copy.Positions = null;
            return copy;
        }

        /// <summary>Sets vertices and faces from triangles given as vertex indices, and computes normals and neighbours.</summary>
        protected void SetMesh(Vector3[] vertices, IList<int> indices)
        {
            _vertices = vertices;
            _faces = new FFace[indices.Count / 3];
            for (int i = 0; i < _faces.Length; i++)
            {
                _faces[i] = new FFace(indices[i * 3], indices[i * 3 + 1], indices[i * 3 + 2]);
                _faces[i].n = FaceNormal(i);
            }
            ComputeNeighbours();
            Positions = null;
        }

        /// <summary>Sets the faces from corner triples, welding equal points.</summary>
        protected void SetTriangles(IList<Vector3> corners) => SetVertexData(corners.ToArray(), 0, 0, true);

        protected static int Weld(Vector3 point, Dictionary<Vector3, int> map, List<Vector3> vertices)
        {
            int index;
            if (!map.TryGetValue(point, out index))
            {
                index = vertices.Count;
                vertices.Add(point);
                map.Add(point, index);
            }
            return index;
        }

        protected Vector3 FaceNormal(int face)
        {
            Vector3[] v = GetFaceVertices(face);
            return Vector3.Cross(v[1] - v[0], v[2] - v[0]).Normalized();
        }

        /// <summary>For each face side, the other face that shares that edge, or -1.</summary>
        protected void ComputeNeighbours()
        {
            var edges = new Dictionary<long, List<int>>();
            for (int i = 0; i < _faces.Length; i++)
            {
                for (int side = 0; side < 3; side++)
                {
                    long key = EdgeKey(_faces[i], side);
                    List<int> list;
                    if (!edges.TryGetValue(key, out list))
                        edges.Add(key, list = new List<int>());
                    list.Add(i);
                }
            }
            for (int i = 0; i < _faces.Length; i++)
            {
                for (int side = 0; side < 3; side++)
                {
                    List<int> list = edges[EdgeKey(_faces[i], side)];
                    _faces[i].neighbouring_faces[side] = list.Where(f => f != i).DefaultIfEmpty(-1).First();
                }
            }
        }

        static long EdgeKey(FFace face, int side)
        {
            int a = face.vertices[side], b = face.vertices[(side + 1) % 3];
            return ((long)Math.Min(a, b) << 32) | (uint)Math.Max(a, b);
        }
    }
}
