using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;
using valvivo.supporter;

namespace App
{
    // The support model the picks add to, and the drain hole of a pick.
    internal sealed partial class SingletonHolder115
    {
        internal static StlMesh Invoke() => WorkQueue.Model;
    }

    internal sealed class SableNode
    {
        internal static bool Invoke(List<FGeometry> content) => content.Count > 0;
    }

    internal sealed class SingletonHolder1094
    {
        internal static FSPoint Call(Vector3 position, Vector3 normal, StatusCode status, System.Guid featureId, bool isInternal, int index) => new FSPoint(position, normal, status, featureId, isInternal, index);
    }

    internal sealed class StaticHolder0672
    {
        internal static int Invoke(FSupportModel points) => points.Count;
    }

    internal sealed class InstanceHolder1089
    {
        internal static void Invoke(FCriticalFeature feature, bool selected) => feature.selected = selected;
    }

    internal sealed class NutmegProvider
    {
        internal static FDrainageHole Call(StlMesh model, Vector3 entry, Vector3 normal, Vector3 exit) => new FDrainageHole(model, entry, normal, exit);
    }
}

namespace valvivo.objects
{
    public partial class StlMesh
    {
        /// <summary>The model's meshes, as the slice preview reads them.</summary>
        public List<valvivo.fgeometry.FGeometry> Content => Geometries;
    }
}

namespace valvivo.fgeometry
{
    public partial class FGeometry
    {
        /// <summary>A face's normal in the geometry's own space.</summary>
        public Vector3 GetLocalFaceNormal(int face) => GetFaceNormal(face);

        /// <summary>A face as a world triangle.</summary>
        public FTriangle GetTriangle(int face)
        {
            Vector3[] v = GetVertices(face);
            var triangle = new FTriangle(v[0], v[1], v[2]);
            triangle.Recalculate();
            return triangle;
        }

        /// <summary>Where a world ray first meets the faces, in world space, or null when it meets none.</summary>
        public Vector3? Intersect(FRay ray)
        {
            FRay local = ray.ToLocal(this);
            float nearest = float.MaxValue;
            for (int face = 0; face < _faces.Length; face++)
            {
                Vector3[] v = GetFaceVertices(face);
                float t = FIntersect.RayTriangle(local.Origin, local.Direction, v[0], v[1], v[2]);
                if (t > 0 && t < nearest)
                {
                    nearest = t;
                }
            }
            return nearest == float.MaxValue ? null : Transform(local.PointAtT(nearest));
        }
    }
}
