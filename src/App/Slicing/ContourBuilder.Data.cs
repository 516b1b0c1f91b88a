using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;

namespace App
{
    /// <summary>The CPU slicer of one geometry: its faces cut by planes a layer height apart along one axis.</summary>
    public sealed partial class ContourBuilder
    {
        // The mesh in world coordinates, each face's lowest and highest point, and for each layer the faces whose lowest point lies in it.
        internal Vector3d[] vertices;
        internal FFace[] meshFaces;
        private double[] faceMinHeight;
        internal double[] faceMaxHeight;
        internal List<int>[] layerFaces;
        internal FGeometry faceNormals;

        // The cut planes: the first at minimumHeight + firstLayerOffset, then one every layerHeight along axis.
        internal int axis;
        internal double minimumHeight;
        internal double firstLayerOffset;
        internal double layerHeight;
        internal int layerCount;
        internal bool invertContours;

        // Per layer: the cut segments, then the chains they make.
        internal List<FLineVertex>[] layerLines;
        internal List<LineChain>[] contours;

        // Outlines drawn by ExportGridLines/ExportBorderedGridLines and sampled by BuildContours.
        public List<List<Vector2d>>[] GridLayers;
        public List<List<Vector2d>>[] BorderLayers;
        public List<List<Vector2d>>[] InnerLayers;

        internal string ProgressCaption = "";

        // Scratch data of BuildContourLines, reset when it ends.
        private List<int>[] bucketCache;
        private Vector3d[] vectorCache;
        private double[] sampleCache;
        private double[] secondarySampleCache;

        /// <summary>Slices the geometry along axis (0 X, 1 Y, 2 Z) from its lowest point, one plane each layerHeight.</summary>
        public ContourBuilder(FGeometry geometry, double layerHeight, int axis = 2, double firstLayerOffset = double.NaN)
        {
            this.axis = axis;
            this.layerHeight = layerHeight;
            this.firstLayerOffset = double.IsNaN(firstLayerOffset) ? layerHeight / 2 : firstLayerOffset;
            faceNormals = geometry;
            vertices = geometry.GetVertices().Select(v => new Vector3d(v.X, v.Y, v.Z)).ToArray();
            meshFaces = geometry.Faces;
            minimumHeight = vertices.Length == 0 ? 0 : vertices.Min(v => v[axis]);
            double top = vertices.Length == 0 ? 0 : vertices.Max(v => v[axis]);
            layerCount = Math.Max(0, (int)Math.Floor((top - minimumHeight - this.firstLayerOffset) / layerHeight) + 1);
            faceMinHeight = new double[meshFaces.Length];
            faceMaxHeight = new double[meshFaces.Length];
            for (int face = 0; face < meshFaces.Length; face++)
            {
                double low = double.MaxValue, high = double.MinValue;
                for (int corner = 0; corner < 3; corner++)
                {
                    double h = vertices[meshFaces[face].vertices[corner]][axis];
                    low = Math.Min(low, h);
                    high = Math.Max(high, h);
                }
                faceMinHeight[face] = low;
                faceMaxHeight[face] = high;
            }
            SortFaces();
        }

        /// <summary>Makes layerCount empty layers and puts each face in the first layer whose plane is at or above its lowest point.</summary>
        private void SortFaces()
        {
            layerFaces = new List<int>[layerCount];
            layerLines = new List<FLineVertex>[layerCount];
            contours = new List<LineChain>[layerCount];
            for (int i = 0; i < layerCount; i++)
            {
                layerFaces[i] = new List<int>();
                layerLines[i] = new List<FLineVertex>();
                contours[i] = new List<LineChain>();
            }
            for (int face = 0; face < meshFaces.Length; face++)
            {
                int first = (int)Math.Ceiling((faceMinHeight[face] - minimumHeight - firstLayerOffset) / layerHeight);
                if (layerCount > 0)
                    layerFaces[Math.Max(0, Math.Min(layerCount - 1, first))].Add(face);
            }
        }

        /// <summary>The plane the chains are projected on for their normal test: 0 XY, 1 XZ, 2 YZ.</summary>
        internal int ProjectionPlane => 2 - axis;

        /// <summary>Any segment left may start a chain.</summary>
        private static bool IsChainStart(KeyValuePair<int, VertexGroup> entry) => entry.Value != null;

        /// <summary>Replaces the segments once they are chained (the caller hands in null to free them).</summary>
        internal void SwitchLines(List<FLineVertex>[] buffers) => layerLines = buffers;

        /// <summary>A point of a level's plane at the given angle around the Z axis: X is the radius, Y the height.</summary>
        internal Vector3 ProjectPoint(Vector2d point, double angle)
        {
            return new Vector3((float)(point.X * Math.Cos(angle)), (float)(point.X * Math.Sin(angle)), (float)point.Y);
        }

        /// <summary>Layer i's chains as 2D outlines, in the plane across the slicing axis.</summary>
        public List<List<Vector2d>> GetOutlines(int layer)
        {
            var outlines = new List<List<Vector2d>>();
            if (contours == null || layer < 0 || layer >= contours.Length)
                return outlines;
            foreach (LineChain chain in contours[layer])
                outlines.Add(chain.Lines.Select(l => Flatten(l.point1)).ToList());
            return outlines;
        }

        internal Vector2d Flatten(Vector3d p) => axis == 0 ? new Vector2d(p.Y, p.Z) : axis == 1 ? new Vector2d(p.X, p.Z) : new Vector2d(p.X, p.Y);
    }

    /// <summary>A cut segment waiting to be chained: its two end points and the faces across them.</summary>
    public sealed class VertexGroup
    {
        public Vector3d point1;
        public Vector3d point2;
        public int nb1;
        public int nb2;
    }

    /// <summary>A chain of cut segments, head to tail.</summary>
    public sealed class LineChain
    {
        public List<FLineVertex> Lines = new List<FLineVertex>();
        public bool ReverseFlag;

        public List<FLineVertex> Vertices => Lines;

        /// <summary>True when the chain turns clockwise in the plane across its flattest axis.</summary>
        public bool IsClockwise()
        {
            if (Lines.Count == 0)
                return true;
            Vector3d min = Lines[0].point1, max = min;
            foreach (FLineVertex l in Lines)
            {
                min = Vector3d.ComponentMin(min, l.point1);
                max = Vector3d.ComponentMax(max, l.point1);
            }
            Vector3d size = max - min;
            int flat = size.X <= size.Y && size.X <= size.Z ? 0 : size.Y <= size.Z ? 1 : 2;
            int u = flat == 0 ? 1 : 0, v = flat == 2 ? 1 : 2;
            double area = 0;
            foreach (FLineVertex l in Lines)
                area += l.point1[u] * l.point2[v] - l.point2[u] * l.point1[v];
            return area < 0;
        }

        /// <summary>Runs the chain the other way: the segments in reverse order, each flipped.</summary>
        public void Reverse()
        {
            Lines.Reverse();
            foreach (FLineVertex l in Lines)
            {
                Vector3d p = l.point1; l.point1 = l.point2; l.point2 = p;
                int nb = l.nb1; l.nb1 = l.nb2; l.nb2 = nb;
            }
        }
    }

    /// <summary>The shared state of AssignLevels: every builder's chains gathered per level as integer outlines.</summary>
    internal sealed class ContourState
    {
        /// <summary>Outline coordinates are stored in thousandths of a millimetre.</summary>
        internal const double Scale = 1000;

        internal List<ContourBuilder> Builders;
        internal ModeKind Mode;
        internal bool ShowProgress;
        internal int MaxLevel;
        internal List<List<LongPoint>>[] Levels;
        internal int Counter;

        internal void ProcessLevel(int level)
        {
            var outlines = new List<List<LongPoint>>();
            foreach (ContourBuilder builder in Builders)
            {
                foreach (List<Vector2d> outline in builder.GetOutlines(level))
                    outlines.Add(outline.Select(p => new LongPoint(Math.Round(p.X * Scale), Math.Round(p.Y * Scale))).ToList());
            }
            Levels[level] = outlines;
            int done = System.Threading.Interlocked.Increment(ref Counter);
            if (ShowProgress && MaxLevel > 0)
                BoundsCalculator.ReportProgress(done * 100 / MaxLevel, "");
        }
    }

    /// <summary>A support wall between a sampled contour point and where its ray meets the model: four corners and a thickness.</summary>
    public sealed class Wall
    {
        public Vector3[] Corners;
        public float Thickness;
        public bool Capped;

        public Wall(Vector3 a, Vector3 b, Vector3 c, Vector3 d, float thickness)
        {
            Corners = new[] { a, b, c, d };
            Thickness = thickness;
        }
    }
}

namespace renvatix.geometry
{
    /// <summary>How a debug line's width is measured.</summary>
    public enum UnitsType { Real, Pixels }

    /// <summary>How a debug mark is drawn.</summary>
    public enum LineType { Solid, Dim }

    /// <summary>The shape of a debug point mark.</summary>
    public enum MarkerShape { Default, Cross }
}

namespace App
{
    public sealed partial class ContourBuilder
    {
        /// <summary>
        /// Slices the scene's models and their attached objects (supports) into outlines a layer height
        /// apart from the platform up, in millimetres from the platform's corner.
        /// </summary>
        public static List<List<Vector2d>>[] SliceScene(IEnumerable<valvivo.objects.StlMesh> models, double layerHeight, double sizeX, double sizeY, bool showProgress)
        {
            var geometries = new List<FGeometry>();
            foreach (valvivo.objects.StlMesh model in models)
            {
                geometries.AddRange(model.Geometries);
                foreach (valvivo.objects.FAttachedObject attached in model.attached_objects)
                    geometries.AddRange(attached.Geometries);
            }
            var builders = geometries.Where(g => g.Faces.Length > 0).Select(g => new ContourBuilder(g, layerHeight, 2, 0)).ToList();
            if (builders.Count == 0)
                return new List<List<Vector2d>>[0];
            // Every builder counts its layers from the platform, so level i is the same height in all.
            double top = builders.Max(b => b.vertices.Max(v => v[b.axis]));
            foreach (ContourBuilder b in builders)
                b.Rebase(0, (int)Math.Ceiling(top / layerHeight));
            List<List<LongPoint>>[] levels = AssignLevels(ModeKind.Standard, builders, showProgress);
            return levels.Select(level => (level ?? new List<List<LongPoint>>())
                .Select(outline => outline.Select(p => new Vector2d(p.X / ContourState.Scale + sizeX / 2, p.Y / ContourState.Scale + sizeY / 2)).ToList())
                .ToList()).ToArray();
        }

        /// <summary>Moves the first plane to start + half a layer and sets the layer count, sorting the faces into the new layers.</summary>
        private void Rebase(double start, int count)
        {
            minimumHeight = start;
            firstLayerOffset = layerHeight / 2;
            layerCount = count;
            SortFaces();
        }
    }
}
