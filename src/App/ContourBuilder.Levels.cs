/*
 * Turns per-level 2D contour data into 3D wall quads, and prepares the per-level contour lists
 * behind them. BuildContours walks each level and resamples that level's paths. It casts a ray
 * from every sample point against the edges of two contour sets for the same level, then turns the
 * hits into Wall objects projected at the level's current angle, which advances after every level.
 * AssignLevels first has every builder build its contour lines and chains, reporting progress as
 * it goes. It then sizes a level array from the largest layerCount and hands each level index to a
 * shared ContourState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;
using OpenTK.Input;
using OpenTK.Graphics;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace App
{
    public sealed partial class ContourBuilder
    {
        public List<Wall> BuildContours(double radius, double angle, double height)
        {
            // The starting angle is a base value plus a table factor times the same step that is
            // added after each level below, so every level is projected at a different angle.
            double currentAngle = StaticHolder018.Invoke(this) + ConstantTable.GetDouble(168296) * UpdateChecker.Invoke(this);

            List<Wall> walls = ReedSlot.Invoke();
            for (int level = ConstantTable.GetInt(168304); level < InstanceHolder0018.Invoke(this); level += ConstantTable.GetInt(168480))
            {
                // Each path of the current level is resampled with a spacing derived from radius,
                // and each resulting point may produce at most one wall.
                foreach (List<Vector2d> path in InstanceHolder0506.Invoke(this)[level])
                {
                    List<Vector2d> samples = PathResampler.Resample(path, radius, ConstantTable.GetInt(168308));

                    foreach (Vector2d point in samples)
                    {

                        // The sample point is projected at the level's current angle; every wall
                        // corner built for this level uses that same angle.
                        Vector3 start = ProjectPoint(point, currentAngle);

                        // The ray origin is an offset of the sample point, and its direction is
                        // set from the offset's X component. The branch below replaces both, using
                        // the Y component instead.
                        Vector2d outer = InstanceHolder0314.Invoke(point, new Vector2d(ConstantTable.GetDouble(168312), ConstantTable.GetDouble(168320)));//outer point
                        Vector2d direction = new Vector2d();
                        StaticHolder13.Invoke(ref direction, outer.X, ConstantTable.GetDouble(168328));

                        if ((int)SupportModule50.Invoke(this) == ConstantTable.GetInt(168336))
                        {
                            outer = InstanceHolder0314.Invoke(point, new Vector2d(ConstantTable.GetDouble(168340), ConstantTable.GetDouble(168348)));//outer point
                            StaticHolder13.Invoke(ref direction, ConstantTable.GetDouble(168356), outer.Y);
                        }

                        List<ViewState> outerHits = StaticHolder0282.Invoke();
                        // The ray is tested against every edge of every contour in the first
                        // contour set for this level, and only hits reported as visible are kept.
                        foreach (List<Vector2d> contour in NovaSlot.Invoke(this)[level])
                        {
                            for (int i = ConstantTable.GetInt(168364); i < ListCounter.Call(contour); i += ConstantTable.GetInt(168380))//lines
                            {
                                // When next reaches the contour's count it is wrapped back, so the
                                // edge from the last vertex to the first is tested too and the
                                // contour is treated as closed.
                                int next = i + ConstantTable.GetInt(168368); if (next == ListCounter.Call(contour)) { next = ConstantTable.GetInt(168372); }

                                Vector2d from = StaticHolder24.Call(contour, i);
                                Vector2d to = StaticHolder24.Call(contour, next);

                                ViewState hit = CollectionChecks.FindIntersection(outer, direction, from, to, ConstantTable.GetInt(168376));

                                if (hit.IsVisible)
                                {
                                    SharedHolder22.Call(outerHits, hit);
                                }
                            }
                        }

                        List<ViewState> innerHits = StaticHolder0282.Invoke();
                        // The same ray is tested against the second contour set for this level,
                        // with the same closed-edge handling, filling innerHits instead.
                        foreach (List<Vector2d> contour in VelvetBox.Invoke(this)[level])
                        {
                            for (int i = ConstantTable.GetInt(168384); i < ListCounter.Call(contour); i += ConstantTable.GetInt(168400))// lines
                            {
                                int next = i + ConstantTable.GetInt(168388); if (next == ListCounter.Call(contour)) { next = ConstantTable.GetInt(168392); }

                                Vector2d from = StaticHolder24.Call(contour, i);
                                Vector2d to = StaticHolder24.Call(contour, next);

                                ViewState hit = CollectionChecks.FindIntersection(outer, direction, from, to, ConstantTable.GetInt(168396));

                                if (hit.IsVisible)
                                {
                                    SharedHolder22.Call(innerHits, hit);
                                }
                            }
                        }
                        // Outer hits take priority: when there are enough of them, the inner-only
                        // branch below is not used for this sample, even if innerHits is also
                        // populated.
                        if (ViewStateCounter.Call(outerHits) > ConstantTable.GetInt(168404))
                        {
                            // A wall is built only when the number of outer hits is an exact
                            // multiple of the table value. Other counts produce no wall for this
                            // sample.
                            if (ViewStateCounter.Call(outerHits) % ConstantTable.GetInt(168408) == 0)
                            {

                                // The outer hit with the smallest Height becomes the wall's far
                                // end.
                                ViewState outerHit = outerHits.OrderBy(v => v.Height).First();
                                Vector3 end = ProjectPoint(outerHit.Position, currentAngle);
                                Vector3 span = StaticHolder123.Invoke(start, end);

                                // Samples whose span to that end is shorter than a fixed fraction
                                // of height are skipped, so short spans never become walls.
                                if (Sentinel033.Invoke(ref span) < ConstantTable.GetDouble(168412) * height)
                                {
                                    continue;
                                }

                                if (ViewStateCounter.Call(innerHits) > ConstantTable.GetInt(168420))
                                {
                                    int nearestIndex = ConstantTable.GetInt(168424);
                                    int lowestIndex = ConstantTable.GetInt(168428);
                                    double nearestGap = ConstantTable.GetDouble(168432);
                                    double lowestHeight = ConstantTable.GetDouble(168440);

                                    // One pass finds two inner hits lying between the lower bound
                                    // and the outer hit's height: the lowest one, and the one
                                    // closest below the outer hit. Example: outer Height 10,
                                    // candidates at 2, 6 and 12, with starting bounds above these.
                                    // 12 is rejected, 2 becomes lowest, and 6 becomes nearest with
                                    // a gap of 4. If no candidate qualifies, both indices keep
                                    // their starting table values.
                                    for (int i = ConstantTable.GetInt(168448); i < ViewStateCounter.Call(innerHits); i += ConstantTable.GetInt(168460))//from bottom to top
                                    {
                                        ViewState candidate = InstanceHolder088.Call(innerHits, i);

                                        if (candidate.Height > ConstantTable.GetDouble(168452) && candidate.Height < outerHit.Height)
                                        {
                                            if (candidate.Height < lowestHeight)
                                            {
                                                lowestHeight = candidate.Height;
                                                lowestIndex = i;
                                            }

                                            if (outerHit.Height - candidate.Height < nearestGap)
                                            {
                                                nearestIndex = i;
                                                nearestGap = outerHit.Height - candidate.Height;
                                            }
                                        }
                                    }

                                    ViewState lowest = InstanceHolder088.Call(innerHits, lowestIndex);
                                    ViewState nearest = InstanceHolder088.Call(innerHits, nearestIndex);
                                    // The four corners are the projected sample, the lowest inner
                                    // hit, the nearest inner hit and the outer end, in that order.
                                    Wall wall = new Wall(start, ProjectPoint(lowest.Position, currentAngle),
                                        ProjectPoint(nearest.Position, currentAngle), end, (float)radius);

                                    WallResizer.Call(wall, (float)radius);
                                    StaticHolder1042.Call(walls, wall);
                                }
                            }
                        }
                        else if (ViewStateCounter.Call(innerHits) > ConstantTable.GetInt(168464))
                        {
                            // With too few outer hits but some inner hits, the lowest inner hit
                            // becomes the end point.
                            ViewState innerHit = innerHits.OrderBy(v => v.Height).First();

                            Vector3 end = ProjectPoint(innerHit.Position, currentAngle);

                            // Written as a negated less-than so that a NaN Z still passes. Only
                            // ends clearly below the table bound are dropped.
                            if (!(end.Z < ConstantTable.GetFloat(168468)))
                            {
                                // The remaining two corners sit straight above or below the
                                // projected sample, one at the given height and one at a fixed Z.
                                Wall wall = new Wall(start, end, new Vector3(start.X, start.Y, (float)height),
                                    new Vector3(start.X, start.Y, ConstantTable.GetFloat(168472)), (float)radius);

                                VioletCatalog.Call(wall, ConstantTable.GetInt(168476) != 0);
                                StaticHolder1042.Call(walls, wall);
                            }

                            continue;
                        }
                    }

                }
                // The angle advances once per level iteration, whether or not that level produced
                // any walls.
                currentAngle = currentAngle + UpdateChecker.Invoke(this);
            }
            return walls;
        }

        public static List<List<LongPoint>>[] AssignLevels(ModeKind mode, List<ContourBuilder> builders, bool showProgress)
        {
            ContourState state = new ContourState();
            state.Builders = builders;
            state.Mode = mode;
            state.ShowProgress = showProgress;

            // done counts finished builders and feeds both the percentage and the message.
            int done = ConstantTable.GetInt(168672);

            foreach (ContourBuilder builder in state.Builders)
            {
                // Each builder's contour lines are built before its line chains, one builder at a
                // time, before any level processing starts.
                builder.BuildContourLines(ConstantTable.GetInt(168676) != 0); builder.BuildLineChains(ConstantTable.GetInt(168680) != 0);

                done = done + ConstantTable.GetInt(168684);

                if (state.ShowProgress)
                {

                    // done is multiplied before dividing by the builder count, so integer
                    // truncation happens only once. With 3 of 4 builders done, this gives the base
                    // plus three quarters of the scale, rounded down.
                    int progress = ConstantTable.GetInt(168688) + done * ConstantTable.GetInt(168692) / StaticHolder0083.Call(state.Builders);

                    object[] parts = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(168696));
                    parts[ConstantTable.GetInt(168700)] = InstanceHolder11112.Invoke();
                    parts[ConstantTable.GetInt(168704)] = ResourceKeys.GetString(1272);
                    parts[ConstantTable.GetInt(168708)] = done;
                    parts[ConstantTable.GetInt(168712)] = ResourceKeys.GetString(60726);
                    parts[ConstantTable.GetInt(168716)] = StaticHolder0083.Call(state.Builders);
                    BoundsCalculator.ReportProgress(progress, LoggerBox.Invoke(parts));
                }

            }

            // Enumerable.Max throws on an empty sequence, so at least one builder is required
            // here.
            state.MaxLevel = state.Builders.Max(v => v.layerCount);

            // One list slot is allocated per level, up to the highest layerCount among all
            // builders.
            state.Levels = ListOfListArrayFactory.NewListOfListArray(state.MaxLevel);

            state.Counter = ConstantTable.GetInt(168720);

            // ProcessLevel is bound to the shared state object, so it sees the builders, mode,
            // Counter and the Levels array set above. The returned array is whatever that
            // processing leaves in it.
            InstanceHolder0549.Invoke(ConstantTable.GetInt(168724), state.MaxLevel, new Action<int>(state.ProcessLevel));

            return state.Levels;
        }
    }
}
