using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;

namespace valvivo.objects
{
    /// <summary>Base of the scene's objects: a named, selectable group of geometries.</summary>
    public abstract class FObject
    {
        protected internal List<FGeometry> _geometry = new List<FGeometry>();

        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public bool Selected { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>The geometries, one list under the names the callers use.</summary>
        public List<FGeometry> Geometries => _geometry;

        /// <summary>A geometry's pick id is its Id; the pick pass draws each geometry in that colour.</summary>
        public bool ContainsPickId(uint id) => GetOwnGeometryByPickId(id) != null;

        public FGeometry GetOwnGeometryByPickId(uint id) => _geometry.FirstOrDefault(g => (uint)g.Id == id);

        /// <summary>The world bounds (min, max) of all geometries; both corners zero when there is none.</summary>
        public Tuple<Vector3, Vector3> GetBounds(bool local, bool unused)
        {
            if (_geometry.Count == 0)
            {
                return Tuple.Create(Vector3.Zero, Vector3.Zero);
            }
            return MergeBounds(_geometry.Select(g => g.GetBounds(local, unused)).ToList());
        }

        /// <summary>The box (min, max) around the given boxes; there must be at least one.</summary>
        public static Tuple<Vector3, Vector3> MergeBounds(List<Tuple<Vector3, Vector3>> boxes)
        {
            return Tuple.Create(boxes.Select(b => b.Item1).Aggregate(Vector3.ComponentMin), boxes.Select(b => b.Item2).Aggregate(Vector3.ComponentMax));
        }

        public Vector3 GetCenter()
        {
            var box = GetBounds(false, false);
            return (box.Item1 + box.Item2) / 2f;
        }

        public Vector3 GetSize()
        {
            var box = GetBounds(false, false);
            return box.Item2 - box.Item1;
        }

        /// <summary>Applies a world transform after the geometries' own.</summary>
        public virtual void Transform(Matrix4 matrix)
        {
            foreach (FGeometry geometry in _geometry)
            {
                geometry.SetTransform(geometry.GetTransform() * matrix);
            }
        }

        public virtual void Move(Vector3 offset) => Transform(Matrix4.CreateTranslation(offset));

        public void Move(float x, float y, float z) => Move(new Vector3(x, y, z));

        /// <summary>Turns by the X, Y and Z angles (degrees) around the pivot.</summary>
        public virtual void Rotate(float x, float y, float z, Vector3 pivot) => Transform(FTransform.RotationAround(x, y, z, pivot));

        public virtual ObjectInfo GetInfo() => new ObjectInfo(this);
    }

    /// <summary>What the properties tab shows of an object.</summary>
    public sealed class ObjectInfo
    {
        public ObjectInfo(FObject item)
        {
            Name = item.Name;
            Vector3 size = item.GetSize();
            Size = string.Format("{0:0.##} x {1:0.##} x {2:0.##}", size.X, size.Y, size.Z);
            Triangles = item.Geometries.Sum(g => g._faces.Length);
            Volume = item.Geometries.Sum(g => g.volume);
        }

        public string Name { get; }
        public string Size { get; }
        public int Triangles { get; }
        public float Volume { get; }
    }
}
