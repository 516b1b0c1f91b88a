/*
 * Builds a branching support lattice one level at a time. Each pass rebuilds the split pairs for
 * the given points. Then, starting from the largest c_o_dist, each point that is not already
 * receiving branches to the two landing points of a pair whose branches do not cross the mesh. A
 * split lowers the support and both landing points by move_down, and it marks both targets as
 * receiving so they cannot split in the same pass. The method then recurses with clevel raised by
 * one, and it stops once the num_pair total is zero.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using valvivo.supporter;
using valvivo.fgeometry;

namespace valvivo.objects
{
    public partial class FSupportLatticeSplit : FAttachedLineObject
    {
        public void SplitPoints(List<FSPoint> ical, int clevel)
        {
            foreach (FSPoint solo_support in ical)
            {
                // The flags are reset on every pass, so a point that received a branch at the
                // previous level may split at this one.
                solo_support.done = false;
                solo_support.is_receiving = false;

                CalculateDistanceToOtherPoints(ical, solo_support);
                // Each pass replaces pairs, so pairs from the previous level are not kept.
                solo_support.pairs = GetSplitOptions(solo_support.options, solo_support);
            }

            // A pass with no pairs anywhere ends the recursion.
            if (ical.Sum(x => x.num_pair) == 0)
            {
                return;
            }
            // ToList builds a new list, so the caller's list keeps its order, and points with a
            // larger c_o_dist claim their pairs first.
            ical = ical.OrderByDescending(x => x.c_o_dist).ToList();
            foreach (FSPoint solo_support in ical)
            {
                if (solo_support.pairs.Count > 0 && !solo_support.is_receiving)
                {
                    // The first pair in the list is tried first, so the list's order decides which
                    // pair is preferred.
                    FSSplitOption bestSplit = solo_support.pairs.FirstOrDefault();
                    bool twisted = true, intersectsGeometry = false;
                    int movingSteps = 0;
                    Vector3 vLowerPoint1, vLowerPoint2, vSupport;
                    // At most 20 attempts are made. The index wraps, so with 3 pairs the attempts
                    // go 0, 1, 2, 0, and a blocked pair can be tried again.
                    while (twisted && movingSteps < 20)
                    {
                        // The support and both landing points are tested at the height they would
                        // have after being lowered by move_down.
                        vLowerPoint1 = new Vector3(bestSplit.opt1.lp.X, bestSplit.opt1.lp.Y, bestSplit.opt1.lp.Z - bestSplit.move_down);
                        vLowerPoint2 = new Vector3(bestSplit.opt2.lp.X, bestSplit.opt2.lp.Y, bestSplit.opt2.lp.Z - bestSplit.move_down);
                        vSupport = new Vector3(solo_support.cur_pos.X, solo_support.cur_pos.Y, solo_support.cur_pos.Z - bestSplit.move_down);

                        intersectsGeometry = false;

                        // The ray runs from the support toward the landing point, and only the
                        // first object's octree and first mesh are checked.
                        List<FFaceOctreeLocal> intersectingFaces1 = objects.First().o_octree. GetRayFaceIntersections(new FRay(vSupport, (vLowerPoint1 - vSupport)), objects.First().getMeshes().First());
                        if (intersectingFaces1.Count > 0)
                        {
                            FFaceOctreeLocal closestFace1 = intersectingFaces1.OrderBy(ift => ift. getDistToVertice()).FirstOrDefault();
                            // A face counts only when the hit is nearer than the branch end, so hits
                            // past the branch end do not block the split.
                            if (closestFace1.getDistToVertice() < (vLowerPoint1 - vSupport).Length) intersectsGeometry = true;
                        }
                        // The second branch is tested only when the first branch is clear.
                        if (!intersectsGeometry)
                        {
                            List<FFaceOctreeLocal> intersectingFaces2 = objects.First().o_octree. GetRayFaceIntersections(new FRay(vSupport, (vLowerPoint2 - vSupport)), objects.First().getMeshes().First());
                            if (intersectingFaces2.Count > 0)
                            {
                                FFaceOctreeLocal closestFace2 = intersectingFaces2.OrderBy(ift => ift. getDistToVertice()).FirstOrDefault();
                                if (closestFace2.getDistToVertice() < (vLowerPoint2 - vSupport).Length) intersectsGeometry = true;
                            }
                        }
                        movingSteps++;
                        if (intersectsGeometry)
                        {
                            bool exists = false;
                            exists = solo_support.pairs.Contains(bestSplit);
                            if (solo_support.pairs.Count > 1)
                            {
                                // This moves to the next pair in turn. For example, index 2 of 3
                                // gives (2+1)%3 = 0.
                                bestSplit = solo_support.pairs[(solo_support.pairs.IndexOf(bestSplit) + 1) % solo_support.pairs.Count];
                                twisted = true;
                            }
                            else {
                                // With a single pair there is nothing else to try, so the loop
                                // ends with intersectsGeometry still true.
                                twisted = false;
                            }
                        }

                        else
                        {
                            twisted = false;
                        }
                    }
                    // A point still blocked after the loop is flagged and stays unsplit at this
                    // level.
                    if (intersectsGeometry) solo_support.pair_intersecting = true;
                    else
                    {
                        // A target that has already split cannot receive a branch.
                        if (!bestSplit.opt1.point.is_split && !bestSplit.opt2.point.is_split)
                        {
                            solo_support.cur_pos.Z -= bestSplit.move_down;
                            bestSplit.opt1.lp.Z -= bestSplit.move_down;
                            bestSplit.opt2.lp.Z -= bestSplit.move_down;
                            // For example, with lp.Z 10 and move_down 2, lp.Z becomes 8, and a
                            // target at Z 9 drops to 8 so it never sits above its landing point.
                            if (bestSplit.opt1.point.cur_pos.Z > bestSplit.opt1.lp.Z)
                            {
                                bestSplit.opt1.point.cur_pos.Z = bestSplit.opt1.lp.Z;
                            }
                            if (bestSplit.opt2.point.cur_pos.Z > bestSplit.opt2.lp.Z)
                            {
                                bestSplit.opt2.point.cur_pos.Z = bestSplit.opt2.lp.Z;
                            }
                            solo_support.lp1 = bestSplit.opt1.lp;
                            solo_support.lp2 = bestSplit.opt2.lp;
                            solo_support.lp1_pt = bestSplit.opt1.point;
                            solo_support.lp2_pt = bestSplit.opt2.point;
                            solo_support.is_split = true;
                            solo_support.split_level = clevel;
                            // Targets marked as receiving are skipped for the rest of this pass.
                            bestSplit.opt1.point.is_receiving = true;
                            bestSplit.opt2.point.is_receiving = true;

                            bool ex = solo_support.joints.Contains(solo_support.cur_pos);
                            bool ex1 = bestSplit.opt1.point.joints.Contains(solo_support.lp1);
                            bool ex2 = bestSplit.opt2.point.joints.Contains(solo_support.lp2);
                        }
                    }
                }
            }
            clevel++;
            // Only points that had pairs in this pass go on to the next level.
            SplitPoints((from s in ical where s.pairs.Count > 0 select s).ToList(), clevel);
        }
    }
}
