/*
 * Builds the support list for the mesh in stages. It totals crease area and length over critical
 * edges, places supports on critical edges and then on critical faces, and adds a point support at
 * each critical vertex. It then projects and configures every support, connects them, and disables
 * supports that have support below them or overlap another. All stages share the supports list,
 * crit_map and mesh, with progress-bar updates and preview refreshes between them. IsTerminated is
 * checked between items, and a termination returns at once, leaving the list partly built.
 */
using System;
using System.Linq;
using App;

namespace valvivo.supporter
{
    public partial class SupportProcessor
    {
        public void AnalyzeSupport()
        {
            supports.Clear();
            // One flag array, sized to the face count, is passed to every region's area
            // calculation, so it is shared across all edges rather than made fresh per edge.
            FBoolArray face_iter = new FBoolArray(mesh.faces.Length);
            foreach (FCriticalFeature c in crit_map)
            {
                if (IsTerminated)
                    return;
                if (c is FCriticalEdge)
                {
                    FCriticalEdge e = c as FCriticalEdge;
                    critical_crease_surface += e.region.calculateArea(mesh, face_iter);
                    critical_crease_length += e.getLength();
                }
            }
            avg_crease = critical_crease_length / crease_count;
            avg_surf = critical_face_surface / surface_count;

            UpdateBuildBar(SimulationEngine.p_support);
            foreach (FCriticalFeature c in crit_map)
            {
                if (IsTerminated)
                    return;
                if (c is FCriticalEdge)
                {
                    if ((c as FCriticalEdge).ridge)
                    {
                        // Counting before and after placement gives the supports added by this
                        // edge. For example, a count of 40 before and 46 after records 6 in the
                        // edge's info text.
                        int finalnum = supports.Count;
                        (c as FCriticalEdge).placeSupport(job.progress, mesh, supports);
                        int newly_added = supports.Count - finalnum;
                        FCriticalEdge edge = c as FCriticalEdge;
                        edge.info += "\nSupports: " + newly_added + "\nMillion Reached?: " + SupportGenerator.million_reached;
                    }
                    else
                    {
                        // Non-ridge edges do not place supports here and go through
                        // generateNumberOfSupports instead.
                        c.generateNumberOfSupports(supports);
                    }
                }
            }
            RefreshPreview();

            UpdateBuildBar(SimulationEngine.p_support_faces);
            foreach (FCriticalFeature c in crit_map)
            {
                if (IsTerminated)
                    return;
                if (c is FCriticalFace)
                {
                    if (c.ridge)
                    {
                        int finalnum = supports.Count;
                        // Faces follow the same pattern as edges: ridge faces place supports and
                        // record how many were added.
                        c.placeSupport(job.progress, mesh, supports);
                        int newly_added = supports.Count - finalnum;
                        c.info += "\nSupports: " + newly_added + "\nMillion Reached?: " + SupportGenerator.million_reached;
                    }
                    else
                    {
                        c.generateNumberOfSupports(supports);
                    }
                }
            }
            RefreshPreview();

            foreach (int index in critical_points)
            {
                if (IsTerminated)
                    return;
                // Each critical vertex becomes a point support at that vertex with its normal. The
                // last argument is supports.Count, which equals the new point's index in the list.
                FSPoint point = new FSPoint(mesh.vertices[index], mesh.getVertexNormal(index), StatusCode.Point, Guid.Empty, false, supports.Count);
                supports.Add(point);
            }

            // Projection and settings apply to every support, including edge and face supports.
            // This runs before ConnectSupports and the overlap passes.
            foreach (FSPoint s in supports)
            {
                s.project(mesh);
                s.applySettings(SupportSettings.Current);
            }
            ConnectSupports();

            UpdateBuildBar(SimulationEngine.p_support_overlap);
            //remove supports that already have support below

            var craslist = supports.Where(s => s.enabled && (s.p_type == SupportType.DENSESTSUPPORT || s.p_type == SupportType.DENSESTSUPPORT));
            // Only enabled DENSESTSUPPORT supports are checked, and each one with support below is
            // disabled with a reason string.
            foreach (var s in craslist)
            {
                if (HasSupportBelow(s))
                {
                    s.disable_all_collision_points("Support below");
                }
            }

            //remove Overlapping nodes
            int b = 0;
            // The tolerance is squared so it can be compared with squared distances. For example,
            // remove_overlap 0.5 and model_scale 2 give 1.0, so supports closer than 1 unit count
            // as overlapping.
            var m_tollerance = SupportGenerator.remove_overlap * model_scale * (SupportGenerator.remove_overlap * model_scale);
            // OrderBy reads the whole filtered sequence on the first iteration. Supports disabled
            // later in the loop therefore still appear, which is why the enabled check below is
            // needed.
            var collapsing_sort_list = supports.Where(s => s.enabled && (s.p_type == SupportType.DENSESTSUPPORT || s.p_type == SupportType.DENSESTSUPPORT)).OrderBy(s => s.distance_to_support_point);

            foreach (var s in collapsing_sort_list)
            {
                if (IsTerminated)
                    return;
                if (s.enabled)
                {
                    // This lazy query runs again for each s, so supports disabled so far are
                    // skipped. It covers every type, not only DENSESTSUPPORT.
                    var collapse_with_supports = supports.Where(sb => sb.enabled && sb != s);
                    foreach (var sb in collapse_with_supports)
                    {
                        var ve = sb.pw - s.pw;
                        var dd = ve.LengthFast * ve.LengthFast;
                        if (dd < m_tollerance)
                        {
                            //overlapping
                            b += 1;
                            // Each rule disables one support and breaks, so each s removes at most
                            // one support. The rules are tried in order: two tips drop the higher
                            // one, and a tip beats a non-tip. Two tips at Z 5 (sb) and Z 3 (s)
                            // disable sb.
                            if (s.isTip())
                            {
                                if (sb.isTip())
                                {
                                    if (sb.pw.Z > s.pw.Z)
                                    {
                                        sb.disable_all_collision_points("Overlap: higher tip removed");
                                        break;
                                    }
                                    else
                                    {
                                        s.disable_all_collision_points("Overlap: higher tip removed");
                                        break;
                                    }
                                }
                            }
                            if (s.isTip())
                            {
                                if (!sb.isTip())
                                {
                                    sb.disable_all_collision_points("Overlap: non-tip removed next to tip");
                                    break;
                                }
                            }
                            if (!s.isTip())
                            {
                                if (sb.isTip())
                                {
                                    s.disable_all_collision_points("Overlap: non-tip removed in favour of tip");
                                    break;
                                }
                            }
                            // When a DENSESTSUPPORT s overlaps a support of another type, s is the
                            // one dropped.
                            if (s.p_type == SupportType.DENSESTSUPPORT && sb.p_type != SupportType.DENSESTSUPPORT)
                            {
                                s.disable_all_collision_points("Overlap: type removed");
                                break;
                            }
                            if (s.p_type != SupportType.DENSESTSUPPORT && sb.p_type == SupportType.DENSESTSUPPORT)
                            {
                                sb.disable_all_collision_points("Overlap: type removed");
                                break;
                            }
                            // As a last resort the higher support goes. On equal Z the else branch
                            // disables s.
                            if (sb.pw.Z > s.pw.Z)
                            {
                                sb.disable_all_collision_points("Overlap: higher removed");
                                break;
                            }
                            else
                            {
                                s.disable_all_collision_points("Overlap: higher removed");
                                break;
                            }
                        }

                    }
                }
            }

            // The final preview shows the supports after the overlap removal above.
            RefreshPreview();

            //report the support count
            uiupdate(SupportGenerator.status_prefix + "Support# " + EnabledSupportCount, 0, 0, job.IsRunning);
        }

    }
}
