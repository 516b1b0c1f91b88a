using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>The id one click read from the pick buffer, and the tests of the things drawn with an id.</summary>
    internal sealed partial class PickState
    {
        internal uint PickedId;

        /// <summary>A dot is drawn in its own colour, which is then its id.</summary>
        internal bool IsPickedDot(FDot dot) => (uint)dot.color.ToArgb() == PickedId;

        internal bool MatchesPickedDot(FDot dot) => IsPickedDot(dot);

        /// <summary>A selected triangle's pick id: its key in the selection, above the ids the geometries take.</summary>
        internal static uint TrianglePickId(int key) => 0x00400000u + (uint)key;

        internal bool IsPickedTriangle(KeyValuePair<int, FTriangle> entry) => TrianglePickId(entry.Key) == PickedId;
    }

    /// <summary>What the pick ray hit on a model: the face as a triangle, or null.</summary>
    internal sealed class HitRecord
    {
        internal HitTriangle Target;

        /// <summary>Whether a selected triangle is the hit face: the same three corners.</summary>
        internal bool MatchesTarget(KeyValuePair<int, FTriangle> entry)
        {
            FTriangle other = entry.Value;
            return other.v1 == Target.v1 && other.v2 == Target.v2 && other.v3 == Target.v3;
        }
    }

    /// <summary>A box-selected id tested against the selected triangles' keys.</summary>
    internal sealed class TriangleKeyFilter
    {
        internal uint TriangleKey;

        internal bool Matches(KeyValuePair<int, FTriangle> entry) => PickState.TrianglePickId(entry.Key) == TriangleKey;
    }

    /// <summary>A face of a mesh as a world triangle that keeps its face index and the mesh's faces.</summary>
    internal sealed class HitTriangle : FTriangle
    {
        readonly FFace[] faces;

        internal HitTriangle(Vector3 a, Vector3 b, Vector3 c, Color color, FFace[] faces, bool selected, int face) : base(a, b, c)
        {
            this.faces = faces;
            Face = face;
            Color = color;
            Selected = selected;
            Recalculate();
        }

        internal int Face { get; }
        internal Color Color { get; }

        /// <summary>Whether another face shares an edge with this one.</summary>
        internal bool HasNeighbours() => faces[Face].neighbouring_faces.Any(f => f >= 0);
    }
}
