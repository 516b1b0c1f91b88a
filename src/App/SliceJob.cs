/*
 * Tries a grid of X/Y rotation angle pairs on the first geometry of a mesh, measures the rotated
 * bounding box for each pair, and applies the lowest-scoring pair to that geometry. Run either
 * starts Compute on a new thread or calls it inline. Compute fills a SliceWorker with the angle
 * list, per-face areas and a scale matrix, then runs ProcessSlice for each list index through
 * Parallel.For. Each ProcessSlice call adds one candidate to a list shared under a lock and
 * reports progress. When the loop ends and the flags allow it, Compute picks the smallest
 * candidate by area, height or weight, transforms and moves the geometry, and calls the finished
 * callback. IsReady and IsCancelRequested are plain public fields that the worker threads read and
 * that Run, ReadFlags and Compute write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using valvivo.fgeometry;
using valvivo.objects;
using OpenTK;

namespace App
{
    public sealed partial class SliceJob
    {
        #region Fields

        /// <summary>
        /// Search mode. MinimizeSupport turns on the face-area weights, and the integer value,
        /// compared against table constants, picks which score Compute sorts by.
        /// </summary>
        private Stage mode;
        /// <summary>
        /// Divides a table constant to give the increment that both angle loops in Compute use.
        /// </summary>
        private int steps;
        /// <summary>
        /// ProcessSlice compares each face's scaled angle value against this; faces at or below it
        /// add their area to the candidate's weight.
        /// </summary>
        private double angleLimit;
        /// <summary>
        /// Added to the Z shift applied after the best rotation is chosen; see the Translate call
        /// in Compute.
        /// </summary>
        private float zOffset;
        /// <summary>
        /// Each ProcessSlice call checks it before doing its work, and Compute checks it after the
        /// parallel loop. Run, ReadFlags and Compute set it from table values.
        /// </summary>
        public bool IsReady;
        /// <summary>
        /// Compute reads it once, after the parallel loop. When it is set, no candidate is applied
        /// to the geometry, but the finished callback still runs.
        /// </summary>
        public bool IsCancelRequested;
        private AbortCallback finishedCallback;
        private ProgressCallback progressCallback;
        /// <summary>
        /// Set in the constructor from a table value and decides whether Run starts a separate
        /// thread for Compute. It is public, so it can be changed before Run is called.
        /// </summary>
        public bool UseThreads;
        /// <summary>
        /// Source of the geometry to rotate. It is also passed, through LiftController, with every
        /// progress report.
        /// </summary>
        private StlMesh mesh;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Stores its arguments and sets UseThreads; no work starts until Run or Compute is called.
        /// </summary>
        public SliceJob(
            ProgressCallback progressCallback,
            AbortCallback finishedCallback,
            StlMesh mesh,
            int steps,
            Stage mode,
            float angleLimit,
            float zOffset
        )
        {
            UseThreads = ConstantTable.GetInt(112120) != 0;
            this.finishedCallback = finishedCallback;
            this.progressCallback = progressCallback;
            this.mode = mode;
            this.steps = steps;
            this.zOffset = zOffset;
            this.angleLimit = angleLimit;
            this.mesh = mesh;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// When UseThreads is set, Compute runs on a new thread and Run returns at once, so the
        /// result arrives through the finished callback. Otherwise Compute runs on the calling
        /// thread before Run returns. Exceptions that Compute throws on the new thread do not reach
        /// this catch block.
        /// </summary>
        public void Run()
        {
            try
            {
                // Set before Compute starts, because ProcessSlice checks it for every slice and
                // Compute checks it before applying a result.
                IsReady = ConstantTable.GetInt(111880) != 0;
                if (UseThreads)
                {
                    Thread t = new Thread(new ThreadStart(Compute));
                    // A background thread does not keep the process alive on exit; the flag comes
                    // from the table.
                    t.IsBackground = ConstantTable.GetInt(111884) != 0;
                    t.Start();
                    return;
                }

                Compute();
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Sets both flags from table values. Writing them while Compute runs affects slices not
        /// yet started and the check after the parallel loop.
        /// </summary>
        public void ReadFlags()
        {
            try
            {
                IsCancelRequested = ConstantTable.GetInt(111888) != 0;
                IsReady = ConstantTable.GetInt(111892) != 0;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Returns the field as it is; no table read happens here.
        /// </summary>
        public bool GetReady()
        {
            try
            {
                return IsReady;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        public bool GetCancelRequested()
        {
            try
            {
                return IsCancelRequested;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Runs the whole search and can be called directly instead of Run. Its catch block puts
        /// every local into an array for ErrorReporter.ReportWithLocals and rethrows. A failure in
        /// any step, including the AggregateException that Parallel.For raises when ProcessSlice
        /// throws, therefore reaches the caller or the thread.
        /// </summary>
        public void Compute()
        {
            SliceWorker worker;
            float angleStep = 0f;
            int faceIndex = 0;
            float angleX = 0f;
            float angleY = 0f;
            Matrix4 transform = default(Matrix4);
            SettingsProvider002 best = default(SettingsProvider002);
            Vector3 scale = default(Vector3);
            Tuple<Vector3, Vector3> bounds = null;
            Vector3 boundsCenter = default(Vector3);
            Matrix4 baseMatrix = default(Matrix4);
            Matrix4 scaleMatrix = default(Matrix4);
            Matrix4 rotation = default(Matrix4);
            Matrix4 finalTransform = default(Matrix4);
            Vector3 bestCenter = default(Vector3);
            Vector2 offset = default(Vector2);
            try
            {
                worker = new SliceWorker();
                worker.Owner = this;
                CurrencyConverter.Invoke(OutputSource.Call(), SingletonHolder1054.Call(ResourceKeys.GetString(32511)));
                StaticHolder131.Invoke(OutputSource.Call(), SingletonHolder1054.Call(StaticHolder1304.Invoke(SharedHolder47.Call())));
                // The quotient is computed in floating point, so it is not truncated: 7 / 2 gives
                // 3.5. A steps value of zero gives an infinite step, so each angle loop runs once.
                angleStep = ConstantTable.GetInt(111896) / (float)steps;
                worker.Scale = ConstantTable.GetDouble(111900);
                // Only the first element of the result is used. If the sequence is empty, First
                // throws and the catch block reports it.
                worker.Geometry = SingletonHolder0954.Invoke(mesh).First();
                // One weight per face, indexed like the face array. Outside MinimizeSupport every
                // entry stays at zero.
                worker.Weights = new float[StaticHolder002.Invoke(worker.Geometry).Length];
                if (mode == Stage.MinimizeSupport)
                {
                    for (
                        faceIndex = ConstantTable.GetInt(111908);
                        faceIndex < StaticHolder002.Invoke(worker.Geometry).Length;
                        faceIndex += ConstantTable.GetInt(111912)
                    )
                    {
                        // Each face's weight is its area, so a candidate's Weight later sums the
                        // areas of the faces that pass the angle test.
                        worker.Weights[faceIndex] = worker.Geometry.GetFaceArea(faceIndex);
                    }
                }

                // Candidates is appended to from parallel threads, which is why ProcessSlice locks
                // around Add.
                worker.Candidates = new List<SettingsProvider002>();
                worker.Points = new List<Vector2>();
                // Seven fixed angle pairs from the table head the list, ahead of the generated
                // grid.
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111916), ConstantTable.GetFloat(111920)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111924), ConstantTable.GetFloat(111928)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111932), ConstantTable.GetFloat(111936)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111940), ConstantTable.GetFloat(111944)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111948), ConstantTable.GetFloat(111952)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111956), ConstantTable.GetFloat(111960)));
                worker.Points.Add(new Vector2(ConstantTable.GetFloat(111964), ConstantTable.GetFloat(111968)));
                // Each loop stops before its bound. With a start of 0, a bound of 10 and a step of
                // 2.5, a loop visits 0, 2.5, 5 and 7.5.
                for (
                    angleX = ConstantTable.GetFloat(111972);
                    angleX < ConstantTable.GetFloat(112000);
                    angleX += angleStep
                )
                {
                    for (
                        angleY = ConstantTable.GetFloat(111976);
                        angleY < ConstantTable.GetFloat(111996);
                        angleY += angleStep
                    )
                    {
                        // A pair is left out only when both remainders equal their table values;
                        // if either one differs, the pair is added.
                        if (
                            angleX % ConstantTable.GetFloat(111980) != ConstantTable.GetFloat(111984) ||
                            angleY % ConstantTable.GetFloat(111988) != ConstantTable.GetFloat(111992)
                        )
                        {
                            worker.Points.Add(new Vector2(angleX, angleY));
                        }
                    }
                }

                // The progress counter starts here, and ProcessSlice raises it by a table step
                // after each finished slice.
                worker.SliceIndex = ConstantTable.GetInt(112004);
                // One slice per angle pair, so SliceCount counts the fixed pairs plus the kept
                // grid pairs.
                worker.SliceCount = worker.Points.Count;
                transform = worker.Geometry.GetTransform();
                // Built from the geometry's transform the same way scaleMatrix is built after the
                // search, so candidates are measured with that matrix but without baseMatrix.
                worker.Transform = MatrixHelper.Call(SingletonHolder0562.Call(ref transform));
                // Blocks until every started slice returns. Slices run in any order, so Candidates
                // does not follow the order of Points.
                Parallel.For(
                    ConstantTable.GetInt(112008),
                    worker.SliceCount,
                    new Action<int, ParallelLoopState>(worker.ProcessSlice)
                );
                // The result is applied only if no cancel was requested and IsReady is still set
                // after the loop.
                if (!IsCancelRequested && IsReady)
                {
                    best = SettingsHolder113.Settings;
                    // The two table-coded mode values pick area or height as the score; any other
                    // mode sorts by weight.
                    if ((int)mode == ConstantTable.GetInt(112012))
                    {
                        // OrderBy is ascending and stable, so First gives the lowest score and,
                        // among ties, the candidate added earliest, which depends on thread
                        // timing. An empty list makes First throw. The key delegate is created on
                        // first use and cached in SortKeys.
                        best = worker.Candidates.OrderBy(
                            SortKeys.AreaKey ?? (SortKeys.AreaKey = new Func<SettingsProvider002, float>(SortKeys.Instance.GetArea))
                        ).First();
                    }
                    else if ((int)mode == ConstantTable.GetInt(112016))
                    {
                        best = worker.Candidates.OrderBy(
                            SortKeys.ZKey ?? (SortKeys.ZKey = new Func<SettingsProvider002, float>(SortKeys.Instance.GetZ))
                        ).First();
                    }
                    else
                    {
                        // Weight holds summed face areas only when mode is MinimizeSupport;
                        // otherwise it keeps whatever value a new candidate starts with.
                        best = worker.Candidates.OrderBy(
                            SortKeys.WeightKey ?? (SortKeys.WeightKey = new Func<SettingsProvider002, float>(SortKeys.Instance.GetWeight))
                        ).First();
                    }

                    // IsBusy is set from the table before the geometry changes, and again before
                    // Refresh is called.
                    BoundsCalculator.IsBusy = ConstantTable.GetInt(112020) != 0;
                    transform = worker.Geometry.GetTransform();
                    scale = SingletonHolder0562.Call(ref transform);
                    // The scale taken from the same transform just above becomes scaleMatrix
                    // below.
                    bounds = worker.Geometry.GetBounds(
                        ConstantTable.GetInt(112024) != 0,
                        ConstantTable.GetInt(112028) != 0
                    );
                    // Combines two values taken from bounds with a table factor. bestCenter below
                    // is built the same way from the chosen candidate's Max and Min, and the two
                    // feed the X/Y offset.
                    boundsCenter = SingletonHolder076.Call(
                        SharedHolder1272.Call(RotationApplier.Invoke(bounds), InstanceHolder1245.Invoke(bounds)),
                        ConstantTable.GetFloat(112032)
                    );
                    transform = worker.Geometry.GetTransform();
                    baseMatrix = SingletonHolder0622.Call(ref transform);
                    scaleMatrix = MatrixHelper.Call(scale);
                    rotation = best.Rotation;
                    // Composes baseMatrix, scaleMatrix and the chosen rotation with the same
                    // UmberProvider call that ProcessSlice uses to join rotations.
                    finalTransform = UmberProvider.Call(UmberProvider.Call(baseMatrix, scaleMatrix), rotation);
                    bestCenter = SingletonHolder076.Call(
                        SharedHolder1272.Call(best.Max, best.Min),
                        ConstantTable.GetFloat(112036)
                    );
                    // Only the 2D forms of the two centers are used, so offset moves the geometry
                    // in X and Y.
                    offset = InstanceHolder1163.Call(
                        SingletonHolder0045.Call(ref boundsCenter),
                        SingletonHolder0045.Call(ref bestCenter)
                    );
                    worker.Geometry.SetTransform(finalTransform);
                    // The Z shift is the negated lowest Z of the chosen candidate plus zOffset: a
                    // Min.Z of -4 and a zOffset of 0.5 give a shift of 4.5.
                    worker.Geometry.Translate(offset.X, offset.Y, -best.Min.Z + zOffset);
                    BoundsCalculator.IsBusy = ConstantTable.GetInt(112040) != 0;
                    BoundsCalculator.Refresh();
                }

                // IsReady is reset from the table whether or not a result was applied, and then
                // the finished callback receives a table-given flag.
                IsReady = ConstantTable.GetInt(112044) != 0;
                InstanceHolder1223.Invoke(finishedCallback, ConstantTable.GetInt(112048) != 0);
            }
            catch (Exception ex)
            {
                // The array size and each slot index come from the table. Every local, whether set
                // or not, goes to ReportWithLocals.
                object[] args = new object[ConstantTable.GetInt(112052)];
                args[ConstantTable.GetInt(112056)] = this;
                args[ConstantTable.GetInt(112060)] = angleStep;
                args[ConstantTable.GetInt(112064)] = faceIndex;
                args[ConstantTable.GetInt(112068)] = angleX;
                args[ConstantTable.GetInt(112072)] = angleY;
                args[ConstantTable.GetInt(112076)] = transform;
                args[ConstantTable.GetInt(112080)] = best;
                args[ConstantTable.GetInt(112084)] = scale;
                args[ConstantTable.GetInt(112088)] = bounds;
                args[ConstantTable.GetInt(112092)] = boundsCenter;
                args[ConstantTable.GetInt(112096)] = baseMatrix;
                args[ConstantTable.GetInt(112100)] = scaleMatrix;
                args[ConstantTable.GetInt(112104)] = rotation;
                args[ConstantTable.GetInt(112108)] = finalTransform;
                args[ConstantTable.GetInt(112112)] = bestCenter;
                args[ConstantTable.GetInt(112116)] = offset;
                // Rethrows the original exception with its stack after the report.
                ErrorReporter.ReportWithLocals(ex, args);
                throw;
            }
        }

        /// <summary>
        /// Shared by all parallel slices of one Compute call. It holds the inputs each slice reads
        /// and the list and counter each slice writes.
        /// </summary>
        private sealed class SliceWorker
        {
            public List<Vector2> Points;
            public FGeometry Geometry;
            /// <summary>
            /// Applied to every vertex together with the slice's rotation.
            /// </summary>
            public Matrix4 Transform;
            /// <summary>
            /// Multiplies each face's angle value before that value is compared with angleLimit.
            /// </summary>
            public double Scale;
            public float[] Weights;
            public List<SettingsProvider002> Candidates;
            public int SliceIndex;
            public int SliceCount;
            public SliceJob Owner;

            public SliceWorker()
            {
            }

            /// <summary>
            /// Scores one angle pair. The X and Y rotations are joined, and the vertices are
            /// transformed to find the box corners Min and Max. Size, height and footprint area
            /// follow from those corners, and in MinimizeSupport the areas of faces passing the
            /// angle test are summed. The candidate is then added under a lock and progress is
            /// reported.
            /// </summary>
            internal void ProcessSlice(int index, ParallelLoopState loopState)
            {
                Vector2 angles = default(Vector2);
                Matrix4 rotationX = default(Matrix4);
                Matrix4 rotationY = default(Matrix4);
                Matrix4 rotation = default(Matrix4);
                Matrix4 normalMatrix = default(Matrix4);
                SettingsProvider002 candidate = default(SettingsProvider002);
                Vector3[] vertices = null;
                int vertexIndex = 0;
                int faceIndex = 0;
                Vector3 normal = default(Vector3);
                double angle = 0;
                object syncRoot = null;
                bool lockTaken = false;
                try
                {
                    // When IsReady has been cleared, loopState is passed to SingletonHolder1242;
                    // the rest of this call still runs.
                    if (!Owner.IsReady)
                    {
                        SingletonHolder1242.Invoke(loopState);
                    }

                    angles = Points[index];
                    // The stored angles are multiplied by AngleFactor before each rotation matrix
                    // is built.
                    rotationX = InstanceHolder001.Call(angles.X * VectorListHelper.AngleFactor);
                    rotationY = InstanceHolderTwelve.Call(angles.Y * VectorListHelper.AngleFactor);
                    rotation = UmberProvider.Call(rotationX, rotationY);
                    // Normals are transformed with a matrix derived from the rotation alone, not
                    // with Transform.
                    normalMatrix = NormalMatrixHelper.Call(rotation);
                    candidate = new SettingsProvider002();
                    candidate.Rotation = rotation;
                    candidate.AngleX = angles.X;
                    candidate.AngleY = angles.Y;
                    // The transformed vertices are used here only to update Min and Max.
                    vertices = new Vector3[LinkResolver.Invoke(Geometry).Length];
                    for (
                        vertexIndex = ConstantTable.GetInt(174860);
                        vertexIndex < LinkResolver.Invoke(Geometry).Length;
                        vertexIndex += ConstantTable.GetInt(174864)
                    )
                    {
                        vertices[vertexIndex] = StaticHolder0733.Call(
                            LinkResolver.Invoke(Geometry)[vertexIndex],
                            UmberProvider.Call(Transform, rotation)
                        );
                        // Min and Max are updated from each vertex, starting from the values a new
                        // candidate holds.
                        candidate.Min = DigestBox.Call(vertices[vertexIndex], candidate.Min);
                        candidate.Max = InstanceHolderEightyEight.Call(vertices[vertexIndex], candidate.Max);
                    }

                    // Area is the box's X by Y extent and Height is its Z extent: a size of (10,
                    // 20, 5) gives an Area of 200 and a Height of 5.
                    candidate.Size = StaticHolder123.Call(candidate.Max, candidate.Min);
                    candidate.Height = candidate.Size.Z;
                    candidate.Area = candidate.Size.X * candidate.Size.Y;
                    if (Owner.mode == Stage.MinimizeSupport)
                    {
                        for (
                            faceIndex = ConstantTable.GetInt(174868);
                            faceIndex < StaticHolder002.Invoke(Geometry).Length;
                            faceIndex += ConstantTable.GetInt(174872)
                        )
                        {
                            normal = InstanceHolder0402.Call(StaticHolder002.Invoke(Geometry)[faceIndex].n, normalMatrix);
                            // The negated Z of the rotated normal goes through AngleHelper and is
                            // then scaled; faces whose result is at most angleLimit count.
                            angle = AngleHelper.Call(-normal.Z) * Scale;
                            if (angle <= Owner.angleLimit)
                            {
                                candidate.Weight += Weights[faceIndex];
                            }
                        }
                    }

                    // The lock object is BoundsCalculator.SyncRoot, so these adds also wait for
                    // any other holder of that object. List.Add does not support concurrent calls.
                    syncRoot = BoundsCalculator.SyncRoot;
                    lockTaken = ConstantTable.GetInt(174876) != 0;
                    try
                    {
                        // Monitor.Enter sets lockTaken only once the lock is held, so the finally
                        // block releases the lock only when it was acquired.
                        Monitor.Enter(syncRoot, ref lockTaken);
                        Candidates.Add(candidate);
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(syncRoot);
                        }
                    }

                    // Interlocked makes the increment atomic across slices. The value passed to
                    // the report is read separately, so reports from different threads may arrive
                    // out of order.
                    Interlocked.Add(ref SliceIndex, ConstantTable.GetInt(174880));
                    // The progress callback receives the counter, the total and a value taken from
                    // the mesh.
                    SingletonHolder0043.Invoke(
                        Owner.progressCallback,
                        RingRegistry.Call(),
                        SliceIndex,
                        SliceCount,
                        LiftController.Invoke(Owner.mesh)
                    );
                }
                catch (Exception ex)
                {
                    // Uses the same local-capture pattern as the catch block in Compute. The
                    // rethrown exception reaches Parallel.For, which stops starting new iterations
                    // and raises it wrapped in an AggregateException.
                    object[] args = new object[ConstantTable.GetInt(174884)];
                    args[ConstantTable.GetInt(174888)] = this;
                    args[ConstantTable.GetInt(174892)] = index;
                    args[ConstantTable.GetInt(174896)] = loopState;
                    args[ConstantTable.GetInt(174900)] = angles;
                    args[ConstantTable.GetInt(174904)] = rotationX;
                    args[ConstantTable.GetInt(174908)] = rotationY;
                    args[ConstantTable.GetInt(174912)] = rotation;
                    args[ConstantTable.GetInt(174916)] = normalMatrix;
                    args[ConstantTable.GetInt(174920)] = candidate;
                    args[ConstantTable.GetInt(174924)] = vertices;
                    args[ConstantTable.GetInt(174928)] = vertexIndex;
                    args[ConstantTable.GetInt(174932)] = faceIndex;
                    args[ConstantTable.GetInt(174936)] = normal;
                    args[ConstantTable.GetInt(174940)] = angle;
                    args[ConstantTable.GetInt(174944)] = syncRoot;
                    args[ConstantTable.GetInt(174948)] = lockTaken;
                    ErrorReporter.ReportWithLocals(ex, args);
                    throw;
                }
            }
        }

        /// <summary>
        /// Holds the three score accessors and lazily created delegates for them, which static
        /// fields share across Compute calls.
        /// </summary>
        [Serializable]
        internal sealed class SortKeys
        {
            /// <summary>
            /// Null until the first sort by this key; Compute fills it and reuses it afterwards.
            /// </summary>
            public static Func<SettingsProvider002, float> AreaKey;
            public static Func<SettingsProvider002, float> ZKey;
            public static Func<SettingsProvider002, float> WeightKey;
            public static readonly SortKeys Instance = new SortKeys();

            public SortKeys()
            {
            }

            /// <summary>
            /// Returns Area, the X by Y extent of the candidate's box.
            /// </summary>
            internal float GetArea(SettingsProvider002 candidate)
            {
                try
                {
                    return candidate.Area;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, candidate);
                    throw;
                }
            }

            /// <summary>
            /// Returns Height, the Z extent of the candidate's box.
            /// </summary>
            internal float GetZ(SettingsProvider002 candidate)
            {
                try
                {
                    return candidate.Height;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, candidate);
                    throw;
                }
            }

            /// <summary>
            /// Returns the summed area of the faces that passed the angle test.
            /// </summary>
            internal float GetWeight(SettingsProvider002 candidate)
            {
                try
                {
                    return candidate.Weight;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportSetError(ex, this, candidate);
                    throw;
                }
            }
        }

        #endregion Methods
    }
}
