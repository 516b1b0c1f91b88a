using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.math;

namespace valvivo.objects
{
    /// <summary>A model of the scene: its meshes, attached objects, placement and octree.</summary>
    public partial class StlMesh : FObject
    {
        public readonly List<FAttachedObject> attached_objects = new List<FAttachedObject>();
        Vector3 rotation;
        bool busy, dirty, loaded, _chkLarge, invertTriangles, oldFlippedNormals, vbos_fixUpwardNormals;
        Dictionary<int, FTriangle> triangles;

        public StlMesh() { }

        public StlMesh(string name)
        {
            Name = name;
        }

        public PartType PartType { get; set; }
        public PartType Type => PartType;
        public bool IsSupport => PartType == PartType.Support;
        public bool IsPrimary => PartType == PartType.Part;
        public bool IsSelected => Selected;
        public bool DisplayName { get; set; } = true;
        public bool HasErrors { get; set; }
        public FOctTreeLocal Octree { get; set; }
        public float top_support_volume_min { get; set; }
        public float top_support_volume_max { get; set; }

        /// <summary>The model's bounds as last updated.</summary>
        public Tuple<Vector3, Vector3> BoundingBox { get; private set; }

        public List<FAttachedObject> Attachments => attached_objects;
        public List<FGeometry> Meshes => _geometry;
        public List<FGeometry> Components => _geometry;
        public FGeometry Mesh => _geometry.FirstOrDefault();

        /// <summary>The height of the model's lowest point above the platform.</summary>
        public float min_z => GetBounds(false, false).Item1.Z;

        /// <summary>The faces of the first mesh as world triangles, by face index.</summary>
        public Dictionary<int, FTriangle> stl_triangles => triangles ?? (triangles = _geometry.Count == 0 ? new Dictionary<int, FTriangle>()
            : Enumerable.Range(0, _geometry[0]._faces.Length).ToDictionary(i => i, i => _geometry[0].GetTriangle(i)));

        public bool IsBusy => busy;
        public bool IsLoaded => loaded;

        void setBusy(bool value) => busy = value;
        void setDirty(bool value) => dirty = value;
        void setLoaded(bool value) => loaded = value;

        public Tuple<Vector3, Vector3> GetBounds(bool local, bool unused, bool unused2) => GetBounds(local, unused);
        public Tuple<Vector3, Vector3> CalculateBounds() => CalculateBounds(false, false, false);
        public Tuple<Vector3, Vector3> CalculateBounds(bool local, bool unused, bool unused2) => BoundingBox = GetBounds(local, unused);
        public Tuple<Vector3, Vector3> center_objecct(bool local, bool unused, bool unused2) => GetBounds(local, unused);
        Tuple<Vector3, Vector3> plateBoundingBox(bool local, bool unused) => GetBounds(local, unused);
        Tuple<Vector3, Vector3> xBoundingBox(bool local, bool unused, bool unused2) => GetBounds(local, unused);

        public void updateBoundingBox()
        {
            BoundingBox = GetBounds(false, false);
            triangles = null;
        }

        public void RecalculateBoundaryObject() => updateBoundingBox();

        public Vector3 GetRotation() => rotation;

        /// <summary>Moves, turns or scales the meshes and the attached objects with them.</summary>
        public override void Transform(Matrix4 matrix)
        {
            base.Transform(matrix);
            foreach (FAttachedObject attached in attached_objects)
            {
                attached.Transform(matrix);
            }
            updateBoundingBox();
        }

        public override void Rotate(float x, float y, float z, Vector3 pivot)
        {
            base.Rotate(x, y, z, pivot);
            rotation += new Vector3(x, y, z);
        }

        /// <summary>Turns by the X, Y and Z angles (degrees) around the model's centre.</summary>
        public void Rotate(float x, float y, float z) => Rotate(x, y, z, GetCenter());

        /// <summary>Moves the model up or down so its lowest point is at the height.</summary>
        public void SetHeight(float height) => Move(0f, 0f, height - min_z);

        /// <summary>
        /// Turns the model around its centre (from the size read before) so the face normal points
        /// along the direction; a zero direction means straight down, onto the platform.
        /// </summary>
        public void Arrange(Vector3 normal, Vector3 direction, Vector3 size)
        {
            if (normal.LengthSquared == 0f)
            {
                return;
            }
            if (direction.LengthSquared == 0f)
            {
                direction = -Vector3.UnitZ;
            }
            Vector3 center = GetBounds(false, false).Item1 + size / 2f;
            Transform(FTransform.GetFaceMatrix(normal, direction, center) * Matrix4.CreateTranslation(center));
        }

        /// <summary>Scales the model about its centre in X and Y and about the platform in Z.</summary>
        public void GetScaledCenter(float x, float y, float z)
        {
            Vector3 center = GetCenter();
            center.Z = 0f;
            Transform(Matrix4.CreateTranslation(-center) * Matrix4.CreateScale(x, y, z) * Matrix4.CreateTranslation(center));
        }

        /// <summary>Marks the model busy while a stage changes it; EndStage updates its bounds.</summary>
        public void BeginStage(uint stage) => setBusy(true);

        public void EndStage(uint stage)
        {
            updateBoundingBox();
            setBusy(false);
        }

        public void BeginUpdate(uint stage) => BeginStage(stage);
        public void EndUpdate(uint stage) => EndStage(stage);

        /// <summary>Gets the model ready for picking: bounds and octree.</summary>
        public void Prepare()
        {
            updateBoundingBox();
            Octree = null;
            if (_geometry.Count > 0)
            {
                BuildOctree();
            }
        }

        /// <summary>Moves the local origin of every mesh to the point, leaving the model where it is.</summary>
        public void ChangeCenterOfGeom(Vector3 center)
        {
            foreach (FGeometry geometry in _geometry)
            {
                Vector3 local = geometry.ToLocal(center);
                for (int i = 0; i < geometry._vertices.Length; i++)
                {
                    geometry._vertices[i] -= local;
                }
                geometry.SetTransform(Matrix4.CreateTranslation(local) * geometry.GetTransform());
                geometry.Positions = null;
            }
            Octree = null;
        }

        /// <summary>Lets go of the meshes, the octree and the attached objects.</summary>
        public void Release()
        {
            _geometry.Clear();
            attached_objects.Clear();
            Octree = null;
            triangles = null;
        }

        /// <summary>Puts other meshes in place of the model's.</summary>
        public void ReplaceGeometries(List<FGeometry> geometries)
        {
            _geometry.Clear();
            _geometry.AddRange(geometries);
            Octree = null;
            updateBoundingBox();
        }

        public float GetVolume() => _geometry.Sum(g => g.volume);

        /// <summary>The faces of the first mesh reached from the face through shared edges, as world triangles.</summary>
        public List<FTriangle> GetConnectedTriangles(int face)
        {
            var result = new List<FTriangle>();
            if (_geometry.Count == 0)
            {
                return result;
            }
            FGeometry mesh = _geometry[0];
            var seen = new HashSet<int> { face };
            var open = new Queue<int>(seen);
            while (open.Count > 0)
            {
                int current = open.Dequeue();
                result.Add(mesh.GetTriangle(current));
                foreach (int next in mesh._faces[current].neighbouring_faces)
                {
                    if (next >= 0 && seen.Add(next))
                    {
                        open.Enqueue(next);
                    }
                }
            }
            return result;
        }

        public bool ContainsAttachedPickId(uint id) => attached_objects.Any(a => a.ContainsPickId(id));

        /// <summary>The attached objects' geometry with the pick id, or null.</summary>
        public FGeometry GetGeometryByPickId(uint id) => attached_objects.Select(a => a.GetOwnGeometryByPickId(id)).FirstOrDefault(g => g != null);

        /// <summary>The attached object that holds the geometry, or null.</summary>
        public FAttachedObject FGetFAttachedObject(FGeometry geometry) => attached_objects.FirstOrDefault(a => a.Geometries.Contains(geometry));

        /// <summary>Welds the corners (three a triangle, counter-clockwise) into the model's mesh, in the user's part colour, and measures it.</summary>
        void makeVerticesDataAsync(Vector3[] ccw_vertices)
        {
            Vector3[] corners = (Vector3[])ccw_vertices.Clone();
            if (invertTriangles)
            {
                for (int i = 0; i + 2 < corners.Length; i += 3)
                {
                    Vector3 swap = corners[i + 1];
                    corners[i + 1] = corners[i + 2];
                    corners[i + 2] = swap;
                }
            }
            if (_geometry.Count == 0)
            {
                _geometry.Add(new FMesh(Config.User.DefaultPartColor, Matrix4.Identity));
            }
            ((FMesh)_geometry[0]).setVertices(corners, 0, 0, true);
            UpdateMeshStatistics(corners);
        }
    }
}
