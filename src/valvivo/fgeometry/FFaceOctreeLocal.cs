using System;
using OpenTK;

namespace valvivo.fgeometry
{
    /// <summary>
    /// One face of a geometry as the octrees see it: its local box, centre and plane, and the
    /// last ray hit written onto it (ray_t stays float.MaxValue until a hit).
    /// </summary>
    [Serializable]
    public class FFaceOctreeLocal
    {
        public FGeometry parent_g;
        public int fi;
        public Vector3 min;
        public Vector3 max;
        public Vector3 center;
        public FPlane plane_g;
        public float ray_t = float.MaxValue;
        public Vector3 hit_point;
        public float plane_distance;

        public FFaceOctreeLocal(FGeometry geometry, int face)
        {
            parent_g = geometry;
            fi = face;
            Vector3[] v = geometry.GetFaceVertices(face);
            min = Vector3.ComponentMin(v[0], Vector3.ComponentMin(v[1], v[2]));
            max = Vector3.ComponentMax(v[0], Vector3.ComponentMax(v[1], v[2]));
            center = (v[0] + v[1] + v[2]) / 3f;
            plane_g = new FPlane(geometry.GetFaceNormal(face), v[0]);
        }

        public int Index => fi;
        public int fid => fi;
        public float Distance => ray_t;
        public float diatoRay => ray_t;
        public float mm => ray_t;
        public float getDistToVertice() => ray_t;
        public Vector3 LocalHitPoint => hit_point;
        public Vector3 HitPoint => parent_g.TransformToWorld(hit_point);

        /// <summary>
        /// The distance along the (local) ray to where it crosses the face from either side, or -1
        /// when it misses or the face lies behind the origin.
        /// </summary>
        public float ray_intersection_problem2(FRay ray)
        {
            Vector3[] v = parent_g.GetFaceVertices(fi);
            return FIntersect.RayTriangle(ray.Origin, ray.Direction, v[0], v[1], v[2]);
        }

        /// <summary>Tests the local ray and, on a hit, records where.</summary>
        internal bool RecordHit(FRay localRay)
        {
            float t = ray_intersection_problem2(localRay);
            if (t <= 0)
                return false;
            ray_t = t;
            hit_point = localRay.PointAtT(t);
            plane_distance = parent_g.distance_to_plane(plane_g);
            return true;
        }
    }
}
