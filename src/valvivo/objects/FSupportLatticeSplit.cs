/*
 * Turns a list of support points into a lattice of nodes and connecting lines for one layer, and
 * maps every line into the world mesh. The first pass gathers joint positions for each point,
 * lifts and clamps them, and builds foot, joint, internal-foot and tip nodes, keeping every node
 * in a local list. The second pass finds those nodes again by their coordinates to link
 * neighbouring joints, split corners, shores, internal feet and tips. The point joint sets
 * rewritten in the first pass are what the second pass indexes, so the passes must run in this
 * order. Extra surface lines are built last as standalone node pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using OpenTK;

using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
    public partial class FSupportLatticeSplit : FAttachedLineObject
    {
        public void BuildSupportLattice(
            List<FSPoint> points, 
            List<FVector3Pair> top_surface_data_lines)
        {
            // Splitting runs before any joints are gathered, and each point's p1w then becomes its
            // first joint; joints is a set, so a position already present is not added twice.
            SplitPoints(points, 0);

            foreach (var p in points)
            {
                p.joints.Add(p.p1w);
            }

            BuildSplitLattice(points);
            // Only grounded points get their foot position as a joint, and only after the split
            // lattice has added its joints.
            foreach (var p in points.Where(x => x.grounded))
            {
                p.joints.Add(p.pfoot);
            }

            determineGlobalZMaxMin();
            FSupportLatticeSplitSettings settings = (FSupportLatticeSplitSettings)this.settings;
            foreach (FSPoint p in points)
            {
                p.determineActualFootDiameters();
            }

            // Both bounds are reset to 10 before the per-point overload recomputes them, so that
            // call starts from this value rather than from the earlier result.
            this.global_z_max = 10.0f;
            this.global_z_min = 10.0f;
            determineGlobalZMaxMin(points);

            List<FNode> nodes = new List<FNode>();
            foreach (FSPoint p in points)
            {
                List<Vector3> joints = p.joints.ToList();
                // Every joint is raised by the support diameter; for example, a joint at Z 5 with
                // Diameter 0.8 moves to 5.8.
                joints = joints.Select(x => new OpenTK.Vector3(x.X, x.Y, x.Z + settings.Diameter)).ToList();

                // After sorting from the top down, index 0 is the highest joint of the point.
                joints = joints.OrderByDescending(x => x.Z).ToList();
                // Only every third joint (indices 0, 3, 6, …) is checked; any of these within 10
                // foot heights of the layer is pulled down to 1.5 foot heights above it, e.g. with
                // z_layer 0 and FootHeight 2 anything at or below 20 becomes 3.
                int loop = 0;
                while (loop < joints.Count)
                {
                    Vector3 cur = joints[loop];
                    if (cur.Z <= this.layer.z_layer + 10.0f * settings.FootHeight)
                    {
                        joints[loop] = new Vector3(cur.X, cur.Y, this.layer.z_layer + 1.5f * settings.FootHeight);
                    }

                    loop += 3;
                }
                
                int k = 0;
                foreach (Vector3 j in joints)
                {
                    // Any joint at or below 1.5 foot heights, including the ones just clamped,
                    // becomes a foot node rather than a plain joint.
                    if (j.Z <= this.layer.z_layer + 1.5f * settings.FootHeight)
                    {
                        float diameter_from_area_foot = 1.0f;
                        float diameter_from_area_joint = 1.0f;
                        if (settings.UseAbsoluteFootDiameters == false)
                        {
                            diameter_from_area_foot = determineAreaDiameterForPoint(p, settings.FootHeight + this.layer.z_layer);
                            // With area-based diameters the bottom of the foot is 2.10 times the
                            // area diameter at the layer height, while the top uses the diameter
                            // at foot height.
                            diameter_from_area_joint = determineAreaDiameterForPoint(p, this.layer.z_layer) * 2.10f;
                        }
                        else
                        {
                            diameter_from_area_foot = settings.DiameterFootTop;
                            diameter_from_area_joint = settings.DiameterFootBottom;
                        }
                        
                        FNode foot = FRenvatixInstance.constructNode(
                            this.layer, FNodeType.Foot, j, diameter_from_area_foot, diameter_from_area_joint, FNodeGeometryType.Straight, diameter_from_area_foot); 
                    
                        {
                            // The extra joint position always uses the area diameter at foot
                            // height, even when absolute foot diameters were chosen above.
                            foot.addJointPosition(
                                determineAreaDiameterForPoint(p, settings.FootHeight + this.layer.z_layer));
                        }
                        nodes.Add(foot);
                    }
                    else
                    {
                        float multiplier = 1.0f;
                        // k grows by 3 per joint and starts at 0, so only the first and highest
                        // joint gets the top thickness multiplier.
                        if (k == 0)
                        {
                            multiplier = settings.TopJointThicknessMultiplier;
                        }
                        
                        FNode joint = FRenvatixInstance.constructNode(
                            this.layer, FNodeType.Joint, j, multiplier * determineAreaDiameterForPoint(p, j.Z), 0.0f, FNodeGeometryType.Straight);
                        nodes.Add(joint);
                    }

                    k += 3;
                }

                // The point's joints are replaced by the adjusted positions, highest inserted
                // first, so the coordinate lookups below match the nodes just built; positions
                // that became equal after clamping collapse into one entry.
                p.joints = new HashSet<Vector3>();

                foreach (Vector3 j in joints.OrderByDescending(x => x.Z))
                {
                    p.joints.Add(j);
                }

                if (p.is_internal)
                {
                    foreach (Vector3 v in p.internal_feet)
                    {
                        FNode foot = FRenvatixInstance.constructNode(
                            this.layer, FNodeType.InternalFoot, v, settings.DiameterTop); 
                        nodes.Add(foot);
                    }
                }
            }

            //NOTE: Find shore connections.
            HashSet<FVector3Pair> top_surface_lines = new HashSet<FVector3Pair>();
            foreach (var p in points)
            {
                List<Vector3> joints = p.joints.OrderByDescending(x => x.Z).ToList();
                
                // Links joint i to joint i+1 for i = 2, 5, 8, … while i < Count − 4; with 10
                // joints only the pairs 2–3 and 5–6 are linked. A pair whose nodes are not both
                // found is skipped.
                int i = 2;
                while (i < joints.Count - 4)
                {
                    Color color = Color.FromArgb(0);
                    FNode start = findNodeWithCoordinatesInNodesList(nodes, joints[i]);
                    FNode end = findNodeWithCoordinatesInNodesList(nodes, joints[i + 1]);

                    if (start != null && end != null)
                    {
                        FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                            FNodeLineType.OrangeSupport, start, end, 0.0f, type2string(settings.Type)); 
                        mapNodeLineToWorldMesh(link_line);
                    }

                    i += 3;
                }

                if (p.is_split)
                {
                    // The corner is taken from this point's sorted joints, while the two shortened
                    // corners are taken by index from the neighbouring points' joint sets in their
                    // stored order.
                    Vector3 corner = joints.ElementAt(p.cur_pos);
                    Vector3 shortened_corner1 = p.lp1_pt.joints.ToList().ElementAt(p.lp1);
                    Vector3 shortened_corner2 = p.lp2_pt.joints.ToList().ElementAt(p.lp2);

                    FNode corner_node = findNodeWithCoordinatesInNodesList(nodes, corner);
                    FNode shortened_corner1_node = findNodeWithCoordinatesInNodesList(nodes, shortened_corner1);
                    FNode shortened_corner2_node = findNodeWithCoordinatesInNodesList(nodes, shortened_corner2);

                    if (corner_node != null && shortened_corner1_node != null)
                    {
                        FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                            FNodeLineType.OrangeSupport, corner_node, shortened_corner1_node, 0.0f, type2string(settings.Type));
                        mapNodeLineToWorldMesh(link_line);
                    }

                    if (corner_node != null && shortened_corner2_node != null)
                    {
                        FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                            FNodeLineType.OrangeSupport, corner_node, shortened_corner2_node, 0.0f, type2string(settings.Type));
                        mapNodeLineToWorldMesh(link_line);
                    }
                }

                if (p.shores.Count > 0)
                {
                    // Shores already marked as connected from one side are skipped here.
                    foreach (var shore in p.shores.Where(x => !x.connected_oneside))
                    {
                        Vector3 p1_shore = p.joints.ToList()[shore.indx];
                        Vector3 p2_shore = shore.other.joints.ToList()[shore.other_indx];

                        FNode n1 = findNodeWithCoordinatesInNodesList(nodes, p1_shore);
                        FNode n2 = findNodeWithCoordinatesInNodesList(nodes, p2_shore);

                        // A shore is dropped when either end sits lower than 0.4 of the larger
                        // node area; for areas 2 and 5 the limit is 2.0, so an end at Z 1.5 drops
                        // it.
                        float area = Math.Max(n1.area, n2.area) * 0.4f;
                        if (n1.v.Z < area || n2.v.Z < area)
                        {
                            shore.removeVerticalOtherInShore(true);
                            continue;
                        }

                        FVector3Pair p1 = new FVector3Pair(p1_shore, p2_shore);
                        FVector3Pair p2 = new FVector3Pair(p2_shore, p1_shore);

                        // Both orderings go into the set, so a shore already added from the other
                        // point, under FVector3Pair equality, is only cleared and not linked a
                        // second time.
                        if (!top_surface_lines.Add(p1) || !top_surface_lines.Add(p2))
                        {
                            shore.removeVerticalOtherInShore(false);
                        }
                        else
                        {
                            bool intersect_interior = false;
                            // A ray is cast from the first shore end toward the second against the
                            // first global geometry, to find out whether the shore would pass
                            // through the part.
                            List<FFaceOctreeLocal> result = layer.tankOctreeBuilderLocal.getIntersectingFaces(
                                new FRay(p1_shore, p2_shore - p1_shore), layer.global_geometry.First());

                            if (result.Count > 0)
                            {
                                // The hit with the smallest mm is taken, and the first vertex of
                                // its face stands in for the hit point: if that vertex lies closer
                                // to the start than the far shore end, the shore counts as
                                // crossing the interior and no line is built.
                                FFaceOctreeLocal minFaceOctree = result.OrderBy(x => x.mm).FirstOrDefault();
                                Vector3 test_point = layer.global_geometry.First().fs[minFaceOctree.fid].V[0];
                                if ((test_point - p1_shore).Length < (p2_shore - p1_shore).Length)
                                {
                                    intersect_interior = true;
                                }
                            }

                            if (intersect_interior == false)
                            {
                                if (n1 != null && n2 != null)
                                {
                                    FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                                        FNodeLineType.OrangeSupport, n1, n2, 0.0f, type2string(settings.Type));
                                    mapNodeLineToWorldMesh(link_line);
                                }
                            }

                            // The shore is cleared whether or not a line was built.
                            shore.removeVerticalOtherInShore(false);
                        }
                    }
                }

                if (p.is_internal == true && p.is_split == false)
                {
                    foreach (var internal_foot in p.internal_feet)
                    {
                        FNode internal_foot_node = findNodeWithCoordinatesInNodesList(nodes, internal_foot);
                        // p.joints.Last() is the last entry of the rewritten set, which was
                        // inserted as the lowest joint.
                        FNode top_node = findNodeWithCoordinatesInNodesList(nodes, p.joints.Last());
                        if (internal_foot_node != null && top_node != null)
                        {
                            FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                                FNodeLineType.OrangeSupport, internal_foot_node, top_node, 0.0f, type2string(settings.Type));
                            mapNodeLineToWorldMesh(link_line);
                        }
                    }
                }

                // The tip node sits at the point's pw position and is linked to the highest joint,
                // joints[0].
                FNode top_node_on_supporter = findNodeWithCoordinatesInNodesList(nodes, joints[0]);
                FNode supporter_tip = FRenvatixInstance.constructNode(
                    this.layer, FNodeType.TopPoint, p.pw, settings.DiameterTop, 0.0f, FNodeGeometryType.Straight); 
                
                if (top_node_on_supporter != null && supporter_tip != null)
                {
                    FNodeLine link_line = FRenvatixInstance.constructNodeLine(
                        FNodeLineType.OrangeSupport, supporter_tip, top_node_on_supporter, 0.0f, type2string(settings.Type));
                    mapNodeLineToWorldMesh(link_line);
                }
            }

            // These extra lines build their own nodes and do not go into the nodes list, so the
            // coordinate lookups above never find them.
            foreach (FVector3Pair v in top_surface_data_lines)
            {
                Vector3 start = v.Vec1;
                Vector3 end = v.Vec2;
                // An end at Z 0 is raised to half the foot height and given foot-sized diameters:
                // 10 times DiameterTop by default, or the absolute foot top and bottom diameters
                // when those are enabled.
                if (end.Z == 0.0f)
                {
                    end.Z = settings.FootHeight / 2.0f;
                    float diameter_from_area_foot = 10.0f * settings.DiameterTop;
                    float diameter_from_area_joint = 10.0f * settings.DiameterTop;
                    if (settings.UseAbsoluteFootDiameters)
                    {
                        diameter_from_area_foot = settings.DiameterFootTop;
                        diameter_from_area_joint = settings.DiameterFootBottom;
                    }
                    
                    FNode bottom_end = FRenvatixInstance.constructNode(this.layer, FNodeType.Joint, start, 
                        settings.DiameterTop);  
                    
                    FNode top_end = FRenvatixInstance.constructNode(
                        this.layer, FNodeType.Joint, end, diameter_from_area_foot, diameter_from_area_joint, 
                        FNodeGeometryType.Straight, diameter_from_area_foot);  
                    
                    FNodeLine line = FRenvatixInstance.constructNodeLine(
                        FNodeLineType.OrangeSupport, bottom_end, top_end, 0.0f, type2string(settings.Type));
                    mapNodeLineToWorldMesh(line);
                }
                else
                {
                    // Ends above zero both become plain joints of 10 times DiameterTop with no
                    // second diameter.
                    FNode bottom_end = FRenvatixInstance.constructNode(
                        this.layer, FNodeType.Joint, start, settings.DiameterTop * 10.0f, 0.0f, FNodeGeometryType.Straight);  
                    
                    FNode top_end = FRenvatixInstance.constructNode(
                        this.layer, FNodeType.Joint, end, settings.DiameterTop * 10.0f, 0.0f, FNodeGeometryType.Straight);  
                    
                    FNodeLine line = FRenvatixInstance.constructNodeLine(
                        FNodeLineType.OrangeSupport, bottom_end, top_end, 0.0f, type2string(settings.Type));
                    mapNodeLineToWorldMesh(line);
                }
            }
        }
    }
}
