/*
 * Turns the builder's stored contour data into 3D line segments and point markers, appending them
 * to the shared DebugLogger collections. ExportColoredLines walks the chains in contours and turns
 * each vertex's point1/point2 pair into one segment, colored by chain selection and by the
 * vertex's fi value. ExportGridLines and ExportBorderedGridLines treat each 2D point list in
 * GridLayers or BorderLayers as a closed loop. They lift it into 3D on a plane chosen by axis and
 * move that plane up by layerHeight for each layer. None of the methods clears earlier output, so
 * every call appends again; on failure each one reports its locals through ErrorReporter and
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;

using renvatix.geometry;
using valvivo.fgeometry;
using renvatix;

namespace App
{
    public sealed partial class ContourBuilder
    {
        /// <summary>
        /// Emits one segment per vertex of every chain in every layer of contours, plus a marker at
        /// the first segment's start and at the last segment's start.
        /// </summary>
        public void ExportColoredLines()
        {
            // Locals are declared outside the try block so the catch handler can pass their values
            // at the moment of failure to ErrorReporter.
            List<LineChain>[] layers = null;
            int layerIndex = 0;
            List<LineChain> layer = null;
            int chainIndex = 0;
            List<LineChain>.Enumerator chains = default(List<LineChain>.Enumerator);
            LineChain chain = null;
            System.Drawing.Color color = default(System.Drawing.Color); bool flagged = default(bool); int vertexIndex = 0; Vector3 start = default(Vector3), end = default(Vector3); FLine line = default(FLine);
            try
            {
                // When contours is null, no lines or points are added and no error is raised.
                if (this.contours != null)
                {
                    layers = this.contours;
                    layerIndex = 0;
                    while (layerIndex < layers.Length)
                    {
                        layer = layers[layerIndex];
                        chainIndex = 0;
                        chains = layer.GetEnumerator();
                        try
                        {
                            while (chains.MoveNext())
                            {
                                chain = chains.Current;
                                color = BitmapFactory.Invoke();
                                // A chain counts as flagged if at least one of its vertices has
                                // selected set, and the flag then applies to every segment of that
                                // chain.
                                flagged = (from vertex in chain.Vertices
                                           where vertex.selected
                                           select vertex).Count<FLineVertex>() > 0;
                                vertexIndex = 0;
                                while (vertexIndex < chain.Vertices.Count)
                                {
                                    // The point components are narrowed to float for the OpenTK
                                    // Vector3, so very large or very precise coordinates lose
                                    // precision here.
                                    float x1 = (float)chain.Vertices[vertexIndex].point1.X;
                                    float y1 = (float)chain.Vertices[vertexIndex].point1.Y;
                                    float z1 = (float)chain.Vertices[vertexIndex].point1.Z;
                                    start = new Vector3(x1, y1, z1);
                                    float x2 = (float)chain.Vertices[vertexIndex].point2.X;
                                    float y2 = (float)chain.Vertices[vertexIndex].point2.Y;
                                    float z2 = (float)chain.Vertices[vertexIndex].point2.Z;
                                    end = new Vector3(x2, y2, z2);
                                    // Color precedence is applied in order: the default chain
                                    // color, then FernNode if the chain is flagged, then
                                    // FillStyles if this vertex's fi is 0. For example, a flagged
                                    // chain's vertex with fi 0 still ends up FillStyles-colored
                                    // because that check runs last.
                                    color = ChainLineColor.Invoke();
                                    if (flagged)
                                    {
                                        color = FernNode.Invoke();
                                    }
                                    if (chain.Vertices[vertexIndex].fi == 0)
                                    {
                                        color = FillStyles.Invoke();
                                    }
                                    // The two boolean arguments come from table entries, so every
                                    // segment of every chain shares the same settings.
                                    line = new FLine(start, end, color, null, UnitsType.Real, ConstantTable.GetInt(168752) != 0, ConstantTable.GetInt(168756) != 0);
                                    DebugLogger.Lines.Add(line);
                                    // Because the first-vertex test runs first, a chain with a
                                    // single vertex gets only the FillStyles marker. In a chain of
                                    // 4 vertices, index 0 gets FillStyles and index 3 gets
                                    // FernNode, both placed at that segment's start point.
                                    if (vertexIndex == 0)
                                    {
                                        DebugLogger.AddPoint(start, ConstantTable.GetInt(168760) != 0, new Color?(FillStyles.Invoke()), LineType.Dim, MarkerShape.Default);
                                    }
                                    else if (vertexIndex == chain.Vertices.Count - 1)
                                    {
                                        DebugLogger.AddPoint(start, ConstantTable.GetInt(168772) != 0, new Color?(FernNode.Invoke()), LineType.Dim, MarkerShape.Default);
                                    }
                                    vertexIndex = vertexIndex + 1;
                                }
                                chainIndex = chainIndex + 1;
                            }
                        }
                        finally
                        {
                            // The List enumerator is a struct, so it is disposed explicitly in
                            // finally, whether the loop ends normally or throws.
                            chains.Dispose();
                        }
                        layerIndex = layerIndex + 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is reported with a snapshot of all loop state and then rethrown
                // with throw, keeping the original stack trace for the caller.
                ErrorReporter.Report(ex, new object[] { this, layers, layerIndex, layer, chainIndex, chains, chain, color, flagged, vertexIndex, start, end, line });
                throw;
            }
        }
        /// <summary>
        /// Draws every contour in GridLayers as a closed polygon, one layer per plane, all in the
        /// color from SingletonHolder063.
        /// </summary>
        public void ExportGridLines()
        {
            double offset = default(double); List<List<Vector2d>>[] layers = null;
            int layerIndex = 0;
            List<List<Vector2d>> layer = null;
            List<List<Vector2d>>.Enumerator contours = default(List<List<Vector2d>>.Enumerator);
            List<Vector2d> contour = null;
            int pointIndex = 0, nextIndex = 0;
            Vector3 start = default(Vector3), end = default(Vector3); FLine line = default(FLine);
            try
            {
                // When GridLayers is null, nothing is added and no error is raised.
                if (this.GridLayers != null)
                {
                    // Layer i sits at minimumHeight + (k + i) * layerHeight, where k is the table
                    // factor. With minimumHeight 2, layerHeight 0.5 and k = 1, layer 0 is at 2.5
                    // and layer 3 is at 4.
                    offset = this.minimumHeight + ConstantTable.GetDouble(168848) * this.layerHeight;
                    layers = this.GridLayers;
                    layerIndex = 0;
                    while (layerIndex < layers.Length)
                    {
                        layer = layers[layerIndex];
                        contours = layer.GetEnumerator();
                        try
                        {
                            while (contours.MoveNext())
                            {
                                contour = contours.Current;
                                pointIndex = 0;
                                // An empty contour adds nothing. A one-point contour wraps to
                                // itself and adds a zero-length segment.
                                while (pointIndex < contour.Count)
                                {
                                    // The last point connects back to the first, closing the loop.
                                    // With 3 points the segments are 0 to 1, 1 to 2 and 2 to 0.
                                    nextIndex = pointIndex + 1;
                                    if (pointIndex == contour.Count - 1)
                                    {
                                        nextIndex = 0;
                                    }
                                    start = Vector3.Zero;
                                    end = Vector3.Zero;
                                    // axis picks which world coordinate holds the layer height.
                                    // For 0, height is X and the 2D X and Y become Y and Z. For 1,
                                    // the 2D Y goes to X, height is Y, and the 2D X goes to Z. Any
                                    // other value puts the 2D X and Y in X and Y and the height in
                                    // Z.
                                    if ((int)this.axis == 0)
                                    {
                                        start = new Vector3((float)offset, (float)contour[pointIndex].X, (float)contour[pointIndex].Y);
                                        end = new Vector3((float)offset, (float)contour[nextIndex].X, (float)contour[nextIndex].Y);
                                    }
                                    else if ((int)this.axis == 1)
                                    {
                                        start = new Vector3((float)contour[pointIndex].Y, (float)offset, (float)contour[pointIndex].X);
                                        end = new Vector3((float)contour[nextIndex].Y, (float)offset, (float)contour[nextIndex].X);
                                    }
                                    else
                                    {
                                        start = new Vector3((float)contour[pointIndex].X, (float)contour[pointIndex].Y, (float)offset);
                                        end = new Vector3((float)contour[nextIndex].X, (float)contour[nextIndex].Y, (float)offset);
                                    }
                                    // Grid segments all take one color, unlike ExportColoredLines,
                                    // and carry no point markers.
                                    line = new FLine(start, end, SingletonHolder063.Invoke(), null, UnitsType.Real, ConstantTable.GetInt(168884) != 0, ConstantTable.GetInt(168888) != 0);
                                    DebugLogger.Lines.Add(line);
                                    pointIndex = pointIndex + 1;
                                }
                            }
                        }
                        finally
                        {
                            contours.Dispose();
                        }
                        // The height advances once per layer even if that layer has no contours,
                        // so each layer's plane stays tied to its array index.
                        offset += this.layerHeight;
                        layerIndex = layerIndex + 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.Report(ex, new object[] { this, offset, layers, layerIndex, layer, contours, contour, pointIndex, nextIndex, start, end, line });
                throw;
            }
        }
        /// <summary>
        /// Works like ExportGridLines over BorderLayers, but uses its own border color and also
        /// marks each loop's first and last points.
        /// </summary>
        public void ExportBorderedGridLines()
        {
            double offset = default(double); List<List<Vector2d>>[] layers = null;
            int layerIndex = 0;
            List<List<Vector2d>> layer = null;
            List<List<Vector2d>>.Enumerator contours = default(List<List<Vector2d>>.Enumerator);
            List<Vector2d> contour = null;
            int pointIndex = 0, nextIndex = 0;
            Vector3 start = default(Vector3), end = default(Vector3); FLine line = default(FLine);
            try
            {
                // When BorderLayers is null, nothing is added and no error is raised.
                if (this.BorderLayers != null)
                {
                    // The starting height follows the same form as the grid, minimumHeight plus a
                    // table factor times layerHeight, but reads its own table entry.
                    offset = this.minimumHeight + ConstantTable.GetDouble(168952) * this.layerHeight;
                    layers = this.BorderLayers;
                    layerIndex = 0;
                    while (layerIndex < layers.Length)
                    {
                        layer = layers[layerIndex];
                        contours = layer.GetEnumerator();
                        try
                        {
                            while (contours.MoveNext())
                            {
                                contour = contours.Current;
                                pointIndex = 0;
                                while (pointIndex < contour.Count)
                                {
                                    nextIndex = pointIndex + 1;
                                    if (pointIndex == contour.Count - 1)
                                    {
                                        nextIndex = 0;
                                    }
                                    start = Vector3.Zero;
                                    end = Vector3.Zero;
                                    if ((int)this.axis == 0)
                                    {
                                        start = new Vector3((float)offset, (float)contour[pointIndex].X, (float)contour[pointIndex].Y);
                                        end = new Vector3((float)offset, (float)contour[nextIndex].X, (float)contour[nextIndex].Y);
                                    }
                                    else if ((int)this.axis == 1)
                                    {
                                        start = new Vector3((float)contour[pointIndex].Y, (float)offset, (float)contour[pointIndex].X);
                                        end = new Vector3((float)contour[nextIndex].Y, (float)offset, (float)contour[nextIndex].X);
                                    }
                                    else
                                    {
                                        start = new Vector3((float)contour[pointIndex].X, (float)contour[pointIndex].Y, (float)offset);
                                        end = new Vector3((float)contour[nextIndex].X, (float)contour[nextIndex].Y, (float)offset);
                                    }
                                    // The first point gets a FillStyles marker and the last point,
                                    // the one that wraps to index 0, gets a FernNode marker. A
                                    // one-point contour has both conditions true, and only the
                                    // first-point marker is added.
                                    if (pointIndex == 0)
                                    {
                                        DebugLogger.AddPoint(start, ConstantTable.GetInt(168984) != 0, new Color?(FillStyles.Invoke()), LineType.Dim, MarkerShape.Default);
                                    }
                                    else if (nextIndex == 0)
                                    {
                                        DebugLogger.AddPoint(start, ConstantTable.GetInt(168992) != 0, new Color?(FernNode.Invoke()), LineType.Dim, MarkerShape.Default);
                                    }
                                    // The markers are added before the segment, so for each point
                                    // the marker is appended first and then the line leaving that
                                    // point.
                                    line = new FLine(start, end, BorderLineColor.Invoke(), null, UnitsType.Real, ConstantTable.GetInt(169004) != 0, ConstantTable.GetInt(169008) != 0);
                                    DebugLogger.Lines.Add(line);
                                    pointIndex = pointIndex + 1;
                                }
                            }
                        }
                        finally
                        {
                            contours.Dispose();
                        }
                        // As in the grid export, the plane moves up by layerHeight for each layer,
                        // including empty ones.
                        offset += this.layerHeight;
                        layerIndex = layerIndex + 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorReporter.Report(ex, new object[] { this, offset, layers, layerIndex, layer, contours, contour, pointIndex, nextIndex, start, end, line });
                throw;
            }
        }
    }
}
