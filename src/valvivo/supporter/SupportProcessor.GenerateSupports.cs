/*
 * Turns the current vertex set into support geometry for the slicer, in a fixed sequence of steps.
 * It first waits for any earlier slice output to drain, then resets CrossSlicer and converts the
 * internal vertices into mesh supports. Foot placement for the external vertices runs in parallel,
 * and each region then builds supports of the configured type from the non-deleted vertices. The
 * shared state across these steps is the vertices list, the small_stuts bag and CrossSlicer, whose
 * upload_queue and SupportTree collect the results; bounds are recalculated once at the end.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Threading;
using OpenTK;
using valvivo.fgeometry;
using Config = valvivo.objects.Config;
using valvivo.objects;
using g3;
using App;
namespace valvivo.supporter
{
    public partial class SupportProcessor
    {
        public void GenerateSupports()
        {
            // Pending slices from an earlier run are waited out before CrossSlicer is reset below.
            // This stops the reset from racing with slices still being produced.
            if (LineSliceHasNext())
            {
                Log("Completed the majority of the support inits.");

                // Polls every 250 ms with no timeout, so this blocks for as long as
                // LineSliceHasNext keeps returning true.
                while (LineSliceHasNext())
                {
                    Console.WriteLine("Previous run produced slices.");

                    Thread.Sleep(250);
                }
                ClearSLA();
            }
            else
            {
                Console.WriteLine("No previous slices.");
            }

            // convert all points into support objects
            CrossSlicer.Reset(0u);
            // The bag is recreated empty on every run, so the lattice branch only ever sees
            // entries added during this call.
            small_stuts = new ConcurrentBag<FVector3Pair>();
            var count_supports = vertices.Where(x => !x.is_internal).Count();
            // Only internal vertices are converted here; external ones get their feet placed in
            // parallel afterwards. The enumerator is disposed in the finally block even when
            // cancel makes the loop return early.
            var support_points = vertices.Where(x => x.is_internal).GetEnumerator();
            try
            {
                while (support_points.MoveNext())
                {
                    var point = support_points.Current;
                    if (cancel)
                    {
                        return;
                    }
                    // Conversion uses the shared DrillNormal, followed by Refresh on the same
                    // point, for every internal vertex in turn.
                    point.ToMeshSupport(DrillNormal);
                    point.Refresh();
                }
            }
            finally
            {
                if (support_points != null)
                {
                    support_points.Dispose();
                }
            }

            Log("Transforming points doneto SupportStructures.");

            List<FSPoint> all_supports = vertices.Where(x => !x.is_internal).ToList();

            // ComputeFootPlacement runs concurrently over a separate List of external vertices, so
            // anything it writes to shared state must tolerate parallel callers.
            Parallel.ForEach(all_supports, ComputeFootPlacement);

            if (!from.cancel_requested)
            {
                // add vertices that are too close to other vertices to the connections of those vertices
                foreach (FSPoint point in vertices)
                {
                    // Lattice-type points are left out of the overlap check, as are all external
                    // points.
                    if (point.is_internal && point.p_type != FSPoint.DefaultType.Lattice)
                    {
                        point.CheckIfInsideOtherSupportStructure("internal");
                    }
                }
            }


            ClearSLA();
            Log("Generating support structures.");

            // count all supports
            var count = vertices.Where(x => !x.is_internal).Count();

            // generate a support structure for each region
            foreach (RectangleF region in Regions)
            {
                if (cancel)
                {
                    return;
                }

                // Deleted vertices are dropped on every region pass. When RestrictToRegion is
                // false, p holds every non-deleted vertex for each region, not just that region's.
                List<FSPoint> p = vertices.Where(x => !x.deleted).ToList();
                if (from.RestrictToRegion)
                {
                    // Only X and Y are tested against the rectangle. A vertex at (5, 5, 40) is
                    // kept for a region spanning (0,0)–(10,10) whatever its height.
                    p = p.Where(x => region.Contains(x.pos.X, x.pos.Y)).ToList();
                }

                if (p.Count == 0)
                {
                    continue;
                }

                switch (from.support_type)
                {
                    case Config.SupportType.Lattice:
                        {
                            Log("Generating lattice supports.");
                            // The overrides below are written to the object returned by Clone
                            // rather than assigned to Config.Instance.SupportLatticeSplitSetting
                            // directly.
                            var support_settings = (FSupportLatticeSplitSettings)Config.Instance.SupportLatticeSplitSetting.Clone();
                            support_settings.Diameter = from.SupportDiameter;
                            support_settings.DiameterScaleFactor = from.MainPoleDiameterIncrease;
                            support_settings.DiameterTop = from.TipRadius;
                            support_settings.FootHeight = from.SupportFootHeight;
                            support_settings.MainPoleDistance = CrossBracingDistance;
                            support_settings.Density = SupportAreaDensityPercentage;
                            support_settings.UseAbsoluteFootDiameters = from.SupportFootUseAbsoluteThickness;
                            support_settings.DiameterFootBottom = from.SupportFootBottomThickness;
                            support_settings.DiameterFootTop = from.SupportFootTopThickness;
                            support_settings.TopJointThicknessMultiplier = from.SupportTopJointMutliplicator;
                            var support = new FSupportLatticeSplit("_support", CrossSlicer, support_settings);
                            // The lattice is built from both internal and external points in p,
                            // plus a List snapshot of small_stuts taken at this moment.
                            support.BuildSupportLattice(p, small_stuts.ToList(), Context);
                            ClearSLA();

                            Log("Splitting lattice supports.");
                            // The bracing step passes one layer height, so with a LayerHeight of
                            // 0.05 the value given is 0.05. Bracing must run before
                            // SplitSupportLattice, which works on the braced lattice.
                            support.ApplyCrossBracing(Context, true, 1f * Context.LayerHeight, false);
                            support.SplitSupportLattice(Context);
                            // Only this branch adds to SupportTree; the Vertical and
                            // CrossBracingLattice branches queue their supports on
                            // CrossSlicer.upload_queue instead.
                            SupportTree.Add(new TreeChangedArgs(CrossSlicer, support));
                            ClearSLA();
                            break;
                        }
                    case Config.SupportType.Vertical:
                        {
                            foreach (FSPoint u in p)
                            {
                                if (cancel)
                                {
                                    return;
                                }

                                // External points get a single support built from pw and nw.
                                // Internal points get one only when internal_feet is non-empty,
                                // and internal points with no feet produce nothing.
                                if (!u.is_internal)
                                {
                                    var support_settings = (FSupportSingleSettings)Config.Instance.SupportSingleSetting.Clone();
                                    support_settings.DiameterBottom = from.SupportDiameter;
                                    support_settings.DiameterTop = from.TipRadius;
                                    support_settings.DiameterMiddle = from.SupportDiameter;
                                    support_settings.FootHeight = from.SupportFootHeight;
                                    support_settings.DiameterFootBottom = from.SupportFootBottomThickness;
                                    support_settings.DiameterFootTop = from.SupportFootTopThickness;

                                    var support = new FSupportSingle("_support", CrossSlicer,
                                        u.pw, u.nw, true, support_settings);
                                    CrossSlicer.upload_queue.Add(support);
                                }
                                else if (u.internal_feet.Count > 0)
                                {
                                    var support_settings = (FSupportInternalSettings)Config.Instance.SupportInternalSetting.Clone();
                                    support_settings.DiameterBottom = from.SupportDiameter;
                                    support_settings.DiameterTop = from.TipRadius;
                                    support_settings.DiameterMiddle = from.SupportDiameter;

                                    var support = new FSupportSingleInternal("_support", CrossSlicer,
                                        u.pw, u.internal_feet, support_settings);
                                    CrossSlicer.upload_queue.Add(support);
                                }
                            }
                        }
                        break;
                    case Config.SupportType.CrossBracingLattice:
                        {
                            var support_settings = (FSupportLatticeSettings)Config.Instance.SupportLatticeSetting.Clone();
                            support_settings.Diameter = from.SupportDiameter;
                            support_settings.DiameterTop = from.TipRadius;
                            support_settings.FootHeight = from.SupportFootHeight;
                            support_settings.DiameterFootBottom = from.SupportFootBottomThickness;
                            support_settings.DiameterFootTop = from.SupportFootTopThickness;
                            // This support is built from positions alone, so only pos of each
                            // point in p reaches it.
                            var support = new FSupportLattice("_support",
                                p.Select(x => x.pos).ToList(),
                                CrossSlicer, support_settings);

                            CrossSlicer.upload_queue.Add(support);
                            break;

                        }
                }
            }

            // A cancel inside the region loop returns before this point, so neither the bounds
            // recalculation nor the base plate runs for a cancelled job.
            BoundsCalculator.Instance.Recalculate(SupportTree, true);

            if (from.UseBasePlate)
            {
                Log("Generating base plate.");
                var plate_settings = (FSupportBasePlateSetting)Config.Instance.SupportBasePlateSetting.Clone();
                plate_settings.Height = from.SupportFootHeight;
                // The plate is passed to the bounds recalculation in its own TreeChangedArgs and
                // is not added to SupportTree here.
                var plate = new FSupportBaseplate("_baseplate", CrossSlicer, plate_settings);
                BoundsCalculator.Instance.Recalculate(new TreeChangedArgs(CrossSlicer, plate), true);
                ClearSLA();
            }

            // An ElapsedSeconds of 3.2 prints "Supports generated in 3.2 s".
            Console.WriteLine(string.Format("Supports generated in {0}{1}", ElapsedSeconds, " s"));
            // The UI message is the current time, then ": ", the elapsed seconds and " s", sent
            // together with CrossSlicer.Name.
            uiupdate(string.Concat(new object[] { DateTime.Now, ": ", ElapsedSeconds, " s" }), 100, 100, CrossSlicer.Name);
        }
    }
}
