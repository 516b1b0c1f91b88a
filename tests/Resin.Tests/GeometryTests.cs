/*
 * Exercises the geometry layer: ray-face intersection, two octree variants, triangulation of
 * outlines with holes, integer polygon union and the offsetting of a mesh into slabs. Small
 * helpers build an axis-aligned square outline, a triangle's area and a translated tetrahedron.
 * Several checks compare areas or volumes against values worked out by hand, so a change that
 * keeps the face count but moves vertices still fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using App;
using OpenTK;
using valvivo.fgeometry;
using valvivo.math;
using Xunit;

namespace Resin.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Corners run (min,min), (max,min), (max,max), (min,max), which is counter-clockwise with
        /// Y up; reversing the list gives the clockwise winding used below.
        /// </summary>
        static List<Vector2> Square(float min, float max) =>
            new List<Vector2> { new Vector2(min, min), new Vector2(max, min), new Vector2(max, max), new Vector2(min, max) };

        /// <summary>
        /// Half the length of the cross product of two edges; legs (2,0,0) and (0,2,0) give
        /// |(0,0,4)|/2 = 2.
        /// </summary>
        static float Area(FTriangle t) => Vector3.Cross(t.Vertex2 - t.Vertex1, t.Vertex3 - t.Vertex1).Length / 2;

        static FMesh Tetrahedron()
        {
            // The translation is kept as the mesh transform; the offset test requires the result
            // to carry the same transform.
            var mesh = new FMesh(Color.Red, Matrix4.CreateTranslation(1, 2, 3));
            Vector3 a = Vector3.Zero, b = Vector3.UnitX * 2, c = Vector3.UnitY * 2, d = Vector3.UnitZ * 2;
            // Twelve vertices form four triangles, the faces of the tetrahedron with corners at
            // the origin and at 2 on each axis. Their total area is 3·2 + 2√3 ≈ 9.46.
            mesh.setVertices(new[] { a, c, b, a, b, d, a, d, c, b, c, d }, 0, 0, true);
            return mesh;
        }

        [Fact]
        public void RayHitsTriangleFromEitherSideAndMissesBesideOrBehind()
        {
            FFaceOctreeLocal face = new FQuad(Color.White, Vector3.Zero, new Vector3(4, 0, 0), new Vector3(4, 4, 0), new Vector3(0, 4, 0)).getOFSG(0);
            // A ray starting at z=5 and pointing down meets the plane at distance 5; one starting
            // at z=-2 and pointing up meets it at 2, so the face is hit from either side.
            Assert.Equal(5f, face.ray_intersection_problem2(new FRay(new Vector3(3, 1, 5), -Vector3.UnitZ)), 4);
            Assert.Equal(2f, face.ray_intersection_problem2(new FRay(new Vector3(3, 1, -2), Vector3.UnitZ)), 4);
            // A result ≤ 0 means a miss: (1,3) lies outside face 0, and the ray in the next check
            // points away from the plane.
            Assert.True(face.ray_intersection_problem2(new FRay(new Vector3(1, 3, 5), -Vector3.UnitZ)) <= 0);
            Assert.True(face.ray_intersection_problem2(new FRay(new Vector3(3, 1, 5), Vector3.UnitZ)) <= 0);
        }

        [Fact]
        public void OctreesFindBothWallsOfAMovedSphereAndNothingBeside()
        {
            // Radius 2 around (5,0,0): the ray at x=5.3, y=0.2 enters and leaves at z = ±√(4−0.13)
            // ≈ ±1.967, hence the ranges 1.8..2 for the faceted surface.
            var sphere = new FSphere(Color.White, new Vector3(5, 0, 0), 2);
            Tuple<Vector3, Vector3> box = sphere.GetBounds(true, false);
            var flat = new FOctTreeLocalFlat(new FBoundingBoxOctree(box.Item1 - Vector3.One, box.Item2 + Vector3.One), sphere);
            var tree = new FOctTreeLocal(new FBoundingBoxOctree(box.Item1 - Vector3.One, box.Item2 + Vector3.One), Enumerable.Range(0, sphere.Faces.Length).ToList());
            tree.addTriangle(sphere, 0);
            var ray = new FRay(new Vector3(5.3f, 0.2f, 10), -Vector3.UnitZ);

            List<FFaceOctreeLocal> hits = flat.RayCast(ray, sphere).OrderBy(f => f.Distance).ToList();
            // More than one node shows the flat tree subdivided, so the hits must come through
            // child nodes.
            Assert.True(flat.nodes.Length > 1);
            Assert.Equal(2, hits.Count);
            Assert.InRange(hits[0].HitPoint.Z, 1.8f, 2f);
            Assert.InRange(hits[1].HitPoint.Z, -2f, -1.8f);
            Assert.Equal(2, tree.Intersect(ray, sphere).Count);
            // x=9 is 4 units from the centre, beyond the radius, so both trees must return
            // nothing.
            Assert.Empty(flat.RayCast(new FRay(new Vector3(9, 0, 10), -Vector3.UnitZ), sphere));
            Assert.Empty(tree.Intersect(new FRay(new Vector3(9, 0, 10), -Vector3.UnitZ), sphere));
        }

        [Fact]
        public void FlatOctreeSearchesChildrenOfANodeLeftWithoutFaces()
        {
            // 48 small triangles, six in each octant: none crosses the root's middle planes, so
            // the root keeps no face of its own.
            var corners = new List<Vector3>();
            for (int octant = 0; octant < 8; octant++)
            {
                // Bit 0 of the octant picks the sign of x, bit 1 the sign of y and bit 2 the sign
                // of z, giving corners at ±5.
                var c = new Vector3((octant & 1) == 0 ? -5 : 5, (octant & 2) == 0 ? -5 : 5, (octant & 4) == 0 ? -5 : 5);
                for (int k = 0; k < 6; k++)
                    corners.AddRange(new[] { c + new Vector3(0, 0, k * 0.1f), c + new Vector3(1, 0, k * 0.1f), c + new Vector3(0, 1, k * 0.1f) });
            }
            var mesh = new FMesh();
            mesh.setVertices(corners.ToArray(), 0, 0, true);
            var flat = new FOctTreeLocalFlat(new FBoundingBoxOctree(new Vector3(-10), new Vector3(10)), mesh);

            Assert.Empty(flat.nodes[0].FaceIndizesOfNode);
            // The ray at (5.2,5.2) crosses the stacks at (5,5,5) and (5,5,−5), six triangles each,
            // giving 12 hits. Finding them requires descending from the empty root into its
            // children.
            Assert.Equal(12, flat.RayCast(new FRay(new Vector3(5.2f, 5.2f, 9), -Vector3.UnitZ), mesh).Count);
        }

        [Fact]
        public void SquareWithSquareHoleIsFilledAroundTheHole()
        {
            // Area 100 − 16 = 84. Every vertex must sit at the z value passed last, 2.
            List<FTriangle> triangles = TriangulationHelper.TriangulateContours(new List<List<Vector2>> { Square(0, 10), Enumerable.Reverse(Square(3, 7)).ToList() }, 2f);

            Assert.Equal(84f, triangles.Sum(Area), 3);
            Assert.All(triangles, t =>
            {
                Vector3 centre = (t.Vertex1 + t.Vertex2 + t.Vertex3) / 3;
                // A centroid inside the hole would mean a triangle covers it.
                Assert.False(centre.X > 3 && centre.X < 7 && centre.Y > 3 && centre.Y < 7);
                Assert.Equal(2f, t.Vertex1.Z);
            });
        }

        [Fact]
        public void RegionTurnsBothOutlinesAndRaisesOnlyTheInnerOne()
        {
            List<Vector2> outer = Enumerable.Reverse(Square(0, 10)).ToList(), inner = Square(3, 7);
            // The two lists are turned in place: the asserts below see outer counter-clockwise and
            // inner clockwise.
            List<FTriangle> triangles = TriangulationHelper.TriangulateRegion(outer, inner, 0f, 5f, true);

            Assert.True(CollectionChecks.IsCounterClockwise(outer));
            Assert.True(CollectionChecks.IsClockwise(inner));
            // SignedArea is halved here, since 84 is only reached that way, and each triangle is
            // measured in its XY projection.
            Assert.Equal(84f, triangles.Sum(t => Math.Abs(CollectionChecks.SignedArea(new List<Vector2> { t.Vertex1.Xy, t.Vertex2.Xy, t.Vertex3.Xy })) / 2), 3);
            foreach (Vector3 v in triangles.SelectMany(t => new[] { t.Vertex1, t.Vertex2, t.Vertex3 }))
                Assert.Equal(v.X == 0 || v.X == 10 || v.Y == 0 || v.Y == 10 ? 0f : 5f, v.Z);
            Assert.All(triangles, t => Assert.True(t.Normal.Z < 0));
        }

        [Fact]
        public void UnionOfTwoOverlappingSquaresIsOneOutline()
        {
            List<List<LongPoint>> ints = GlobalLib.ToIntPolygons(new List<List<Vector2>> { Square(0, 10), Square(5, 15) }, 1000);
            // Scale 1000 turns 10 into 10000 and back. The overlap 5..10 counts once: 100 + 100 −
            // 25 = 175.
            List<List<Vector2>> union = GlobalLib.ToVectorPolygons(GlobalLib.UnionPolygons(ints), 1000);

            Assert.Single(union);
            Assert.Equal(175f, Math.Abs(CollectionChecks.SignedArea(union[0])) / 2, 3);
        }

        [Fact]
        public void OffsetTurnsEachFaceIntoAClosedSlab()
        {
            FMesh mesh = Tetrahedron();
            FFace[] before = mesh.Faces.Select(f => f.Copy()).ToArray();
            var offset = (FMesh)GeometryOffsetter.OffsetGeometry(mesh, 0.2f);

            // Each of the 4 triangles becomes a slab of 2 caps plus 3 side quads of 2 triangles, 8
            // faces each: 4 × 8 = 32.
            Assert.Equal(32, offset.Faces.Length);
            Assert.Equal(mesh.GetTransform(), offset.GetTransform());
            // No face may keep -1 as a neighbour, so each slab is closed.
            Assert.All(offset.Faces, f => Assert.DoesNotContain(-1, f.neighbouring_faces));
            // Volume by the divergence theorem, ⅓ Σ (n·p)·A over the faces; the slabs total area ×
            // 0.2 ≈ 1.89.
            float volume = Enumerable.Range(0, offset.Faces.Length).Sum(i => Vector3.Dot(offset.GetFaceNormal(i), offset.GetVertex(i, 0)) * offset.GetFaceArea(i)) / 3;
            float area = Enumerable.Range(0, mesh.Faces.Length).Sum(i => mesh.GetFaceArea(i));
            Assert.Equal(area * 0.2f, volume, 3);
            // The source mesh's faces must keep their vertices, so offsetting works on copies.
            Assert.Equal(before.Select(f => f.vertices), mesh.Faces.Select(f => f.vertices));
        }

        [Fact]
        public void OffsetOfAGeometryWithoutFacesIsEmpty()
        {
            Assert.Empty(GeometryOffsetter.OffsetGeometry(new FMesh(), 1f).Faces);
        }
    }
}
