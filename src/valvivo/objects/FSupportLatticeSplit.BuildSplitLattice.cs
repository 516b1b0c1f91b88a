/*
 * Adds zigzag cross-connections ("shores") between each shape point and nearby points, judged only
 * by XY distance. For each point and each vector pair from getMaxRibContact, every neighbour in a
 * distance band is scored by a zigzag sweep that counts how many rungs fit inside both vertical
 * intervals. The highest-scoring neighbour, plus possibly one unconnected lower-ranked neighbour,
 * is swept again. Each rung that clears a collision test becomes an FSPointShore appended to the
 * source point's shores. Because shores accumulate while points are processed in list order, later
 * points see earlier results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;

using g3;
using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
  public partial class FSupportLatticeSplit : FAttachedLineObject
  {
    public void BuildSplitLattice( List<FSPoint> shape_points)
    {
      // This method makes connections between close shores.
      // Some shores will never get any connections.
      var setts = (FSupportLatticeSplitSettings)o_settings();

      // Each point is handled in turn. Shores added here are stored only on the source point,
      // never on the destination.
      foreach (var t_pt_rem in shape_points)
      {
        FSPoint t_pt = t_pt_rem;
        // Each pair gives the upper (Vec1) and lower (Vec2) ends of the vertical range on this
        // point that rungs may touch.
        List<FVector3Pair> pairlist = t_pt.getMaxRibContact(setts);

        foreach (var v in pairlist)
        {
          Vector3 v1 = v.Vec1, v2 = v.Vec2;

          List<FShoreOption> t_alt = new List<FShoreOption>();

          // The filter is lazy, so it is re-evaluated for every pair.
          var near_p = shape_points.Where((x) => { return x != t_pt; });
          foreach (var tp in near_p)
          {
            float dist = (tp.p1w.Xy - t_pt.p1w.Xy).Length;
            // The neighbour's XY distance must lie in a band: below 3.6 main-pole distances and
            // above 2.8 scaled diameters, so that coincident or very close points are excluded.
            if( dist < setts.MainPoleDistance*3.6f)
            {
            if (dist > 2.8f * setts.Diameter * setts.DiameterScaleFactor)
            {
            
              // This is the lowest Z a rung may reach on the neighbour; its top end is tp.p1w.
              Vector3 bbmin = tp.o_shore_pos(setts);

              // approach can be: fixed shore location and sweep on shore2
              Vector3 temp1 = tp.p1w;
              Vector3 temp2 = v1;
              {
                int hits = 0;
                int cnt = 0;
                bool flag1 = false;

                // The sweep alternates which end drops, and each drop equals the XY gap. For
                // example, with v1.Z = 100 and dist = 10, temp1.Z becomes 90, then temp2.Z becomes
                // 80, then temp1.Z becomes 70, and so on.
                while (!flag1) // find optimal position for slider - now-to-be splitting support
                {
                  if (cnt % 2 == 0)
                  {
                    temp1.Z = temp2.Z - dist;
                  }
                  else
                  {
                    temp2.Z = temp1.Z - dist;
                  }

                  // The sweep stops once either end falls below its lower bound. The interval test
                  // below still runs on that final step, so an out-of-range end is simply not
                  // counted.
                  if (temp1.Z < bbmin.Z || temp2.Z < v2.Z)
                  {
                    flag1 = true;
                  }
                  else
                  {
                    cnt += 1;
                  }
                  if (isInInterval(temp1, bbmin, tp.p1w))
                  {
                    if (isInInterval(temp2, v2, v1))
                    {
                      hits += 1;
                    }
                  }
                }

                // Hits serves as the option's connection_count, and only neighbours with at least
                // one fitting rung become options.
                if (hits > 0)
                {
                  t_alt.Add(FShoreOption.create(tp, hits, dist));
                }
              }
            }
            }
          }



          // sort by priority - cnt and dist
          if (t_alt.Count > 0)
          {
            // OrderByDescending is stable, so among equal counts the neighbours keep their
            // shape_points order.
            var ordered = t_alt.OrderByDescending(o => o.connection_count);

            List<FShoreOption> prop_opts = new List<FShoreOption>();
            prop_opts.Add(ordered.First());

            if (t_alt.Count > 0)
            {
              List<FShoreOption> free_opts = new List<FShoreOption>();
              // The first two ranked options are skipped here. The second choice is the first
              // remaining neighbour with no shore marked is_connected.
              var filter = ordered.Skip(2);

              foreach (var f in filter)
              {
                if( f.dest_pt.shores.Count((shore) => { return shore.is_connected == true; }) == 0)
                {
                  free_opts.Add(f);
                }
              }

              if (free_opts.Count > 0)
              {
                prop_opts.Add(free_opts.First());
              }
            }

            // The same zigzag is replayed for each chosen option using its stored XY distance, and
            // every fitting rung becomes a candidate shore.
            foreach (var f in prop_opts)
            {

              Vector3 p1 = f.dest_pt.p1w;  // this is not a shore point
              // This is the lower bound on the destination, while p1 is its top.
              Vector3 p1c = f.dest_pt.o_shore_pos(setts);

              Vector3 p2 = v2;

              Vector3 temp1 = p1;
              Vector3 temp2 = v1;
              int cnt = 0;
              bool flag1 = false;

              while (!flag1)
              {
                if (cnt % 2 == 0)
                {
                  temp1.Z = temp2.Z - f.xy_dst;
                }
                else
                {
                  temp2.Z = temp1.Z - f.xy_dst;
                }
                if (temp1.Z < p1c.Z || temp2.Z < p2.Z)
                {
                  flag1 = true;
                }
                else
                {
                  cnt += 1;
                }

                // The rib angles at each end's height are converted from radians to degrees. The
                // larger of the two serves as the Z tolerance for collision checks.
                float temp1_rot = o_ribAngle(t_pt, temp2.Z) * 180.0f / (float)Math.PI;
                float temp2_rot = o_ribAngle(f.dest_pt, temp1.Z) * 180.0f / (float)Math.PI;

                float drot = Math.Max(temp1_rot, temp2_rot);

                if (isInInterval(temp1, p1c, p1))
                {
                  if (isInInterval(temp2, p2, v1))
                  {
                    bool flag_coll = false;

                    // A candidate collides if both ends of any existing shore lie within drot in Z
                    // of the candidate's ends, matched in either orientation.
                    foreach (var shore in t_pt.shores)
                    {
                      Vector3 temp3 = shore.p1w;
                      if ((Math.Abs(temp3.Z - temp2.Z)) < drot)
                      {
                        Vector3 temp4 = shore.p2w;
                        if (Math.Abs(temp4.Z - temp1.Z) < drot)
                        {
                          flag_coll = true;
                        }
                      }

                      Vector3 temp5 = shore.p1w;
                      if (Math.Abs(temp5.Z - temp1.Z) < drot)
                      {
                        Vector3 temp6 = shore.p2w;
                        if (Math.Abs(temp6.Z - temp2.Z) < drot)
                        {
                          flag_coll = true;
                        }
                      }
                    }

                    // The destination's own shores are checked the same way.
                    foreach (var shore in f.dest_pt.shores)
                    {
                      Vector3 temp3 = shore.p1w;
                      if (Math.Abs(temp3.Z - temp1.Z) < drot)
                      {
                        Vector3 temp4 = shore.p2w;
                        if (Math.Abs(temp4.Z - temp2.Z) < drot)
                        {
                          flag_coll = true;
                        }
                      }

                      Vector3 temp5 = shore.p1w;
                      if (Math.Abs(temp5.Z - temp2.Z) < drot)
                      {
                        Vector3 temp6 = shore.p2w;
                        if (Math.Abs(temp6.Z - temp1.Z) < drot)
                        {
                          flag_coll = true;
                        }
                      }
                    }

                    // Rungs whose ends sit lower than drot in Z are rejected.
                    if (temp1.Z < drot || temp2.Z < drot)
                    {
                      flag_coll = true;
                    }


                    if (flag_coll == false)
                    {
                      var t = FSPointShore.create(t_pt, f.dest_pt, temp2, temp1);

                      // Adding the shore immediately means later rungs in this sweep are tested
                      // against it.
                      t_pt.shores.Add(t);
                    }
                  }
                }
              }
            }
          }

        }
      }
    }
  }
}
