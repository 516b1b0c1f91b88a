/*
 * Moves lines that the tester reports as intersecting. SplitSupportLattice collects the object's
 * lines that pass a state and kind filter and takes them highest first. A line the tester finds
 * clear only gets a new owner state. A colliding line has its end nodes split and is then moved
 * through a fixed table of offsets until one position passes both an angle check against
 * neighbouring nodes and the collision test. Lines that no offset clears are retested and split in
 * a second pass, and at the end each line returned by GetLines is marked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App;
using valvivo.fgeometry;
using OpenTK;

namespace valvivo.objects
{
    public partial class FSupportLatticeSplit : FAttachedLineObject
    {
        /// <summary>
        /// Every collision query passes the two end vertices of a line and a length taken from the
        /// difference of their heights. Node positions and owner states are changed in place, and
        /// nothing is returned.
        /// </summary>
        public void SplitSupportLattice(LatticeObstacleTester tester)
        {
            // This list is filled once and then drained by one line per pass of the while loop, so
            // that loop runs exactly as many times as lines were collected.
            List<FNodeLine> cylinderLines = new List<FNodeLine>();

            foreach (FNodeLine f in InstanceHolder1125.GetLines(this))
            {
                // Only lines whose owner is currently in the StaticHolder1242 state are
                // considered. The second pass assigns that same state again to lines it splits.
                if (!InstanceHolder0324.AreEqual(InstanceHolder1311.GetState(HolderPair056.GetOwner(f)), StaticHolder1242.GetValue()))
                    continue;

                if ((int)InstanceHolder243.GetKind(f) != ConstantTable.GetInt(104228))
                    continue;

                // A line with the wrong kind, or whose bottom node has the excluded kind, is not
                // moved here; it is only touched by the final marking loop.
                if ((int)InstanceHolder0847.GetKind(f.getBottomNode()) != ConstantTable.GetInt(104232))
                {
                    cylinderLines.Add(f);
                }
            }

            // This holds lines for which no offset cleared the collision; the second pass below
            // handles them.
            List<FNodeLine> l2 = new List<FNodeLine>();
            // loop through cylinder lines
            while (cylinderLines.Count > 0)
            {
                // Sorting is repeated on every pass rather than done once. Each pass therefore
                // takes whichever remaining line reports the greatest top height at that moment,
                // after any node moves made by earlier passes.
                cylinderLines = cylinderLines.OrderByDescending(c => c.getTopHeight()).ToList();
                var l = cylinderLines.First();
                cylinderLines.RemoveAt(0);
                FNode topNode = l.getTopNode();
                FNode bottomNode = l.getBottomNode();
                // h is computed once from the original end heights. It is reused for every later
                // collision test of this line, even after its nodes are moved.
                float h = OliveCatalog.Distance(InstanceHolder722.GetHeight(topNode), InstanceHolder722.GetHeight(bottomNode));

                // A line that already clears the tester has its owner state changed and is neither
                // moved nor added to l2.
                if (!tester.intersects(topNode.getVertex(), bottomNode.getVertex(), h))
                {
                    HolderPair056.GetOwner(l).setState(SingletonHolder0154.Convert(SharedHolder47.GetValue()), ConstantTable.GetInt(104240) != 0);
                    continue;
                }

                // The end nodes are split before the attached nodes are read, so the neighbour
                // lists reflect the nodes after splitting. Each list drops the opposite end of the
                // line.
                splitUpperNodes(topNode);
                splitLowerNodes(bottomNode);

                var lowerendattachnodes = getAttachedNodes(bottomNode).Where(n => n != topNode).ToList();
                var upperendattachnodes = getAttachedNodes(topNode).Where(n => n != bottomNode).ToList();

                // The offset table has 32 entries and their order matters, because the first
                // offset that passes both checks wins. Indices 0 to 15 move only the bottom node;
                // indices 16 and above move the top node as well.
                Vector3[] sinterAt = new Vector3[] {
                    new Vector3(ConstantTable.GetFloat(104252), ConstantTable.GetFloat(104256), ConstantTable.GetFloat(104260)),
                    new Vector3(ConstantTable.GetFloat(104268), ConstantTable.GetFloat(104272), ConstantTable.GetFloat(104276)),
                    new Vector3(ConstantTable.GetFloat(104284), ConstantTable.GetFloat(104288), ConstantTable.GetFloat(104292)),
                    new Vector3(ConstantTable.GetFloat(104300), ConstantTable.GetFloat(104304), ConstantTable.GetFloat(104308)),
                    new Vector3(ConstantTable.GetFloat(104316), ConstantTable.GetFloat(104320), ConstantTable.GetFloat(104324)),
                    new Vector3(ConstantTable.GetFloat(104332), ConstantTable.GetFloat(104336), ConstantTable.GetFloat(104340)),
                    new Vector3(ConstantTable.GetFloat(104348), ConstantTable.GetFloat(104352), ConstantTable.GetFloat(104356)),
                    new Vector3(ConstantTable.GetFloat(104364), ConstantTable.GetFloat(104368), ConstantTable.GetFloat(104372)),
                    new Vector3(ConstantTable.GetFloat(104380), ConstantTable.GetFloat(104384), ConstantTable.GetFloat(104388)),
                    new Vector3(ConstantTable.GetFloat(104396), ConstantTable.GetFloat(104400), ConstantTable.GetFloat(104404)),
                    new Vector3(ConstantTable.GetFloat(104412), ConstantTable.GetFloat(104416), ConstantTable.GetFloat(104420)),
                    new Vector3(ConstantTable.GetFloat(104428), ConstantTable.GetFloat(104432), ConstantTable.GetFloat(104436)),
                    new Vector3(ConstantTable.GetFloat(104444), ConstantTable.GetFloat(104448), ConstantTable.GetFloat(104452)),
                    new Vector3(ConstantTable.GetFloat(104460), ConstantTable.GetFloat(104464), ConstantTable.GetFloat(104468)),
                    new Vector3(ConstantTable.GetFloat(104476), ConstantTable.GetFloat(104480), ConstantTable.GetFloat(104484)),
                    new Vector3(ConstantTable.GetFloat(104492), ConstantTable.GetFloat(104496), ConstantTable.GetFloat(104500)),
                    new Vector3(ConstantTable.GetFloat(104508), ConstantTable.GetFloat(104512), ConstantTable.GetFloat(104516)),
                    new Vector3(ConstantTable.GetFloat(104524), ConstantTable.GetFloat(104528), ConstantTable.GetFloat(104532)),
                    new Vector3(ConstantTable.GetFloat(104540), ConstantTable.GetFloat(104544), ConstantTable.GetFloat(104548)),
                    new Vector3(ConstantTable.GetFloat(104556), ConstantTable.GetFloat(104560), ConstantTable.GetFloat(104564)),
                    new Vector3(ConstantTable.GetFloat(104572), ConstantTable.GetFloat(104576), ConstantTable.GetFloat(104580)),
                    new Vector3(ConstantTable.GetFloat(104588), ConstantTable.GetFloat(104592), ConstantTable.GetFloat(104596)),
                    new Vector3(ConstantTable.GetFloat(104604), ConstantTable.GetFloat(104608), ConstantTable.GetFloat(104612)),
                    new Vector3(ConstantTable.GetFloat(104620), ConstantTable.GetFloat(104624), ConstantTable.GetFloat(104628)),
                    new Vector3(ConstantTable.GetFloat(104636), ConstantTable.GetFloat(104640), ConstantTable.GetFloat(104644)),
                    new Vector3(ConstantTable.GetFloat(104652), ConstantTable.GetFloat(104656), ConstantTable.GetFloat(104660)),
                    new Vector3(ConstantTable.GetFloat(104668), ConstantTable.GetFloat(104672), ConstantTable.GetFloat(104676)),
                    new Vector3(ConstantTable.GetFloat(104684), ConstantTable.GetFloat(104688), ConstantTable.GetFloat(104692)),
                    new Vector3(ConstantTable.GetFloat(104700), ConstantTable.GetFloat(104704), ConstantTable.GetFloat(104708)),
                    new Vector3(ConstantTable.GetFloat(104716), ConstantTable.GetFloat(104720), ConstantTable.GetFloat(104724)),
                    new Vector3(ConstantTable.GetFloat(104732), ConstantTable.GetFloat(104736), ConstantTable.GetFloat(104740)),
                    new Vector3(ConstantTable.GetFloat(104748), ConstantTable.GetFloat(104752), ConstantTable.GetFloat(104756)),
                };

                bool lineCompleted = false;
                // For example, i = 5 moves only the bottom node. i = 20 satisfies 20 >= 32 / 2, so
                // it also checks the upper neighbours and moves the top node.
                for (int i = 0; i < sinterAt.Length; i += 1)
                {
                    // vd is the candidate bottom position: the bottom vertex combined with the
                    // offset placed at the bottom height. It is used only in the neighbour check
                    // below and is never written to a node.
                    Vector3 vd = SharedHolder1272.Combine(bottomNode.getVertex(), SingletonHolder025.AtHeight(sinterAt[i], InstanceHolder722.GetHeight(bottomNode)));

                    float z3 = InstanceHolder722.GetHeight(bottomNode);

                    // The flag is never cleared inside the neighbour loop, so a single conflicting
                    // neighbour is enough to reject this offset.
                    bool contour_found = false;

                    foreach (var node in lowerendattachnodes)
                    {
                        Vector3 vertex = node.getVertex();
                        Vector2 delta = InstanceHolder1163.Difference(SingletonHolder0045.ToXy(ref vertex), SingletonHolder0045.ToXy(ref vd));
                        float horizontal = InstanceHolder0698.GetLength(ref delta);
                        float vertical = FloatAbsolute.Abs(node.getVertex().Z - vd.Z);
                        // A neighbour conflicts only when its XY distance and its vertical
                        // distance from vd both exceed their thresholds, and the scaled angle from
                        // their ratio falls below the settings limit. Neighbours that are too
                        // close in either direction never count.
                        if (horizontal > ConstantTable.GetFloat(104772))
                        {
                            if (vertical > ConstantTable.GetFloat(104776))
                            {
                                float angle = (float)ColorPalette2.Angle(vertical / horizontal) * VectorListHelper.Scale;
                                if (angle < PineMarker.GetLimit(StaticHolder21.GetSettings()))
                                {
                                    contour_found = true;
                                }
                            }
                        }
                    }

                    // If a lower neighbour conflicts, this offset is skipped and no node is moved.
                    if (contour_found == false)
                    {
                        float z4 = InstanceHolder722.GetHeight(topNode);

                        // In the second half of the table, the top candidate vtop is checked
                        // against the upper neighbours in the same way. A conflict there also
                        // skips the offset before anything moves.
                        if (i >= (sinterAt.Length / 2))
                        {
                            Vector3 vtop = SharedHolder1272.Combine(topNode.getVertex(), SingletonHolder025.AtHeight(sinterAt[i], InstanceHolder722.GetHeight(topNode)));

                            contour_found = false;

                            foreach (var node in upperendattachnodes)
                            {
                                Vector3 vertex = node.getVertex();
                                Vector2 delta = InstanceHolder1163.Difference(SingletonHolder0045.ToXy(ref vertex), SingletonHolder0045.ToXy(ref vtop));
                                float horizontal = InstanceHolder0698.GetLength(ref delta);
                                float vertical = FloatAbsolute.Abs(node.getVertex().Z - vtop.Z);
                                if (horizontal > ConstantTable.GetFloat(104792))
                                {
                                    if (vertical > ConstantTable.GetFloat(104796))
                                    {
                                        float angle = (float)ColorPalette2.Angle(vertical / horizontal) * VectorListHelper.Scale;
                                        if (angle < PineMarker.GetLimit(StaticHolder21.GetSettings()))
                                        {
                                            contour_found = true;
                                        }
                                    }
                                }
                            }

                            if (contour_found)
                            {
                                continue;
                            }
                        }

                        // The positions written to the nodes are the offset placed at each end's
                        // height, not vd or vtop. z3 and z4 were both read before any node moved
                        // in this pass.
                        var vb4 = SingletonHolder025.AtHeight(sinterAt[i], z3);
                        var vb3 = SingletonHolder025.AtHeight(sinterAt[i], z4);

                        bottomNode.setVertex(vb4, Guid.Empty);

                        if (i >= (sinterAt.Length / 2))
                        {
                            topNode.setVertex(vb3, Guid.Empty);
                        }

                        // The collision test reads the line's first and last nodes through
                        // LineNodeAccessor and reuses h from before the move.
                        if (tester.intersects(LineNodeAccessor.GetNodes(l).First().getVertex(), LineNodeAccessor.GetNodes(l).Last().getVertex(), h))
                        {
                            // On a collision the nodes are moved back by the same offsets, so
                            // the next offset is tried from where the strut was.
                            bottomNode.setVertex(Nettle.Adjust(vb4), Guid.Empty);
                            if (i >= (sinterAt.Length / 2))
                            {
                                topNode.setVertex(Nettle.Adjust(vb3), Guid.Empty);
                            }
                        }
                        else
                        {
                            // At the first collision-free offset the owner state changes and the
                            // offset loop stops, so later offsets are never tried.
                            HolderPair056.GetOwner(l).setState(SingletonHolder0154.Convert(SharedHolder47.GetValue()), ConstantTable.GetInt(104812) != 0);
                            lineCompleted = true;
                            break;
                        }
                    }
                }
                // lineCompleted is still false here when every offset was either skipped by the
                // neighbour checks or collided.
                if (!lineCompleted)
                {
                    l2.Add(l);
                }
            }

            // In the second pass, each remaining line is tested again with a length recomputed
            // from its current end heights.
            foreach (var l in l2)
            {
                var nodes = LineNodeAccessor.GetNodes(l);
                float length = OliveCatalog.Distance(InstanceHolder722.GetHeight(nodes.First()), InstanceHolder722.GetHeight(nodes.Last()));
                if (tester.intersects(nodes.First().getVertex(), nodes.Last().getVertex(), length))
                {
                    // If the line still collides, its owner is set back to the filter state and
                    // the line is split. If the split line then does not intersect the parent's
                    // bounds and first geometry, the owner gets the other state instead.
                    HolderPair056.GetOwner(l).setState(StaticHolder1242.GetValue(), ConstantTable.GetInt(104828) != 0);
                    l.split();
                    if (!l.intersects(SocketHolder.GetParent(this).bounds, SingletonHolder0954.GetGeometries(SocketHolder.GetParent(this)).First()))
                    {
                        HolderPair056.GetOwner(l).setState(SingletonHolder0154.Convert(SharedHolder47.GetValue()), ConstantTable.GetInt(104832) != 0);
                    }
                }
                else
                {
                    // A line that the earlier moves cleared gets the same state as lines completed
                    // in the first pass.
                    HolderPair056.GetOwner(l).setState(SingletonHolder0154.Convert(SharedHolder47.GetValue()), ConstantTable.GetInt(104836) != 0);
                }
            }

            // This loop covers all of the object's lines, not just the candidates, and it runs
            // even when none were collected.
            foreach (var l in InstanceHolder1125.GetLines(this))
            {
                SingletonHolder065.Mark(l, ConstantTable.GetInt(104840) != 0);
            }
        }
    }
}
