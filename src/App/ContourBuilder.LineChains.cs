/*
 * Turns each layer's unordered cut segments into ordered LineChain contours stored in contours[i].
 * Each segment is keyed by face index and linked to neighbours nb1 and nb2. BuildLineChains copies
 * layerLines[i] into a lookup, grows each chain from a start picked by IsChainStart, first along
 * nb2 links and then backward from the start's nb1 side, and orients it by a vote of faceNormals
 * in the plane given by ProjectionPlane. Chains that return to their first segment are kept as
 * closed; open ones are joined end to start by nearest distance and closed with bridging segments
 * whose fi is -1. contours must already hold a list for every layer index below layerCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
namespace App
{
    public sealed partial class ContourBuilder
    {
        public void BuildLineChains(bool reportProgress) {
            for (int i = 0; i < layerCount; i++) {
                // Maps face index fi to its segment. Add throws on a repeated fi within one layer.
                // Segments with no neighbour at either end are left out, so they never appear in
                // any chain.
                Dictionary<int, VertexGroup> seaedges = new Dictionary<int, VertexGroup>();
                List<LineChain> patcheslist = new List<LineChain>();
                foreach (FLineVertex ks in layerLines[i]) {
                    if (ks.nb1 == -1 && ks.nb2 == -1) {
                        continue  ;
                    }
                    VertexGroup group = new VertexGroup();
                    group.nb1 = ks.nb1;
                    group.nb2 = ks.nb2;
                    group.point1 = ks.point1;
                    group.point2 = ks.point2;
                    seaedges.Add(ks.fi, group);
                }
                while (seaedges.Count > 0) {
                    LineChain edges = new LineChain();
                    // Entries leave seaedges only when walked, so each pass consumes at least its
                    // start segment. If no remaining entry passes IsChainStart, FirstOrDefault
                    // yields the default pair and the loop stops, dropping what is left for this
                    // layer.
                    KeyValuePair<int, VertexGroup> k = seaedges.Where(IsChainStart).FirstOrDefault();
                    if (k.Equals(new KeyValuePair<int, VertexGroup>())) {
                        break  ;
                    }
                    int key = k.Key;
                    int last_key = key;
                    // nowPoint keeps the start's nb1 side for the later backward walk;
                    // next_nowPoint is the key of the neighbour to visit next.
                    int nowPoint = k.Value.nb1;
                    int next_nowPoint = k.Value.nb2;
                    seaedges.Remove(key);
                    edges.Lines.Add(new  FLineVertex(k.Value.point1, k.Value.point2, key, nowPoint, next_nowPoint));
                    var searching = true;
                    var backwards = false;
                    var closed = false;
                    while (searching) {
                        // A neighbour is accepted only if one of its own links points back at
                        // last_key, which tells which of its ends touches the chain. When that
                        // link is nb1 the segment is appended unchanged, or in backward mode
                        // flipped before insertion at the front, and the walk continues through
                        // its nb2.
                        if (seaedges.ContainsKey(next_nowPoint)) {
                            var searched = seaedges[next_nowPoint];
                            if (searched.nb1 == last_key) {
                                if (!backwards) {
                                    edges.Lines.Add(new  FLineVertex(searched.point1, searched.point2, next_nowPoint, searched.nb1, searched.nb2));
                                } else {
                                    edges.Lines.Insert(0, new  FLineVertex(searched.point2, searched.point1, next_nowPoint, searched.nb2, searched.nb1));
                                }
                                seaedges.Remove(next_nowPoint);
                                last_key = next_nowPoint;
                                next_nowPoint = searched.nb2;
                            } else if (searched.nb2 == last_key) {
                                if (!backwards) {
                                    edges.Lines.Add(new  FLineVertex(searched.point2, searched.point1, next_nowPoint, searched.nb2, searched.nb1));
                                } else {
                                    edges.Lines.Insert(0, new  FLineVertex(searched.point1, searched.point2, next_nowPoint, searched.nb1, searched.nb2));
                                }
                                seaedges.Remove(next_nowPoint);
                                last_key = next_nowPoint;
                                next_nowPoint = searched.nb1;
                            } else {
                                // A neighbour with no link back is discarded without moving
                                // last_key or next_nowPoint, so the next pass finds the key
                                // missing and turns or stops.
                                seaedges.Remove(next_nowPoint);
                            }
                            // Reaching the start key again means the loop is closed, and no
                            // backward walk is needed.
                            if (next_nowPoint == key) {
                                searching = false;
                                closed = true;
                            }
                        } else if (!backwards) {
                            // The forward end is exhausted, so the walk restarts from the start
                            // segment's nb1 side. last_key is reset so the first backward
                            // neighbour must link to the start.
                            next_nowPoint = nowPoint;
                            last_key = key;
                            backwards = true;
                        } else {
                            searching = false;
                        }
                    }
                    if (edges.Lines.Count > 0) {
                        // Each segment votes by the sign of the dot product between its face
                        // normal and its direction point2 minus point1, both cut to the two axes
                        // of ProjectionPlane (0 XY, 1 XZ, anything else YZ). A zero dot counts as
                        // a negative vote. Votes +1, +1, -1 total 1 and set ReverseFlag, while a
                        // tie leaves it unset.
                        int total_gosa = 0;
                        foreach (FLineVertex edge in edges.Lines) {
                            if (edge.fi < 0) {
                                continue ;
                            }
                            Vector3 v1 = faceNormals.GetNormal(edge.fi);
                            Vector3d v0 = edge.point2;
                            Vector3d v2 = edge.point1;
                            float gosa = 0f;
                            if ((int)ProjectionPlane == 0) {
                                var uv1 = v1.Xy;
                                var uv2 = v0.Xy - v2.Xy;
                                gosa = Vector2.Dot(uv1, new  Vector2((float)uv2.X, (float)uv2.Y));
                            } else if ((int)ProjectionPlane == 1) {
                                var uv1 = v1.Xz;
                                var uv2 = v0.Xz - v2.Xz;
                                gosa = Vector2.Dot(uv1, new  Vector2((float)uv2.X, (float)uv2.Y));
                            } else {
                                var uv1 = v1.Yz;
                                var uv2 = v0.Yz - v2.Yz;
                                gosa = Vector2.Dot(uv1, new  Vector2((float)uv2.X, (float)uv2.Y));
                            }
                            if (gosa > 0) {
                                total_gosa += 1;
                            } else {
                                total_gosa -= 1;
                            }
                        }
                        if (total_gosa > 0) {
                            edges.ReverseFlag = true;
                        }
                        // The order is then adjusted by IsClockwise, and invertContours applies
                        // one more Reverse on top of that result.
                        if (!edges.IsClockwise()) {
                            edges.Reverse();
                        }
                        if (invertContours) {
                            edges.Reverse();
                        }
                        if (closed) {
                            contours[i].Add(edges);
                        } else {
                            patcheslist.Add(edges);
                        }
                    }
                }
                // A single open chain is closed by a bridge from its last point2 back to its first
                // point1, with fi -1 and the neighbours at both ends.
                if (patcheslist.Count == 1) {
                    var a3 = patcheslist.First();
                    var a1 = a3.Lines.Last().point2;
                    var a2 = a3.Lines.First().point1;
                    var p1 = a3.Lines.Last().nb2;
                    a3.Lines.Add(new  FLineVertex(a1, a2, -1, p1, a3.Lines.First().nb1));
                    contours[i].Add(a3);
                } else if (patcheslist.Count > 1) {
                    // Joining is greedy: the first patch looks for the patch, itself included,
                    // whose start lies nearest its own end. The strict comparison keeps the
                    // earliest on ties, so the first patch wins an equal distance. Example: with
                    // its end at (0,0,0), its own start at (5,0,0) and another start at (1,0,0),
                    // the distance 1 wins, so the other patch is bridged and appended.
                    while (patcheslist.Count > 1) {
                        var pa1 = patcheslist.First();
                        var distance = 99999999.0;
                        LineChain nextp = null;
                        foreach (var pa2 in patcheslist) {
                            var p1 = pa2.Lines.First().point1;
                            var p2 = pa1.Lines.Last().point2;
                            var distanceto = (p1 - p2).Length;
                            if (distanceto < distance) {
                                distance = distanceto;
                                nextp = pa2;
                            }
                        }
                        // Its own start is nearest, so this patch is closed and becomes a contour
                        // on its own.
                        if (pa1 == nextp) {
                            var a1 = pa1.Lines.Last().point2;
                            var a2 = nextp.Lines.First().point1;
                            var p1 = pa1.Lines.Last().nb2;
                            pa1.Lines.Add(new  FLineVertex(a1, a2, -1, p1, nextp.Lines.First().nb1));
                            patcheslist.Remove(pa1);
                            contours[i].Add(pa1);
                        } else {
                            var a1 = pa1.Lines.Last().point2;
                            var a2 = nextp.Lines.First().point1;
                            var p1 = pa1.Lines.Last().nb2;
                            pa1.Lines.Add(new  FLineVertex(a1, a2, -1, p1, nextp.Lines.First().nb1));
                            pa1.Lines.AddRange(nextp.Lines);
                            // The merged chain stays first in the list and keeps growing on the
                            // next pass.
                            patcheslist.Remove(nextp);
                        }
                    }
                    // The loop above stops at one patch, so this closes exactly that remaining
                    // one.
                    foreach (var lastpatches in patcheslist) {
                        var lastpatch1 = lastpatches.Lines.Last().point2;
                        var lastpatch2 = lastpatches.Lines.First().point1;
                        var lastnb1 = lastpatches.Lines.Last().nb2;
                        lastpatches.Lines.Add(new  FLineVertex(lastpatch1, lastpatch2, -1, lastnb1, lastpatches.Lines.First().nb1));
                        contours[i].Add(lastpatches);
                    }
                }
                if (reportProgress) {
                    // With i = 5 and layerCount 20 this gives 25 and the text ProgressCaption
                    // followed by "5/20". The last layer reports below 100.
                    int percentages = i * 100 / layerCount;
                    BoundsCalculator.ReportProgress(percentages, string.Concat(ProgressCaption, "", i, "/", layerCount));
                }
            }
            // After all layers are built, SwitchLines is called once with Holder422.LineBuffers.
            this.SwitchLines(Holder422.LineBuffers);
        }
    }
}
