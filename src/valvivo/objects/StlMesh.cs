/*
 * Computes the mesh's footprint in the XY plane. It renders the mesh's shadow into an offscreen
 * image through the shared slice renderer, traces the filled regions into contours and maps the
 * pixels back to world coordinates. When several separate outer contours appear, strips joining
 * their centroids are added and everything is unioned, so that one polygon can be returned. On
 * failure, or when the check on the pixel data fails, the unpadded bounding rectangle is returned
 * with rc false.
 */
using System;
using System.Collections.Generic;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Windows.Forms;
using valvivo.helpers;
using valvivo.parameters;
using System.Linq;
using valvivo.Support;
using valvivo.Extension;
using valvivo.ModelData;
using valvivo.Utility;
using Ionic.Zip;
using App;

namespace valvivo.objects
{
    public partial class StlMesh : FObject
    {

        /// <summary>
        /// rc is true only when the result comes from traced contours. iImageSize is the image
        /// width in pixels, and the height follows from the aspect ratio of the padded bounds.
        /// </summary>
        public List<Vector2> GetLayerOutline(out bool rc, bool zSizeExpansion = false, int iImageSize = 256)
        {
            rc = false;

            float offset = 0;

            var bbox = xBoundingBox(true, true, false);

            // The margin is 10% of the larger XY extent. For example, bounds from 0 to 40 in X and
            // 0 to 20 in Y give sizeX 4 and sizeY 2, so the margin is 4.
            float sizeX = (bbox.Item2.X - bbox.Item1.X) * 0.1f;
            float sizeY = (bbox.Item2.Y - bbox.Item1.Y) * 0.1f;
            float fMinimizeThickness = Math.Max(sizeX, sizeY);

            // Corners are listed in order around the rectangle and are returned on every fallback
            // path.
            List<Vector2> listDefault = new List<Vector2>();
            listDefault.Add(new Vector2(bbox.Item1.X, bbox.Item1.Y));
            listDefault.Add(new Vector2(bbox.Item2.X, bbox.Item1.Y));
            listDefault.Add(new Vector2(bbox.Item2.X, bbox.Item2.Y));
            listDefault.Add(new Vector2(bbox.Item1.X, bbox.Item2.Y));

            try
            {
                if (zSizeExpansion)
                {
                    //add the height growth representing support's height.
                    float growth = Form1.App.SupportWorking.TipDiameter * (Form1.WorkingProperty.SupportSpreadWidth / Form1.WorkingProperty.SupportSpreadHeight);
                    // For example, a max Z of 20 and a ZStep of 0.05 give sqrt(400) = 20. A tip of
                    // 0.4 with a spread ratio of 2 adds 0.8, for an offset of 20.8.
                    offset = (float)Math.Sqrt(bbox.Item2.Z / Form1.App.SupportWorking.ZStep) + growth;
                }

                float minX = bbox.Item1.X - fMinimizeThickness - offset;
                float maxX = bbox.Item2.X + fMinimizeThickness + offset;
                float minY = bbox.Item1.Y - fMinimizeThickness;
                float maxY = bbox.Item2.Y + fMinimizeThickness;

                int iMaxSize = iImageSize;
                // Continuing the example with no offset, X spans -4 to 44, so the pixel size is 48
                // / 256 = 0.1875. Y spans -4 to 24, so iSizeY is 28 / 48 * 256, which truncates to
                // 149.
                float pixelSize = (maxX - minX) / iMaxSize;

                int iSizeY = (int)((maxY - minY) / (maxX - minX) * iMaxSize);

                Form1.App.Slice.InitFor2DProjection(iMaxSize, iSizeY, minX, maxX, minY, maxY, false);

                Form1.App.GL.IsCalculation = true;

                if (zSizeExpansion)
                {
                    // The static expand flag and the shadow offset are set only around this
                    // projection and cleared right after, so later projections are not widened.
                    BoundsCalculator.ExpandShadow = true;
                    Form1.App.Slice.UseShadowOffset = true;
                    Form1.App.Slice.ShadowOffset = offset;
                    Form1.App.Slice.Do2DRotationAndShadowProjection(this);
                    BoundsCalculator.ExpandShadow = false;
                    Form1.App.Slice.UseShadowOffset = false;
                }
                else
                {
                    Form1.App.Slice.Do2DRotationAndShadowProjection(this);
                }

                // The pixel data is read before the renderer is faded out and reset.
                byte[] pixel_values = Form1.App.Slice.GetProjectionData2D(iMaxSize, iSizeY, false);

                Form1.App.Slice.FadeOut2DRenderer();
                Form1.App.GL.IsCalculation = false;
                Form1.App.Slice.Reset2DProjection();

                bool bPixelsEmpty = false;
                // Only the first byte of each 4-byte pixel is tested.
                for (int i = 0; i < pixel_values.Length; i += 4)
                {
                    if (pixel_values[i] == 0)
                        bPixelsEmpty = true;
                }

                // If no tested byte is zero, the traced path is skipped and the rectangle is
                // returned.
                if (bPixelsEmpty == false)
                {
                    rc = false;
                    return listDefault;
                }

                ContourTracer tracer = new ContourTracer(iMaxSize, iSizeY, pixel_values);
                tracer.Initmap((byte)255, (byte)255);
                tracer.ProcessImage();

                List<List<Vector2>> listPolygons = new List<List<Vector2>>();

                // Hole contours are dropped, so only outer boundaries become polygons.
                var blobs = tracer.objectsList.Where(x => x.blob.isholes == false);

                // get object points for each object
                foreach (var blob in blobs)
                {
                    List<Vector2> repList = new List<Vector2>();
                    foreach (var red in blob.blob.Pixels)
                    {
                        // Each pixel maps to its centre. In the example, pixel X 0 becomes -4 +
                        // 0.09375.
                        repList.Add(new Vector2(minX + red.X * pixelSize + 0.5f * pixelSize, minY + red.Y * pixelSize + 0.5f * pixelSize));
                    }

                    // Contours are made clockwise so that all inputs to the union share one
                    // orientation.
                    if (!GlobalLib.IsCW(repList))
                    {
                        repList.Reverse();
                    }
                    listPolygons.Add(repList);
                }


                rc = true;

                // A single contour is returned as traced, without the union step.
                if (listPolygons.Count == 1)
                {
                    return listPolygons.First();
                }

                //connect every profile with its closest neighbour.
                List<Vector2> averagePolylines = new List<Vector2>();
                List<List<Vector2>> bridgePolygons = new List<List<Vector2>>();
                foreach (var list in listPolygons)
                {
                    averagePolylines.Add(new Vector2(list.Average(c => c.X), list.Average(c => c.Y)));
                }

                // Each pass removes one centroid and links it to its nearest remaining one. Links
                // therefore always point to later entries and end at the last, so n contours get n
                // - 1 bridges forming one tree.
                while (averagePolylines.Count > 1)
                {
                    Vector2 center = averagePolylines[0];
                    averagePolylines.RemoveAt(0);

                    Vector2 closepoint = Vector2.Zero;
                    float minDistance = float.MaxValue;
                    foreach (var point in averagePolylines)
                    {
                        Vector2 diff = point - center;
                        float distance = diff.Length;
                        if (distance < minDistance)
                        {
                            closepoint = point;
                            minDistance = distance;
                        }
                    }

                    float offset1 = Form1.WorkingProperty.SupportBaseConnectorSetting.Width;
                    Vector2 direction = closepoint - center;
                    Vector2 MostClosestPoint = direction.Normalized();
                    // These are perpendicular offsets of half the connector width to either side
                    // of the centre line. line2p1 is a half-width step along the line.
                    Vector2 line1p1 = Vector2.Multiply(Vector2.Multiply(new Vector2(-MostClosestPoint.Y, MostClosestPoint.X), 0.5f), offset1);
                    Vector2 line1p2 = Vector2.Multiply(Vector2.Multiply(new Vector2(MostClosestPoint.Y, -MostClosestPoint.X), 0.5f), offset1);
                    Vector2 line2p1 = Vector2.Multiply(Vector2.Multiply(MostClosestPoint, 0.5f), offset1);

                    // The ten points form a strip of connector width from centre to closepoint.
                    // Each end is capped by a point half a width beyond the centroid, with corners
                    // chamfered at 0.7071 (about cos 45°).
                    List<Vector2> scaledPolyline = new List<Vector2>();
                    scaledPolyline.Add(center + line1p2);
                    scaledPolyline.Add(closepoint + line1p2);
                    scaledPolyline.Add((closepoint + 0.7071f * line2p1) + 0.7071f * line1p2);
                    scaledPolyline.Add(closepoint + line2p1);
                    scaledPolyline.Add((closepoint + 0.7071f * line2p1) + 0.7071f * line1p1);
                    scaledPolyline.Add(closepoint + line1p1);
                    scaledPolyline.Add(center + line1p1);
                    scaledPolyline.Add((center - 0.7071f * line2p1) + 0.7071f * line1p1);
                    scaledPolyline.Add(center - line2p1);
                    scaledPolyline.Add((center - 0.7071f * line2p1) + 0.7071f * line1p2);

                    if (!GlobalLib.IsCW(scaledPolyline))
                    {
                        scaledPolyline.Reverse();
                    }
                    bridgePolygons.Add(scaledPolyline);
                }

                listPolygons.AddRange(bridgePolygons);

                // Coordinates are scaled by 1000 into integer space for the union and scaled back
                // afterwards.
                List<List<LongPoint>> intPolygons = GlobalLib.ToIntPolygons(listPolygons, 1000);
                List<List<LongPoint>> unionPolygons = GlobalLib.UnionPolygons(intPolygons);
                List<List<Vector2>> resultPolygons = GlobalLib.ToVectorPolygons(unionPolygons, 1000);

                // If the union yields nothing, the first traced contour is used instead.
                if (resultPolygons.Count == 0)
                    return listPolygons.First();

                // Only the first union polygon is returned, and any further pieces are dropped.
                return resultPolygons.First();
            }
            catch (Exception)
            {
                // Any exception falls back to the bounding rectangle with rc false.
                rc = false;
                return listDefault;
            }
        }
    }
}
