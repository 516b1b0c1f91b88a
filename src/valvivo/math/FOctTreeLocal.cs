using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;

namespace valvivo.math
{
    /// <summary>A node of FOctTreeLocalFlat: its box, its own faces and the array slots of its eight children (-1 for none).</summary>
    [Serializable]
    public class FOctTreeNodeLocalFlat
    {
        public Vector3 bounding_box_min;
        public Vector3 bounding_box_max;
        public List<int> FaceIndizesOfNode;
        public int[] LeafIndizes = { -1, -1, -1, -1, -1, -1, -1, -1 };
        public bool AreLeafsFilled;

        public FOctTreeNodeLocalFlat(Vector3 min, Vector3 max, List<int> faceIndices)
        {
            bounding_box_min = min;
            bounding_box_max = max;
            FaceIndizesOfNode = faceIndices;
        }

        /// <summary>1 when the ray passes through the box at or after its origin, else 0.</summary>
        public int RayIntersection(FRay ray) => RayHitsBox(ray, bounding_box_min, bounding_box_max) ? 1 : 0;

        /// <summary>Gives back the spare capacity of the face list once the tree is built.</summary>
        public void Cleanup() => FaceIndizesOfNode.TrimExcess();

        internal static bool RayHitsBox(FRay ray, Vector3 min, Vector3 max)
        {
            float near = 0f, far = float.MaxValue;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = ray.Origin[axis], d = ray.Direction[axis];
                if (Math.Abs(d) < 1e-12f)
                {
                    if (o < min[axis] || o > max[axis])
                        return false;
                    continue;
                }
                float t1 = (min[axis] - o) / d, t2 = (max[axis] - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far)
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Octree over chosen faces of a geometry, built by addTriangle. A node splits into eight
    /// when it holds more than 40 faces; a face that fits no child stays in the node.
    /// </summary>
    [Serializable]
    public class FOctTreeLocal
    {
        const int MaxFaces = 40;
        const int MaxDepth = 16;
        public FBoundingBoxOctree Box;
        public List<int> FaceIndices;
        public FOctTreeLocal[] Children;

        public FOctTreeLocal(FBoundingBoxOctree box, List<int> faceIndices)
        {
            Box = box;
            FaceIndices = faceIndices;
        }

        /// <summary>Sorts this node's faces of the geometry into children, depth levels deep already.</summary>
        public void addTriangle(FGeometry g, int depth)
        {
            if (FaceIndices.Count <= MaxFaces || depth >= MaxDepth)
                return;
            var faces = new Dictionary<int, FFaceOctreeLocal>();
            foreach (int face in FaceIndices)
                faces[face] = g.getOFSG(face);
            addTriangle(faces, depth);
        }

        /// <summary>The same with each face's box made once, by face index, for every depth.</summary>
        void addTriangle(Dictionary<int, FFaceOctreeLocal> faces, int depth)
        {
            if (FaceIndices.Count <= MaxFaces || depth >= MaxDepth)
                return;
            Vector3 min = Box.Min, max = Box.Max, c = (min + max) / 2f;
            Children = new FOctTreeLocal[8];
            for (int i = 0; i < 8; i++)
            {
                Vector3 lo = new Vector3((i & 1) == 0 ? min.X : c.X, (i & 2) == 0 ? min.Y : c.Y, (i & 4) == 0 ? min.Z : c.Z);
                Vector3 hi = new Vector3((i & 1) == 0 ? c.X : max.X, (i & 2) == 0 ? c.Y : max.Y, (i & 4) == 0 ? c.Z : max.Z);
                Children[i] = new FOctTreeLocal(new FBoundingBoxOctree(lo, hi), new List<int>());
            }
            var kept = new List<int>();
            foreach (int face in FaceIndices)
            {
                FFaceOctreeLocal f = faces[face];
                FOctTreeLocal child = Children.FirstOrDefault(ch => ch.Box.IsInside(f.min) && ch.Box.IsInside(f.max));
                (child == null ? kept : child.FaceIndices).Add(face);
            }
            FaceIndices = kept;
            foreach (FOctTreeLocal child in Children)
                child.addTriangle(faces, depth + 1);
        }

        /// <summary>The faces a world-space ray hits ahead of its origin, with the hit written on each.</summary>
        public List<FFaceOctreeLocal> Intersect(FRay ray, FGeometry g)
        {
            FRay local = ray.ToLocal(g);
            var result = new List<FFaceOctreeLocal>();
            Visit(n => FOctTreeNodeLocalFlat.RayHitsBox(local, n.Box.Min, n.Box.Max), g, f => f.RecordHit(local), result);
            return result;
        }

        public List<FFaceOctreeLocal> IntersectRay(FRay ray, FGeometry g) => Intersect(ray, g);
        public List<FFaceOctreeLocal> GetRayFaceIntersections(FRay ray, FGeometry g) => Intersect(ray, g);

        /// <summary>The faces whose boxes touch a world-space box.</summary>
        public List<FFaceOctreeLocal> Evaluate(FBoundingBoxOctree box, FGeometry g)
        {
            Vector3 min = new Vector3(float.MaxValue), max = new Vector3(float.MinValue);
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = g.ToLocal(new Vector3((i & 1) == 0 ? box.Min.X : box.Max.X, (i & 2) == 0 ? box.Min.Y : box.Max.Y, (i & 4) == 0 ? box.Min.Z : box.Max.Z));
                min = Vector3.ComponentMin(min, corner);
                max = Vector3.ComponentMax(max, corner);
            }
            var result = new List<FFaceOctreeLocal>();
            var local = new FBoundingBoxOctree(min, max);
            Visit(n => n.Box.Overlaps(min, max), g, f => local.Overlaps(f.min, f.max), result);
            return result;
        }

        void Visit(Func<FOctTreeLocal, bool> enter, FGeometry g, Func<FFaceOctreeLocal, bool> take, List<FFaceOctreeLocal> result)
        {
            if (!enter(this))
                return;
            foreach (int face in FaceIndices)
            {
                FFaceOctreeLocal f = g.getOFSG(face);
                if (take(f))
                    result.Add(f);
            }
            if (Children != null)
                foreach (FOctTreeLocal child in Children)
                    child.Visit(enter, g, take, result);
        }
    }
}
