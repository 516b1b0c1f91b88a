/*
 * Builds an octree over a geometry's faces and keeps it as a flat array, with children referenced
 * by array index instead of object references, then casts rays through it. The constructor starts
 * from the given root box holding every face index and breadth-first splits any node with more
 * than 40 faces into eight octants. Each face moves into the first octant holding both its min and
 * max corner, and faces that straddle octants stay on the parent. RayCast maps the ray into the
 * geometry's local space, walks nodes breadth-first from index 0 and tests the faces of every node
 * whose box the ray hits. It returns the hit faces with distance, hit point and plane distance
 * written onto them.
 */
using valvivo.fgeometry;
using OpenTK;
using System;
using System.Collections.Generic;
using System.Linq;

namespace valvivo.math
{
    [Serializable]
    public class FOctTreeLocalFlat
    {
        /// <summary>
        /// Statistics counters incremented by RayCast; nothing in this class resets them, so they
        /// accumulate over every call on the same tree.
        /// </summary>
        public int raycasts_boxes = 0;
        public int enqueues = 0;
        public int raycasts_faces = 0;
        /// <summary>
        /// Index 0 is the root; each node's LeafIndizes point into this array, with -1 marking an
        /// absent child.
        /// </summary>
        FOctTreeNodeLocalFlat[] flat_nodes;
        /// <summary>
        /// A node is split only if some axis of its box exceeds this; being static, a change
        /// affects every tree built afterwards.
        /// </summary>
        public static float BorderBoundingBoxFace = 0.0f;

        public List<FFaceOctreeLocal> RayCast(FRay ray, FGeometry geometry)
        {
            //calculate the end-point of the ray in local coordinates
            Vector3 ray_origin = geometry.geometry_location_local(ray.Origin);
            // Mapping origin and origin+direction separately and subtracting gives the direction
            // in local space; after normalizing, ray_t distances are measured along a unit local
            // direction.
            Vector3 ray_end = geometry.geometry_location_local(ray.Origin + ray.Direction);
            FRay clocal = new FRay(ray_origin, (ray_end - ray_origin).Normalized());
            List<FFaceOctreeLocal> result = new List<FFaceOctreeLocal>();

            Queue<FOctTreeNodeLocalFlat> node_queue = new Queue<FOctTreeNodeLocalFlat>(nodes.Count());
            //we are always starting at tree root
            node_queue.Enqueue(nodes[0]);
            //iterate through all visited nodes and their subnodes if the ray intersects the bounding box
            while (node_queue.Count > 0)
            {
                FOctTreeNodeLocalFlat node = node_queue.Dequeue();
                enqueues++;
                // Nodes with no faces and no children are skipped without a box test; a parent
                // whose faces all moved down still has children, so it is still tested.
                if (node.FaceIndizesOfNode.Count!=0 || node.AreLeafsFilled)
                {
                    raycasts_boxes++;

                    // A box miss prunes the whole subtree, since every child box is an octant
                    // inside its parent's box.
                    if (node.RayIntersection(clocal) > 0)
                    {
                        List<int> faceIndizesList = node.FaceIndizesOfNode;
                        for (int i = 0; i < faceIndizesList.Count; i++)
                        {
                            raycasts_faces++;
                            FFaceOctreeLocal face = geometry.getOFSG(faceIndizesList[i]);
                            // Only strictly positive distances count as hits, so zero and negative
                            // results are dropped.
                            float distance = face.ray_intersection_problem2(clocal);
                            if (distance > 0)
                            {
                                // The hit data is written onto the object returned by getOFSG, and
                                // that same object goes into the result.
                                face.ray_t = distance;
                                face.hit_point = clocal.PointAtT(distance);
                                face.plane_distance = face.parent_g.distance_to_plane(face.plane_g);
                                result.Add(face);
                            }
                        }
                        if (node.AreLeafsFilled)
                        {
                            // All eight slots are checked because children exist only for octants
                            // that received faces, leaving -1 gaps.
                            for (int i = 0; i < 8; i++)
                            {                                   
                                if (node.LeafIndizes[i] != -1)
                                {
                                    node_queue.Enqueue(nodes[node.LeafIndizes[i]]);                                        
                                }
                            }
                        }                                                    
                    }
                }
            }
            // Each face index lives in exactly one node, so a face appears at most once; the list
            // is in breadth-first visit order, not sorted by distance.
            return result.Where(face => face.ray_t < float.MaxValue).ToList();
        }
        public FOctTreeNodeLocalFlat[] nodes { get { return flat_nodes; } set { flat_nodes = value; } }

        /// <summary>
        /// Needs nodes to be set, which the constructor always does; forwards to each node in array
        /// order.
        /// </summary>
        public void Cleanup()
        {
            foreach (FOctTreeNodeLocalFlat node in nodes)
            {
                node.Cleanup();
            }
        }

        public FOctTreeLocalFlat(FBoundingBoxOctree root, FGeometry g)
        {
            // no pointers so take this approach.
            Vector3[] node_mins = new Vector3[g.geometry.Count()];
            Vector3[] node_maxs = new Vector3[g.geometry.Count()];
            List<Int32> faceIndizes = new List<Int32>();
            for (int i = 0; i < g.geometry.Count(); i++)
            {
                FFaceOctreeLocal face = g.getOFSG(i);
                node_mins[i] = face.min;
                node_maxs[i] = face.max;
                faceIndizes.Add(i);
            }

            Queue<FOctTreeNodeLocalFlat> queue = new Queue<FOctTreeNodeLocalFlat>();
            List<FOctTreeNodeLocalFlat> nodes_c = new List<FOctTreeNodeLocalFlat>();
            // The root uses the box passed in, not one derived from the faces; a face not inside
            // any octant of it stays on the root.
            FOctTreeNodeLocalFlat assigne = new FOctTreeNodeLocalFlat(root.Min, root.Max, faceIndizes);
            queue.Enqueue(assigne);
            nodes_c.Add(assigne);
            // Each child is appended to nodes_c as it is enqueued, so its index is fixed before it
            // is split and parents always precede children.
            while (queue.Count > 0)
            {
                FOctTreeNodeLocalFlat current = queue.Dequeue();
                Vector3 current_min, current_max;
                current_min = current.bounding_box_min;
                current_max = current.bounding_box_max;
                Vector3 center = current_min + (current_max - current_min) / 2.0f;
                // Example: a node with 41 faces is split, one with exactly 40 stays a leaf.
                if (current.FaceIndizesOfNode.Count > 40)
                {
                    Vector3 size = current_max - current_min;
                    if (size.X > BorderBoundingBoxFace || size.Y > BorderBoundingBoxFace || size.Z > BorderBoundingBoxFace)
                    {
                        // Slot 0 is the low octant and 6 the high one; for box (0,0,0)-(2,2,2),
                        // slot 1 is (1,0,0)-(2,1,1). LeafIndizes uses the same slot numbers.
                        FBoundingBoxOctree[] split_cubes = new FBoundingBoxOctree[8];
                        split_cubes[0] = new FBoundingBoxOctree(current_min, center);
                        split_cubes[1] = new FBoundingBoxOctree(new Vector3(center.X, current_min.Y, current_min.Z), new Vector3(current_max.X, center.Y, center.Z));
                        split_cubes[2] = new FBoundingBoxOctree(new Vector3(center.X, current_min.Y, center.Z), new Vector3(current_max.X, center.Y, current_max.Z));
                        split_cubes[3] = new FBoundingBoxOctree(new Vector3(current_min.X, current_min.Y, center.Z), new Vector3(center.X, center.Y, current_max.Z));
                        split_cubes[4] = new FBoundingBoxOctree(new Vector3(current_min.X, center.Y, current_min.Z), new Vector3(center.X, current_max.Y, center.Z));
                        split_cubes[5] = new FBoundingBoxOctree(new Vector3(center.X, center.Y, current_min.Z), new Vector3(current_max.X, current_max.Y, center.Z));
                        split_cubes[6] = new FBoundingBoxOctree(center, current_max);
                        split_cubes[7] = new FBoundingBoxOctree(new Vector3(current_min.X, center.Y, center.Z), new Vector3(center.X, current_max.Y, current_max.Z));
                        List<Int32>[] new_index_lists = new List<Int32>[8];
                        for (int i = 0; i < 8; i++)
                        {
                            new_index_lists[i] = new List<Int32>();
                        }
                        List<Int32> index_child_inside_parents = new List<Int32>();
                        foreach (int index in current.FaceIndizesOfNode)
                        {
                            bool check = false;
                            for (int i = 0; i < 8; i++)
                            {
                                // Octants are tried in slot order and the first match wins, so
                                // each face goes to one child at most.
                                if (split_cubes[i].Intersect(node_mins[index]) && split_cubes[i].Intersect(node_maxs[index]))
                                {
                                    new_index_lists[i].Add(index);
                                    check = true;
                                    break;
                                }
                            }
                            if (!check)
                            {
                                index_child_inside_parents.Add(index);
                            }
                        }
                        // The parent keeps only straddling faces; it may end with none yet stays
                        // visited through AreLeafsFilled.
                        current.FaceIndizesOfNode = index_child_inside_parents;
                        for (int i = 0; i < 8; i += 1)
                        {
                            // Octants that received no faces get no node, and their LeafIndizes
                            // slot is left untouched.
                            if (new_index_lists[i].Count != 0)
                            {
                                FOctTreeNodeLocalFlat node = new FOctTreeNodeLocalFlat(split_cubes[i].Min, split_cubes[i].Max, new_index_lists[i]);
                                queue.Enqueue(node);
                                // The count before Add is exactly the index the child will occupy
                                // in the final array.
                                current.LeafIndizes[i] = nodes_c.Count();
                                current.AreLeafsFilled = true;
                                nodes_c.Add(node);
                            }
                        }
                    }
                }
            }
            // ToArray keeps the order, so indices stored in LeafIndizes stay valid.
            nodes = nodes_c.ToArray();
        }
    }
}
