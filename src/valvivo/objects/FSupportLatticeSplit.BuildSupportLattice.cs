/*
 * Builds the displayed node-and-line graph of a support lattice from a list of support points.
 * First, each point gets its z range and a set of joints: its p1w, anything the split step adds,
 * and its foot if the point is internal. The joints are then thinned by layer and sorted from top
 * down. Joints near the object's base become foot nodes, and the others become joint nodes, all
 * collected in one shared list. A second pass joins those nodes with AUX and INTERNAL lines,
 * finding each node by its position, for columns, split branches, shores and internal feet.
 * Finally, nearly stacked two-line feet are bypassed, and contour pairs add extra top/foot
 * columns.
 */
using valvivo.fgeometry;
using valvivo.supporter;
using App;
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace valvivo.objects
{
    public partial class FSupportLatticeSplit: FAttachedLineObject
    {
        public void BuildSupportLattice(List<FSPoint> points, List<FVector3Pair> contour_lines, LatticeObstacleTester tester)
        {
            // The global z limits are computed from the points only when there are more than 10000
            // of them; later both are set to 10 before storeVerticalConnections(points) runs.
            if (points.Count > 10000)
            {
                global_z_max = points.Max(P => P.pw.Z);
                global_z_min = points.Min(P => P.pfoot.Z);
            }
            // Each point's z range runs from its foot's Z to its pw's Z, and is set before the
            // shore calculation that follows.
            foreach (var p in points)
            {
                p.z_min = p.pfoot.Z;
                p.z_max = p.pw.Z;
            }
            calculateAllShores(points, 10, tester);
            // p1w is added before BuildSplitLattice, so it is part of the joint set that gets
            // thinned, sorted and turned into nodes below.
            foreach (var p in points) p.joints.Add(p.p1w);
            BuildSplitLattice(points);
            // Internal points also get their foot as a joint, so that position can become a foot
            // node in the first pass.
            foreach (var p in points.Where(P => P.is_internal)) p.joints.Add(p.pfoot);
            initializeLattice();
            FSupportLatticeSplitSettings set = (FSupportLatticeSplitSettings)this.settings;
            foreach (var p in points) p.storeVerticalConnections();
            global_z_max = 10f;
            global_z_min = 10f;
            storeVerticalConnections(points);
            List<FNode> nodes = new List<FNode>();
            foreach (var p in points)
            {
                // Joints are thinned with set.Diameter as the layer spacing, then sorted highest Z
                // first, so items[0] is the topmost joint.
                List<Vector3> items = VectorListHelper.removeWherePointShareLayer(p.joints.ToList(), set.Diameter);
                items = items.OrderByDescending(P => P.Z).ToList();
                float v = convertToRealZAxisAndClipFlatish(p, attached_object.min_z);
                // v2 is the foot threshold: min_z plus the larger of 0.2 times v and twice
                // FootHeight. For example, v = 5 and FootHeight = 2 give max(1, 4) = 4, so joints
                // at or below min_z + 4 count as feet.
                float v2 = attached_object.min_z + Math.Max(0.1f * v * 2f, set.FootHeight * 2f);
                int j = 0;
                // Only items at indices 0, 4, 8 and so on that lie at or below v2 are moved down
                // to min_z + FootHeight; other low items keep their Z but still become foot nodes
                // in the next loop.
                while (j < items.Count)
                {
                    Vector3 v10 = items[j];
                    if (v10.Z <= v2)
                    {
                        items[j] = new OpenTK.Vector3(items[j].X, items[j].Y, attached_object.min_z + set.FootHeight);
                    }
                    j += 4;
                }
                int items_counter = 0;
                // The first item, which is the highest, scales its width by
                // TopJointThicknessMultiplier; every later non-foot item uses 0.025 times the
                // value derived for its Z.
                foreach (Vector3 vec in items)
                {
                    if (vec.Z <= v2)
                    {
                        float d1 = convertToRealZAxisAndClipFlatish(p, set.FootHeight + attached_object.min_z);
                        float d2 = convertToRealZAxisAndClipFlatish(p, attached_object.min_z) * 1.5f;
                        // With absolute foot diameters, the fixed top and bottom settings replace
                        // the widths derived from Z.
                        if (set.UseAbsoluteFootDiameters) {
                            d1 = set.DiameterFootTop;
                            d2 = set.DiameterFootBottom;
                        }
                        FNode foot = FNode.create(attached_object, FNodeType.Foot, vec, d1, d2, FNodeGeometryType.Triangular, d1);
                        foot.setRealDataPListZValue(convertToRealZAxisAndClipFlatish(p, set.FootHeight + attached_object.min_z));
                        nodes.Add(foot);
                    } else
                    {
                        float d3 = 0.025f;
                        if (items_counter == 0) d3 = set.TopJointThicknessMultiplier;
                        FNode joint = FNode.create(attached_object, FNodeType.Top, vec, d3 * convertToRealZAxisAndClipFlatish(p, vec.Z), 0.025f, FNodeGeometryType.Diamond, 0.025f);
                        nodes.Add(joint);
                    }
                    ++items_counter;
                }
                // Joints are rebuilt from the adjusted items, so the second pass looks nodes up at
                // their final positions, including feet that were lowered.
                p.joints = new HashSet<Vector3>();
                foreach (var vec in items.OrderByDescending(JJ => JJ.Z)) p.joints.Add(vec);

                if (p.is_internal)
                {
                    foreach (var vec in p.internal_feet)
                    {
                        FNode foot_internal = FNode.create(attached_object, FNodeType.Foot, vec, set.DiameterTop, 0.025f, FNodeGeometryType.Diamond, 0.025f);
                        nodes.Add(foot_internal);
                    }
                }
            }
            // Each shore segment is recorded in both directions, so a shore between the same two
            // positions is drawn once.
            HashSet<FVector3Pair> vectors = new HashSet<FVector3Pair>();
            foreach (var p in points)
            {
                // Joints are reordered by descending X, and the pairs at indices (0,1), (4,5) and
                // so on are linked while index < Count - 3. With 8 joints that means index 0 and
                // index 4; with 3 or fewer joints no pair is linked.
                List<Vector3> ordered_x = p.joints.OrderByDescending(N => N.X).ToList();
                int index = 0;
                while (index < ordered_x.Count - 3)
                {
                    Color k_col = AUXLINEG_COLOR;
                    FNode n1 = convertToFNodeFromVec(nodes, ordered_x[index]);
                    FNode n2 = convertToFNodeFromVec(nodes, ordered_x[index + 1]);
                    if (n1 != null && n2 != null)
                    {
                        FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n1, n2, 1f, FAttachedLineObject.getLineStyle(set.Type));
                        addLineToVisualized(j1d);
                    }
                    index += 4;
                }
                // A split point's node at cur_pos is joined to the nodes found on lp1_pt and
                // lp2_pt; each link is drawn only when both of its ends resolve to a node.
                if (p.is_split)
                {
                    Vector3 pp_o = VectorListHelper.getValidBorderPointFromPointAndLayer(ordered_x, p.cur_pos);
                    Vector3 sp1_ord = VectorListHelper.getValidBorderPointFromPointAndLayer(p.lp1_pt.joints.ToList(), p.lp1);
                    Vector3 sp2_ord = VectorListHelper.getValidBorderPointFromPointAndLayer(p.lp2_pt.joints.ToList(), p.lp2);

                    FNode n2 = convertToFNodeFromVec(nodes, pp_o);
                    FNode n1 = convertToFNodeFromVec(nodes, sp1_ord);
                    FNode n3 = convertToFNodeFromVec(nodes, sp2_ord);

                    if (n2 != null && n1 != null)
                    {
                        FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n2, n1, 1f, FAttachedLineObject.getLineStyle(set.Type));
                        addLineToVisualized(j1d);
                    }
                    if (n2 != null && n3 != null)
                    {
                        FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n2, n3, 1f, FAttachedLineObject.getLineStyle(set.Type));
                        addLineToVisualized(j1d);
                    }
                }
                if (p.shores.Count > 0)
                {
                    // A shore is not drawn when either end has no node, or when either end's Z is
                    // below one twentieth of their distance. For example, ends 40 apart need both
                    // Z values to be at least 2. clear_normal is set to false on every path
                    // through this loop.
                    foreach (var v in p.shores.Where(S => S != null))
                    {
                        Vector3 p1 = VectorListHelper.getValidBorderPointFromPointAndLayer(v.sp1.joints.ToList(), v.lp1);
                        FNode n1 = convertToFNodeFromVec(nodes, p1);
                        Vector3 p2 = VectorListHelper.getValidBorderPointFromPointAndLayer(v.sp2.joints.ToList(), v.lp2);
                        FNode n2 = convertToFNodeFromVec(nodes, p2);
                        if (n1 == null || n2 == null)
                        {
                            v.clear_normal = false;
                            continue;
                        }
                        float dist = FMath.FastDistance(n1.cur_pos, n2.cur_pos) / 20;
                        if (n1.cur_pos.Z < dist || n2.cur_pos.Z < dist)
                        {
                            v.clear_normal = false;
                        }
                        else
                        {
                            FVector3Pair v_1 = new FVector3Pair(p1, p2);
                            FVector3Pair v_2 = new FVector3Pair(p2, p1);
                            // Because || short-circuits, v_2 is not added when v_1 is already
                            // present.
                            if (!vectors.Add(v_1) || !vectors.Add(v_2))
                            {
                                v.clear_normal = false;
                            }
                            else
                            {
                                bool i_i_l = false;
                                float d = FMath.FastDistance(n1.cur_pos, n2.cur_pos);
                                FLinePiece l = new FLinePiece();
                                l.p1 = p1;
                                l.p2 = p2;
                                // The tester receives the segment and five times its length; the
                                // line is drawn only when the tester returns false.
                                i_i_l = tester.isWithinLayersThatIntersectSegment(l, d * 5);
                                if (!i_i_l)
                                {
                                    FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n1, n2, 1f, FAttachedLineObject.getLineStyle(set.Type));
                                    addLineToVisualized(j1d);
                                }
                                v.clear_normal = false;
                            }
                        }
                    }
                }
                // For internal points that are not split, each internal foot gets an INTERNAL line
                // to the node at the last joint the rebuilt set enumerates.
                if (p.is_internal && !p.is_split)
                {
                    foreach (var vec in p.internal_feet)
                    {
                        FNode n1 = convertToFNodeFromVec(nodes, vec); // FEET
                        FNode n2 = convertToFNodeFromVec(nodes, p.joints.Last());
                        if (n1 != null && n2 != null)
                        {
                            FNodeLine j1d = new FNodeLine(FNodeLineType.INTERNAL, n1, n2, 1f, FAttachedLineObject.getLineStyle(set.Type));
                            addLineToVisualized(j1d);
                        }
                    }
                }
                // Every point also gets a new Top node at pw, joined to the node at its largest-X
                // joint.
                FNode last_node = convertToFNodeFromVec(nodes, ordered_x[0]);
                FNode top_node = FNode.create(attached_object, FNodeType.Top, p.pw, set.DiameterTop, 0.025f, FNodeGeometryType.Diamond, 0.025f);
                if (last_node != null && top_node != null)
                {
                    FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, top_node, last_node, 1f, FAttachedLineObject.getLineStyle(set.Type));
                    addLineToVisualized(j1d);
                }
            }
            List<FNodeLine> buffer = new List<FNodeLine>();
            List<FNode> internal_only = new List<FNode>();
            // A triangular node with exactly two lines whose far ends lie within 0.1 of each other
            // in XY is replaced by a direct AUX line between those ends. Its lines are detached
            // from both neighbours here, and removing it from the visualized lists waits until
            // after the loop, so the list being indexed is not changed during iteration.
            for (int i = 0; i < nodes_visualized.Count; ++i)
            {
                if (nodes_visualized[i].node_geometry_type == FNodeGeometryType.Triangular)
                {
                    if (nodes_visualized[i].getLines().Count == 2)
                    {
                        FNode n1 = nodes_visualized[i].getLines()[0].other(nodes_visualized[i]);
                        FNode n2 = nodes_visualized[i].getLines()[1].other(nodes_visualized[i]);
                        Vector2 distance = n1.cur_pos.Xy - n2.cur_pos.Xy;
                        if (distance.Length < 0.1f)
                        {
                            buffer.Add(nodes_visualized[i].getLines()[0]);
                            buffer.Add(nodes_visualized[i].getLines()[1]);
                            internal_only.Add(nodes_visualized[i]);
                            FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n1, n2, 1f, FAttachedLineObject.getLineStyle(set.Type));
                            addLineToVisualized(j1d);
                            n1.getLines().Remove(nodes_visualized[i].getLines()[0]);
                            n2.getLines().Remove(nodes_visualized[i].getLines()[1]);
                        }
                    }
                }
            }
            foreach (var r in buffer) lines_visualized.Remove(r);
            foreach (var n in internal_only) nodes_visualized.Remove(n);
            // For each contour pair, dz is the vertical span and dia is half of DiameterTop. Pairs
            // with dz ≤ 0.1·dia are skipped, and when dz ≤ dia the width becomes dz. For example,
            // DiameterTop 1 gives dia 0.5, and then dz 0.3 gives a width of 0.3.
            foreach (var pair in contour_lines)
            {
                Vector3 c1 = pair.Vec1;
                Vector3 c2 = pair.Vec2;
                float dz = Math.Abs(c1.Z - c2.Z);
                float dia = set.DiameterTop * 0.5f;
                if (dz > 0.1f * dia)
                {
                    if (dz <= dia) dia *= dz / dia;
                    // When c2 lies less than 1 above the base, a foot is placed at min_z +
                    // min(dz/2, FootHeight/2), with widths 2 and 3 times dia, under a top at c1;
                    // otherwise both ends become Top nodes.
                    if (c2.Z - attached_object.min_z < 1f)
                    {
                        FNode top = FNode.create(attached_object, FNodeType.Top, c1, dia, 0.025f, FNodeGeometryType.Diamond, 0.025f);
                        c2.Z = attached_object.min_z + Math.Min(0.5f * dz, set.FootHeight / 2f);
                        FNode foot = FNode.create(attached_object, FNodeType.Foot, c2, dia * 2f, dia * 3f, FNodeGeometryType.Triangular, dia * 2f);
                        FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, foot, top, 1f, FAttachedLineObject.getLineStyle(set.Type));
                        addLineToVisualized(j1d);
                    }
                    else
                    {
                        FNode n1 = FNode.create(attached_object, FNodeType.Top, c1, dia, 0.025f, FNodeGeometryType.Diamond, 0.025f);
                        FNode n2 = FNode.create(attached_object, FNodeType.Top, c2, dia, 0.025f, FNodeGeometryType.Diamond, 0.025f);
                        FNodeLine j1d = new FNodeLine(FNodeLineType.AUX, n1, n2, 1f, FAttachedLineObject.getLineStyle(set.Type));
                        addLineToVisualized(j1d);
                    }
                }
            }
        }
    }
}
