using OpenTK;
using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
    /// <summary>Tells the lattice where its struts and braces would pass through the model.</summary>
    public class LatticeObstacleTester
    {
        readonly SupportMesh mesh;

        public LatticeObstacleTester(SupportMesh mesh, float layerHeight)
        {
            this.mesh = mesh;
            LayerHeight = layerHeight;
        }

        /// <summary>The height step of the lattice's braces.</summary>
        public float LayerHeight { get; }

        /// <summary>Whether the strut from a toward b, at most length long, passes through the model.</summary>
        public bool intersects(Vector3 a, Vector3 b, float length)
        {
            Vector3 d = b - a;
            if (d.Length > length && length > 0f)
                b = a + d.Normalized() * length;
            return mesh.Crosses(a, b);
        }

        /// <summary>Whether the model crosses the segment, looked at up to range along it.</summary>
        public bool isWithinLayersThatIntersectSegment(FLinePiece segment, float range) => intersects(segment.p1, segment.p2, range);
    }
}
