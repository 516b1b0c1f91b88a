/*
 * Thin static accessors read a ContourBuilder's fields (minimum height, layer height, layer count,
 * per-layer ring arrays, axis) and wrap small list, vector, colour and loop operations that the
 * CPU slicer and its debug drawing call. PathResampler walks a closed path edge by edge and places
 * points at a fixed arc-length step, carrying the leftover distance over each corner. DebugLogger
 * keeps the lines and coloured points that the view draws as an overlay.
 * BoundsCalculator.ReportProgress writes a clamped percentage into the shared progress bar and
 * moves the write onto the bar's UI thread when it is called from another thread. The static
 * holder fields start out null and stay null until some caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenTK;
using renvatix.geometry;
using valvivo.fgeometry;

namespace App
{
    // Proxies of the CPU slicer (ContourBuilder) and its debug drawing.

    internal sealed class StaticHolder018
    {
        internal static double Invoke(ContourBuilder builder) => builder.minimumHeight;
    }

    internal sealed class UpdateChecker
    {
        internal static double Invoke(ContourBuilder builder) => builder.layerHeight;
    }

    internal sealed class InstanceHolder0018
    {
        internal static int Invoke(ContourBuilder builder) => builder.layerCount;
    }

    internal sealed class InstanceHolder0506
    {
        /// <summary>
        /// The array holds one entry per layer, and each entry is a list of point lists. The same
        /// shape is returned by BorderLayers and InnerLayers below.
        /// </summary>
        internal static List<List<Vector2d>>[] Invoke(ContourBuilder builder) => builder.GridLayers;
    }

    internal sealed class NovaSlot
    {
        internal static List<List<Vector2d>>[] Invoke(ContourBuilder builder) => builder.BorderLayers;
    }

    internal sealed class VelvetBox
    {
        internal static List<List<Vector2d>>[] Invoke(ContourBuilder builder) => builder.InnerLayers;
    }

    internal sealed class SupportModule50
    {
        internal static int Invoke(ContourBuilder builder) => builder.axis;
    }

    internal sealed class ReedSlot
    {
        internal static List<Wall> Invoke() => new List<Wall>();
    }

    internal sealed class StaticHolder0282
    {
        internal static List<ViewState> Invoke() => new List<ViewState>();
    }

    internal sealed class InstanceHolder0314
    {
        /// <summary>
        /// Componentwise sum: (1, 2) + (3, -1) gives (4, 1).
        /// </summary>
        internal static Vector2d Invoke(Vector2d a, Vector2d b) => a + b;
    }

    internal sealed class StaticHolder13
    {
        /// <summary>
        /// The caller's variable is replaced through the ref, so the new value is seen at the call
        /// site.
        /// </summary>
        internal static void Invoke(ref Vector2d vector, double x, double y) => vector = new Vector2d(x, y);
    }

    internal sealed class ListCounter
    {
        internal static int Call(List<Vector2d> list) => list.Count;
    }

    internal sealed class StaticHolder24
    {
        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException, as List indexing does.
        /// </summary>
        internal static Vector2d Call(List<Vector2d> list, int index) => list[index];
    }

    internal sealed class SharedHolder22
    {
        internal static void Call(List<ViewState> list, ViewState item) => list.Add(item);
    }

    internal sealed class ViewStateCounter
    {
        internal static int Call(List<ViewState> list) => list.Count;
    }

    internal sealed class InstanceHolder088
    {
        internal static ViewState Call(List<ViewState> list, int index) => list[index];
    }

    internal sealed class WallResizer
    {
        internal static void Call(Wall wall, float thickness) => wall.Thickness = thickness;
    }

    internal sealed class VioletCatalog
    {
        internal static void Call(Wall wall, bool capped) => wall.Capped = capped;
    }

    internal sealed class StaticHolder1042
    {
        internal static void Call(List<Wall> walls, Wall wall) => walls.Add(wall);
    }

    internal sealed class StaticHolder0083
    {
        internal static int Call(List<ContourBuilder> builders) => builders.Count;
    }

    internal sealed class ListOfListArrayFactory
    {
        /// <summary>
        /// Every slot of the new array is null. The caller has to allocate each layer's list before
        /// adding to it.
        /// </summary>
        internal static List<List<LongPoint>>[] NewListOfListArray(int length) => new List<List<LongPoint>>[length];
    }

    internal sealed class InstanceHolder0549
    {
        /// <summary>
        /// Runs body for each index from 'from' up to but not including 'to', possibly several at
        /// once. It returns only after every iteration has finished, so the body must not touch
        /// unsynchronized shared state.
        /// </summary>
        internal static void Invoke(int from, int to, Action<int> body) => Parallel.For(from, to, body);
    }

    internal sealed partial class InstanceHolder11112
    {
        /// <summary>
        /// All three methods return the same localized text.
        /// </summary>
        internal static string Invoke() => valvivo.flanguage.FLang.Slicing;
        internal static string Get() => valvivo.flanguage.FLang.Slicing;
        internal static string GetText() => valvivo.flanguage.FLang.Slicing;
    }

    internal sealed partial class LoggerBox
    {
        /// <summary>
        /// string.Concat turns null parts into empty strings, so a null entry drops out of the
        /// message without throwing.
        /// </summary>
        internal static string Invoke(object[] parts) => string.Concat(parts);
    }

    // Static fields the builder's caches are reset from; null until assigned.
    internal sealed class IntBucketHolder
    {
        /// <summary>
        /// Null until assigned. Code that resets a cache from it has to cope with null.
        /// </summary>
        internal static List<int>[] Buckets;
    }

    internal sealed class SingletonHolder0386
    {
        internal static Vector3d[] Vectors;
    }

    internal sealed class SampleHolder
    {
        internal static double[] Samples;
    }

    internal sealed class Holder422
    {
        internal static List<FLineVertex>[] LineBuffers;
    }

    /// <summary>Resamples a closed path at even steps.</summary>
    internal static class PathResampler
    {
        /// <summary>
        /// Walks each edge a→b, placing samples at distances carry, carry+step, … below the edge
        /// length, then passes the remaining distance on to the next edge. Example: a unit square
        /// with step 0.3 gives samples at 0, 0.3, 0.6, 0.9 on the first edge, then carry 0.2, so
        /// the second edge gets 0.2, 0.5, 0.8 and carry 0.1.
        /// </summary>
        internal static List<Vector2d> Resample(List<Vector2d> path, double step, int minimum)
        {
            var samples = new List<Vector2d>();
            // An empty path returns an empty list. A step of zero or less also returns early,
            // because the inner loop would otherwise never advance.
            if (path.Count == 0 || step <= 0)
                return samples;
            double carry = 0;
            for (int i = 0; i < path.Count; i++)
            {
                // The modulo wraps the last vertex back to the first, so the closing edge is
                // sampled as well.
                Vector2d a = path[i], b = path[(i + 1) % path.Count];
                double length = (b - a).Length;
                // On a zero-length edge the loop body never runs, so t / length is never computed
                // with length 0.
                for (double t = carry; t < length; t += step)
                    samples.Add(a + (b - a) * (t / length));
                // (carry - length) % step keeps C#'s sign of the dividend, which is negative here,
                // so the next line adds step back to get the distance already covered on the next
                // edge. A zero-length edge leaves carry unchanged.
                carry = length > 0 ? (carry - length) % step : carry;
                if (carry < 0) carry += step;
            }
            // When the resample is too sparse, original vertices are appended starting at index
            // samples.Count, not at 0, and never past the path's vertex count. Example: 2 samples,
            // minimum 4, 5 vertices appends path[2] and path[3].
            while (samples.Count < minimum && samples.Count < path.Count)
                samples.Add(path[samples.Count]);
            return samples;
        }
    }

    // Colours of the contour debug drawing.
    internal sealed class ChainLineColor
    {
        internal static Color Invoke() => Color.Blue;
    }

    internal sealed class FernNode
    {
        internal static Color Invoke() => Color.Red;
    }

    internal sealed partial class FillStyles
    {
        internal static Color Invoke() => Color.Green;
    }

    internal sealed class BorderLineColor
    {
        internal static Color Invoke() => Color.Orange;
    }

    internal sealed class SingletonHolder063
    {
        internal static Color Invoke() => Color.Gray;
    }

    internal static partial class DebugLogger
    {
        /// <summary>Lines and points added for the debug drawing of the view.</summary>
        internal static readonly List<FLine> Lines = new List<FLine>();
        /// <summary>
        /// Each point is paired with the colour it is drawn in.
        /// </summary>
        internal static readonly List<Tuple<Vector3, Color>> Points = new List<Tuple<Vector3, Color>>();

        /// <summary>
        /// Clearing first leaves the new point as the only one in the list. A null colour is stored
        /// as black.
        /// </summary>
        internal static void AddPoint(Vector3 point, bool clear, Color? color, LineType type, MarkerShape shape)
        {
            if (clear)
                Points.Clear();
            Points.Add(Tuple.Create(point, color ?? Color.Black));
        }
    }

    internal sealed partial class BoundsCalculator
    {
        /// <summary>Shows a job's progress in the main window's progress bar, when there is one.</summary>
        internal static void ReportProgress(int percent, string text)
        {
            // The bar is shared through a static holder. Without it, or after the window has
            // closed, progress is dropped silently.
            ProgressBar bar = ProgressHolder.ProgressIndicator;
            if (bar == null || bar.IsDisposed)
                return;
            // ProgressBar.Value throws outside Minimum..Maximum, so the percentage is clamped
            // first. With the range 0..100, 130 becomes 100 and -5 becomes 0.
            Action show = () => bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, percent));
            // BeginInvoke queues the write on the bar's UI thread without waiting, so a worker
            // thread can report progress without blocking on the window.
            if (bar.InvokeRequired) bar.BeginInvoke(show); else show();
        }
    }
}

namespace valvivo.fgeometry
{
    public partial class FGeometry
    {
        /// <summary>The world normal of a face.</summary>
        public Vector3 GetNormal(int face) => GetNormal(_faces[face].n);
    }

    public partial class FLine
    {
        public UnitsType Units;

        /// <summary>
        /// Chains to the constructor that takes a float, passing 1f, and then records the units
        /// that constructor does not take.
        /// </summary>
        public FLine(Vector3 point1, Vector3 point2, Color color, FGeometry parent, UnitsType units, bool dashed, bool arrow)
            : this(point1, point2, color, parent, 1f, dashed, arrow)
        {
            Units = units;
        }
    }

    public partial class FLineVertex
    {
        public bool selected;
    }
}

/// <summary>The first colour of a chain's debug lines.</summary>
internal static partial class BitmapFactory
{
    internal static System.Drawing.Color Invoke() => System.Drawing.Color.Black;
}
