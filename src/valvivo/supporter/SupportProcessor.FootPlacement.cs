/*
 * Decides how one support point is anchored: as a short strut, as a relocation through MoveTo with
 * a reason code, or as a foot position. The steps run in sequence on the same FSPoint. First comes
 * a height check, then a ray from pw toward p1w against the face octree, then a shield-clearance
 * test against collider that may shift p1w. Last, a downward ray from p1w chooses between a foot
 * on the model surface, with up to three internal feet, and a foot on the plate. Each early return
 * leaves pfoot unset by this method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using valvivo.fgeometry;
using OpenTK;

namespace valvivo.supporter
{
    [Serializable]
    public partial class SupportProcessor
    {
        /// <summary>
        /// Mutates p in place and may add to small_stuts; cur_pos and p1w can be replaced by a
        /// shifted candidate before the foot is chosen.
        /// </summary>
        private void ComputeFootPlacement(FSPoint p)
        {
            // Cancellation is checked only on entry, so a call already past this point runs all
            // its ray queries.
            if (isCancelled)
            {
                return;
            }

            // A point whose height above the model's minimum Z is under MinSupportHeight gets a
            // vertical strut instead of a foot; with MinZ 0, MinSupportHeight 3 and pw.Z 2, the
            // strut runs from pw to (pw.X, pw.Y, 0).
            if (p.pw.Z - of.MinZ < settings.MinSupportHeight)
            {
                p.IsSmallStutt = true;
                small_stuts.Add(new FVector3Pair(p.pw, new Vector3(p.pw.X, p.pw.Y, of.MinZ)));
                return;
            }


            // The origin is raised 0.01 off pw, the same amount used as the plane-distance
            // tolerance below.
            Vector3 tZ = p.pw + new Vector3(0, 0, 0.01f);
            Vector3 tempV1 = p.p1w - p.pw;
            FRay ray = new FRay(tZ, Vector3.Normalize(tempV1));

            List<FFaceOctreeLocal> hfaces = of.ffoct.GetFacesCollidingWithPathWay(ray, localSurface);
            if (hfaces.Count > 0)
            {
                // Among faces hit along the path from pw toward p1w, the one with the lowest max Z
                // is taken.
                var below_f = hfaces.OrderBy(f => f.max[2]).FirstOrDefault();

                if (facePlanes[below_f.fi].DistanceTo(ray.Origin) > 0.01f)
                {
                    p.MoveTo("TOO_CLOSE_TO_FACE1");
                    return;
                }

                tempV1 = p.pw - below_f.center;
                float faceDistance = tempV1.Length;
                tempV1 = p.p1w - p.pw;

                // A face center nearer to pw than p1w is lies within the strut's length, so the
                // point is moved.
                if (faceDistance < tempV1.Length)
                {
                    p.MoveTo("YOO_CLOSE_TO_FACE2");
                    return;
                }
            }

            tempV1 = p.p1w - p.pw;
            Vector3 dir = Vector3.Normalize(tempV1);
            // The shield test starts two shield radii out from pw along the strut, skipping the
            // stretch next to pw, and checks with 0.9 of the radius.
            Vector3 head = p.pw + dir * settings.RadiusOfSheild * 2.0f;

            if (collider.Intersects(head, p.p1w, settings.RadiusOfSheild * 0.9f))
            {
                // Four substitutes for p1w, offset by half of MinSupportHeight, are tried in the
                // order +X, +Y, -X, -Y; with MinSupportHeight 4 each offset is 2 units. The first
                // one with a clear shield path replaces both cur_pos and p1w.
                List<Vector3> candidates = new List<Vector3>();
                Vector3 shiftX = new Vector3(settings.MinSupportHeight / 2.0f, 0.0f, 0.0f);
                Vector3 shiftY = new Vector3(0.0f, settings.MinSupportHeight / 2.0f, 0.0f);
                candidates.Add(p.p1w + shiftX);
                candidates.Add(p.p1w + shiftY);
                candidates.Add(p.p1w - shiftX);
                candidates.Add(p.p1w - shiftY);

                bool moved = false;
                foreach (var w in candidates)
                {
                    tempV1 = w - p.pw;
                    dir = Vector3.Normalize(tempV1);
                    head = p.pw + dir * settings.RadiusOfSheild * 2.0f;

                    if (!collider.Intersects(head, w, settings.RadiusOfSheild * 0.9f))
                    {
                        p.cur_pos = w;
                        p.p1w = w;
                        moved = true;
                        break;
                    }
                }

                // With no clear candidate, p1w keeps its value and the point is relocated.
                if (!moved)
                {
                    p.MoveTo("GREATER_SITE_DISTANCE");
                    return;
                }
            }

            bool footOnModel = false;
            // Casts straight down from the possibly shifted p1w to find the surface the foot would
            // stand on.
            hfaces = of.ffoct.GetFacesCollidingWithPathWay(new FRay(p.p1w, -1.0f * Vector3.UnitZ), localSurface);
            if (hfaces != null)
            {
                if (hfaces.Count > 0)
                {
                    footOnModel = true;
                    // The face with the highest max Z under p1w is the one the foot would rest on.
                    var zfaces = hfaces.OrderBy(f => -f.max[2]).FirstOrDefault();

                    // The plane distance is measured from p1w, the origin of the ray that found
                    // the face.
                    if (facePlanes[zfaces.fi].DistanceTo(p.p1w) > 0.01f)
                    {
                        p.MoveTo("YOO_CLOSE_TO_LINENF");
                        return;
                    }

                    var dvs = localSurface.GetFacePoint(zfaces.Index);
                    tempV1 = dvs - p.p1w;
                    var w3_ = tempV1.Length;

                    // A surface nearer than MinClearance, or a surface point below Z 0.0001, rules
                    // out a regular foot.
                    if (w3_ < settings.MinClearance || dvs.Z < 0.0001f)
                    {
                        bool sint = false;
                        if (w3_ < settings.MinClearance)
                        {
                            // A small strut is tried only when the surface is too close but above
                            // Z 0.0001 and ultra-fast mode is on; a surface point below Z 0.0001
                            // always ends in NEED_TO_MOVE_DOT.
                            if (dvs.Z > 0.0001f)
                            {
                                if (settings.IsUltraFastProcess)
                                {
                                    FRay upRay = new FRay(p.pw + new Vector3(0, 0, 0.01f), 1.0f * Vector3.UnitZ);
                                    var hfaces3 = of.ffoct.GetFacesCollidingWithPathWay(upRay, localSurface);
                                    if (hfaces3 != null)
                                    {
                                        if (hfaces3.Count > 0)
                                        {
                                            // Upward from just above pw, the face with the lowest
                                            // min Z is the first surface overhead, and the strut
                                            // would join pw to its center.
                                            var below_f3 = hfaces3.OrderBy(f => f.min[2]).FirstOrDefault();

                                            Vector3 stutStart = p.pw + new Vector3(0, 0, 1.0f * settings.RadiusOfSheild);
                                            Vector3 stutEnd = below_f3.center + new Vector3(0, 0, -1.0f * settings.RadiusOfSheild);
                                            // Clearance is checked with half a shield radius over
                                            // a segment trimmed by one shield radius at each end.
                                            bool blocked = collider.Intersects(stutStart, stutEnd, 1.0f * settings.RadiusOfSheild / 2.0f);

                                            if (!blocked)
                                            {
                                                // Even with a clear path, the strut is recorded only
                                                // if small struts are allowed or the point is a
                                                // SegmentatedDot.
                                                if (settings.AllowSmallStutts || p.p_type == AnyTypeEnum.SegmentatedDot)
                                                {
                                                    small_stuts.Add(new FVector3Pair(p.pw, below_f3.center));
                                                    p.IsSmallStutt = true;
                                                    sint = true;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Every failed branch of the small-strut attempt falls through to this
                        // single relocation.
                        if (!sint)
                        {
                            p.MoveTo("NEED_TO_MOVE_DOT");
                        }
                    }
                    else
                    {
                        // pfoot starts at the surface point and is lifted by 0.1 of RadiusFoot;
                        // is_internal marks a foot on the model rather than on the plate.
                        p.pfoot = dvs;
                        p.is_internal = true;

                        p.pfoot.Z += settings.RadiusFoot * 0.1f;

                        int min_feet = 3;
                        float delition = settings.RadiusFoot * 0.5f;

                        // Five probes are used: four at half of RadiusFoot along +Y, -Y, +X and
                        // -X, plus dvs itself.
                        List<Vector3> footDots = new List<Vector3>();
                        footDots.Add(dvs + new Vector3(0.0f, delition, 0.0f));
                        footDots.Add(dvs + new Vector3(0.0f, -delition, 0.0f));
                        footDots.Add(dvs + new Vector3(delition, 0.0f, 0.0f));
                        footDots.Add(dvs + new Vector3(-delition, 0.0f, 0.0f));
                        footDots.Add(dvs + new Vector3(0.0f, 0.0f, 0.0f));

                        List<Vector3> new_feet = new List<Vector3>();
                        Vector3 pd = Vector3.Zero;

                        foreach (var b in footDots)
                        {
                            // Each probe casts from the lifted pfoot toward b and takes the
                            // highest face hit. That face's point counts only if it is less than
                            // twice as far from pfoot as b is. With RadiusFoot 2, pfoot sits 0.2
                            // above dvs, so a side probe is about 1.02 away and accepts points
                            // within 2.04, while the center probe accepts points within 0.4.
                            ray = new FRay(p.pfoot, b - p.pfoot);
                            var hfaces2 = of.ffoct.GetFacesCollidingWithPathWay(ray, localSurface);

                            if (hfaces2.Count > 0)
                            {
                                var below_f2 = hfaces2.OrderBy(f => -f.max[2]).FirstOrDefault();
                                pd = localSurface.GetFacePoint(below_f2.Index);

                                tempV1 = pd - p.pfoot;
                                float footDistance = tempV1.Length;
                                tempV1 = b - p.pfoot;

                                if (footDistance / tempV1.Length < 2.0f)
                                {
                                    new_feet.Add(pd);
                                }
                            }
                        }

                        // Fewer than three accepted points lowers the count so the loop below
                        // stays in range; with none accepted, no internal feet are added.
                        if (new_feet.Count < min_feet)
                        {
                            min_feet = new_feet.Count;
                        }
                        // The accepted points nearest to pfoot are kept, up to three.
                        new_feet = new_feet.OrderBy(a => (a - p.pfoot).Length).ToList();

                        for (int i = 0; i < min_feet; i += 1)
                        {
                            p.internal_feet.Add(new_feet[i]);
                        }
                    }
                }
            }

            if (!footOnModel)
            {
                // With no surface under p1w, the foot goes onto the plate at p1w's X and Y.
                p.pfoot = new Vector3(p.p1w.X, p.p1w.Y, BottomPaperPosition);
            }
        }
    }
}
