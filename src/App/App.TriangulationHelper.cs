/*
 * Turns closed 2D loops into flat or lifted triangle lists. AddSegments appends each loop's points
 * and closing segments to a Triangle.NET InputGeometry, and seeds a hole for any loop that is not
 * counter-clockwise. Both public methods feed loops through AddSegments, mesh with angle limits,
 * and copy each mesh triangle into an FTriangle. TriangulateRegion first orients the outer loop
 * counter-clockwise and the inner loop clockwise, so the inner loop becomes a hole.
 */
using valvivo.fgeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using TriangleNet.Geometry;

namespace App
{
    sealed class TriangulationHelper
    {
        private static void AddSegments(InputGeometry g, List<Vector2> pts)
        {
            bool bHoles = true;
            if (!CollectionChecks.IsCounterClockwise(pts))
            {
                bHoles = false;
            }
            // Segment indices are offset by the points already present, so several loops can share
            // one geometry. For example, with 4 prior points and a 3-point loop, it adds points 4
            // to 6 and segments 4-5 and 5-6.
            int nCountPrevPoints = g.Points.Count();
            foreach (var pt in pts)
            {
                g.AddPoint(pt.X, pt.Y);
            }
            for (int i = nCountPrevPoints; i < nCountPrevPoints + (pts.Count - 1); i++)
            {
                g.AddSegment(i, i + 1);
            }
            // Closes the loop: with the example above this joins 6 back to 4.
            g.AddSegment(nCountPrevPoints + pts.Count - 1, nCountPrevPoints);
            if (!bHoles)
            {
                // The hole seed is the centroid of the loop's points, taken in reversed order.
                Vector2 ptHole = pts.Reverse<Vector2>().ToList().PolygonCentroid();
                g.AddHole(ptHole.X, ptHole.Y);
            }
        }
        public static List<FTriangle> TriangulateContours(List<List<Vector2>> wires, float fZ = 0f, bool bFaceUp = false)
        {
            InputGeometry g = new InputGeometry();
            List<FTriangle> aFTriangle = new List<FTriangle>();
            wires.ForEach(wr => AddSegments(g, wr));
            var mesh = new TriangleNet.Mesh();
            mesh.Behavior.Quality = true;
            mesh.Behavior.MinAngle = 20.0;
            mesh.Behavior.MaxAngle = 115;
            mesh.Triangulate(g);
            foreach (var triangle in mesh.Triangles)
            {
                FTriangle tri = new FTriangle();
                tri[0] = new Vector3((float)triangle.GetVertex(0).X, (float)triangle.GetVertex(0).Y, fZ);
                tri[1] = new Vector3((float)triangle.GetVertex(1).X, (float)triangle.GetVertex(1).Y, fZ);
                tri[2] = new Vector3((float)triangle.GetVertex(2).X, (float)triangle.GetVertex(2).Y, fZ);
                // Swapping vertices 1 and 2 reverses the triangle's winding.
                if (bFaceUp)
                {
                    tri[2] = new Vector3((float)triangle.GetVertex(1).X, (float)triangle.GetVertex(1).Y, fZ);
                    tri[1] = new Vector3((float)triangle.GetVertex(2).X, (float)triangle.GetVertex(2).Y, fZ);
                }
                aFTriangle.Add(tri);
            }
            return aFTriangle;
        }
        public static List<FTriangle> TriangulateRegion(List<Vector2> outer, List<Vector2> inner, float fZ = 0f, float thk = 0f, bool bFaceUp = false)
        {
            InputGeometry g = new InputGeometry();
            List<FTriangle> aFTriangle = new List<FTriangle>();
            if (!CollectionChecks.IsCounterClockwise(outer))
            {
                // List.Reverse works in place, so the caller's list is reordered too.
                outer.Reverse();
            }
            AddSegments(g, outer);
            if (CollectionChecks.IsCounterClockwise(inner))
            {
                // A clockwise inner loop makes AddSegments register it as a hole.
                inner.Reverse();
            }
            AddSegments(g, inner);
            var mesh = new TriangleNet.Mesh();
            mesh.Behavior.Quality = true;
            mesh.Behavior.MaxAngle = 107.0;
            mesh.Triangulate(g);

            // Lookups need exact coordinate equality. Only mesh vertices that match an outer point
            // get fZ. Inner-loop points and any points the mesher inserts keep thk.
            HashSet<Vector2> hsOuter = new HashSet<Vector2>();
            foreach (Vector2 v in outer)
            {
                hsOuter.Add(v);
            }
            foreach (TriangleNet.Data.Triangle triangle in mesh.Triangles)
            {
                var tri = new FTriangle();
                tri[0] = new Vector3((float)triangle.GetVertex(0).X, (float)triangle.GetVertex(0).Y, thk);
                if (hsOuter.Contains(tri[0].Xy))
                {
                    tri[0] = new Vector3(tri[0].X, tri[0].Y, fZ);
                }
                tri[1] = new Vector3((float)triangle.GetVertex(1).X, (float)triangle.GetVertex(1).Y, thk);
                if (hsOuter.Contains(tri[1].Xy))
                {
                    tri[1] = new Vector3(tri[1].X, tri[1].Y, fZ);
                }
                tri[2] = new Vector3((float)triangle.GetVertex(2).X, (float)triangle.GetVertex(2).Y, thk);
                if (hsOuter.Contains(tri[2].Xy))
                {
                    tri[2] = new Vector3(tri[2].X, tri[2].Y, fZ);
                }
                if (bFaceUp)
                {
                    Vector3 v = tri[1];
                    tri[1] = tri[2];
                    tri[2] = v;
                }
                // Runs after the optional swap, so it sees the final vertex order.
                tri.SetFacetNrml();
                aFTriangle.Add(tri);
            }
            return aFTriangle;
        }
    }
}
