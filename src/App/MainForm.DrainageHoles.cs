/*
 * Cuts a drainage hole through the first mesh of an STL model along the segment from position to
 * target and records the result as one undoable mesh replacement. A tapered cylinder is built
 * around the segment, and the model's octree narrows the mesh faces to test against it. Faces the
 * cylinder cuts and faces wholly inside it are removed. The border of that removed region must
 * form one closed loop; it is capped with triangulated ends and joined to a stitched cylindrical
 * wall. Any failure along the way is shown to the user in a warning box instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App {
	public sealed partial class MainForm : Form {
		private void BuildDrainageHoles(StlMesh stl, Vector3 position, Vector3 offset, Vector3 target) {
			// The wait cursor is reset after the try/catch, so it is restored even when a step
			// throws, since the catch swallows every exception.
			Cursor = Cursors.WaitCursor;
			try
			{
				float taperStep = 0.1f;
				float holeLength = (target - position).Length;
				float lengthPercent = holeLength / 100;
				float diameterOutside = StaticHolder21.Get().DrainageHoleSettings.DiameterOutside;
				float diameterInside = StaticHolder21.Get().DrainageHoleSettings.DiameterInside;
				float diameterAverage = (diameterOutside + diameterInside) / 2;
				float diameterDelta = Math.Abs(diameterAverage - diameterOutside);
				// The taper is 10 * diameterDelta / holeLength; for example, outside 4, inside 2
				// and length 20 give average 3, delta 1, lengthPercent 0.2 and taper 0.5, so the
				// diameters become 4.5 and 1.5. Equal diameters give a delta of 0 and leave both
				// unchanged.
				float taper = taperStep / lengthPercent * diameterDelta;
				if(diameterOutside > diameterInside) {
					diameterOutside += taper;
					diameterInside -= taper;
				}
				else if(diameterInside > diameterOutside) {
					diameterInside += taper;
					diameterOutside -= taper;
				}
				// Both diameters are clamped to at least 0.5 after tapering, so a large taper on a
				// short hole cannot produce a zero or negative end.
				if(diameterInside < 0.5f) {
					diameterInside = 0.5f;
				}
				if(diameterOutside < 0.5f) {
					diameterOutside = 0.5f;
				}
				FCylinder cylinder = new FCylinder(SharedHolder47.Get().Position, position + offset, diameterOutside, target - offset, diameterInside, false, false, 100);
				FMesh mesh = (FMesh)stl.Meshes.First();
				Vector3[] meshVertices = mesh.GetVertices();
				Vector3[] cylinderVertices = cylinder.GetVertices();
				DebugLogger.Log("Mesh: " + mesh.Id + "\r\n Je hele stl bevat " + mesh.Faces.Length);
				Tuple<Vector3, Vector3> bounds = cylinder.CreateNewBoundingBox(false, false);
				FBoundingBoxOctree cylinderBox = new FBoundingBoxOctree(bounds.Item1, bounds.Item2);
				// Two separate octree boxes are made from the same cylinder bounds: one is passed
				// to the octree query, the other is kept for the vertex-inside tests in step 3.
				FBoundingBoxOctree searchBox = new FBoundingBoxOctree(bounds.Item1, bounds.Item2);
				List<FTriangle> newTriangles = new List<FTriangle>();
				Stopwatch step1 = Stopwatch.StartNew();
				// Step 1 is a coarse filter: only faces the octree reports in the cylinder's
				// bounding box are tested in later steps.
				List<FFaceOctreeLocal> octreeHits = stl.Octree.Evaluate(searchBox, mesh);
				List<int> candidateFaces = new List<int>();
				foreach(FFaceOctreeLocal hit in octreeHits) {
					candidateFaces.Add(hit.fi);
				}
				step1.Stop();
				DebugLogger.Log(string.Format("Step 1 took {0}ms.", step1.Elapsed.TotalMilliseconds));
				DebugLogger.Log(string.Format("Step 1 collides with {0} faces.", candidateFaces.Count));
				Stopwatch step2 = Stopwatch.StartNew();
				List<int> cutFaces = new List<int>();
				foreach(int faceIndex in candidateFaces) {
					FFace meshFace = mesh.Faces[faceIndex];
					FFace[] cylinderFaces = cylinder.Faces;
					for(int k = 0; k < cylinderFaces.Length; k++) {
						FFace cylinderFace = cylinderFaces[k];
						Tuple<bool, FLine?> collision = FaceCollision.CollisionWithFace(meshVertices, meshFace, cylinderVertices, cylinderFace);
						if(collision.Item1) {
							// A mesh face can hit several cylinder faces, so the Contains check
							// keeps each index once in cutFaces.
							if(cutFaces.Contains(faceIndex) == false)
								cutFaces.Add(faceIndex);
						}
					}
				}
				step2.Stop();
				DebugLogger.Log(string.Format("Step 2 took {0}", step2.Elapsed.TotalMilliseconds));
				Stopwatch step3 = Stopwatch.StartNew();
				List<int> enclosedCandidates = new List<int>();
				foreach(int faceIndex in candidateFaces) {
					// This is a cheap pre-filter: a face is only kept as a candidate when all
					// three of its vertices lie inside the cylinder's bounding box.
					if(cylinderBox.IsInside(meshVertices[mesh.Faces[faceIndex].vertices[0]])) {
						if(cylinderBox.IsInside(meshVertices[mesh.Faces[faceIndex].vertices[1]])) {
							if(cylinderBox.IsInside(meshVertices[mesh.Faces[faceIndex].vertices[2]])) {
								enclosedCandidates.Add(faceIndex);
							}
						}
					}
				}
				List<FPlane> cylinderPlanes = new List<FPlane>();
				FFace[] wallFaces = cylinder.Faces;
				for(int planeIndex = 0; planeIndex < wallFaces.Length; planeIndex++) {
					FFace wallFace = wallFaces[planeIndex];
					FVector3i wallFaceVertices = wallFace.vertices;
					FPlane plane = new FPlane(cylinder.GetNormal(wallFace.n), cylinderVertices[wallFaceVertices[0]]);
					// Wall faces that lie in the same plane are collapsed to one FPlane, so each
					// distinct plane is tested once per corner below.
					if(cylinderPlanes.Where(existing => plane.IsInTheSameAreaAs(existing) == true).Count() == 0)
						cylinderPlanes.Add(plane);
				}
				List<int> enclosedFaces = new List<int>();
				foreach(int faceIndex in enclosedCandidates) {
					Vector3[] corners = mesh.GetVertices(faceIndex);
					bool inside = true;
					for(int k = 0; k < corners.Length; k++) {
						Vector3 corner = corners[k];
						foreach(FPlane cylinderPlane in cylinderPlanes) {
							float distance = cylinderPlane.DistanceFrom(corner);
							// A corner with a positive distance to any cylinder plane puts the
							// face outside. Only faces with no corner past any plane count as
							// enclosed.
							if(distance > 0) {
								inside = false;
							}
						}
					}
					if(inside) {
						enclosedFaces.Add(faceIndex);
					}
				}
				step3.Stop();
				DebugLogger.Log(string.Format("Step 3 took {0}", step3.Elapsed.TotalMilliseconds));
				Stopwatch step4 = Stopwatch.StartNew();
				List<FEdgeSmall> borderEdges = new List<FEdgeSmall>();
				foreach(int faceIndex in cutFaces) {
					FFace cutFace = mesh.Faces[faceIndex];
					int side = 0;
					// A cut face contributes an edge on each side whose neighbour exists (not -1)
					// and is neither cut nor enclosed. These edges outline the region that is
					// about to be removed.
					for(; side < 3; side += 1) {
						int neighbour = cutFace.neighbouring_faces[side];
						if(neighbour != -1) {
							if(!cutFaces.Contains(neighbour)) {
								if(!enclosedFaces.Contains(neighbour)) {
									FEdgeSmall edge = cutFace.GetEdge(side);
									borderEdges.Add(edge);
								}
							}
						}
					}
				}
				step4.Stop();
				DebugLogger.Log(string.Format("Step 4 took {0}", step4.Elapsed.TotalMilliseconds));
				Stopwatch step5 = Stopwatch.StartNew();
				List<List<FEdgeSmall>> loops = CollectionChecks.SplitIntoLoops(borderEdges);
				// The hole must leave exactly one border loop, and that loop must be closed: its
				// first edge starts where its last edge ends. Otherwise the exception aborts the
				// cut and ends up in the warning box.
				if(loops.Count != 1)
					throw new Exception(Holder463.Get());
				if(loops[0].First().vi1 != loops[0].Last().vi2)
					throw new Exception(InstanceHolder71.Get());
				step5.Stop();
				DebugLogger.Log(string.Format("Step 5 took {0}", step5.Elapsed.TotalMilliseconds));
				Stopwatch step6 = Stopwatch.StartNew();
				// toPlane maps world points into a frame built from offset, the Z axis and
				// position, where capping works in XY and keeps height in Z. fromPlane maps the
				// results back to world space.
				Matrix4 toPlane = FTransform.GetFaceMatrix(offset, Vector3.UnitZ, position);
				Matrix4 fromPlane = toPlane.Inverted();
				List<Vector3> startRing = new List<Vector3>();
				List<Vector3> endRing = new List<Vector3>();
				List<Vector2> startContour = new List<Vector2>();
				List<Vector2> endContour = new List<Vector2>();
				// ringSize is the number of points per cylinder ring; the bottom ring starts at
				// vertex index 0 and the matching top ring vertex sits at i + ringSize + 2.
				int ringSize = (SharedHolder47.Get().Vertices.Count + 1) * 3;
				float shrink = 0.9f;
				for(int i = 0; i < ringSize; i += 1) {
					// Ring X and Y are scaled by 0.9 before going to world space. Each start or
					// end point is then moved one unit along the axis toward the other end, so the
					// new rings lie inside the mesh opening.
					Vector3 bottom = new Vector3(cylinder.Vertices[i + 0].X * shrink, cylinder.Vertices[i + 0].Y * shrink, cylinder.Vertices[i + 0].Z);
					Vector3 top = new Vector3(cylinder.Vertices[i + 1 + ringSize + 1].X * shrink, cylinder.Vertices[i + 1 + ringSize + 1].Y * shrink, cylinder.Vertices[i + 1 + ringSize + 1].Z);
					Vector3 bottomWorld = cylinder.TransformPoint(bottom);
					Vector3 topWorld = cylinder.TransformPoint(top);
					Vector3 startPoint = bottomWorld + (topWorld - bottomWorld).Normalized();
					Vector3 endPoint = topWorld - (topWorld - bottomWorld).Normalized();
					startRing.Add(Vector3.TransformPosition(startPoint, toPlane));
					endRing.Add(Vector3.TransformPosition(endPoint, toPlane));
					startContour.Add(Vector3.TransformPosition(startPoint, toPlane).Xy);
					endContour.Add(Vector3.TransformPosition(endPoint, toPlane).Xy);
				}
				Vector3 startCenter = cylinder.TransformPoint(cylinder.Vertices[0]);
				Vector3 endCenter = cylinder.TransformPoint(cylinder.Vertices[ringSize + 0]);
				// The midpoint of the hole serves as the reference for orienting the cap normals
				// and the wall normals.
				Vector3 referencePoint = (position + target) * 0.5f;
				Vector3 startDirection = (startCenter - referencePoint).Normalized();
				Vector3 endDirection = (endCenter - referencePoint).Normalized();
				// The ring contours are made counter-clockwise and the border loop clockwise
				// below, so the two contours handed to the triangulator always have opposite
				// winding.
				if(CollectionChecks.IsClockwise(startContour)) {
					startContour.Reverse();
				}
				if(CollectionChecks.IsClockwise(endContour)) {
					endContour.Reverse();
				}
				float startHeight = startRing.Average(v => v.Z);
				float endHeight = endRing.Average(v => v.Z);
				foreach(List<FEdgeSmall> loop in loops) {
					List<Vector3> loopPoints = new List<Vector3>();
					List<Vector2> loopContour = new List<Vector2>();
					foreach(FEdgeSmall loopEdge in loop) {
						Vector3 loopPoint = Vector3.TransformPosition(meshVertices[loopEdge.vi1], toPlane);
						loopPoints.Add(loopPoint);
						loopContour.Add(loopPoint.Xy);
					}
					if(!CollectionChecks.IsClockwise(loopContour)) {
						loopContour.Reverse();
					}
					float loopHeight = loopPoints.Average(v => v.Z);
					List<List<Vector2>> contours = new List<List<Vector2>>();
					contours.Add(loopContour);
					List<Vector3> ringPoints;
					bool atStart = false;
					// The loop is capped against whichever ring has the closer average height in
					// plane space, and atStart records which end that was.
					if(Math.Abs(loopHeight - startHeight) < Math.Abs(loopHeight - endHeight)) {
						contours.Add(startContour);
						ringPoints = startRing;
						atStart = true;
					}
					else {
						contours.Add(endContour);
						ringPoints = endRing;
					}
					List<FTriangle> capTriangles;
					try {
						// Triangulation works only in XY, so the Z of each cap vertex is restored
						// afterwards.
						capTriangles = TriangulationHelper.TriangulateContours(contours, 0f, false);
					}
					catch(Exception) {
						throw new Exception("Het is niet mogelijk om de driehoeken te trianguleren.");
					}
					loopPoints.AddRange(ringPoints);
					foreach(FTriangle triangle in capTriangles) {
						// Each corner gets the Z of the first loop or ring point with the same XY.
						// If none matches, every pass writes loopHeight, so that is the value
						// left.
						foreach(Vector3 candidate in loopPoints) {
							Vector2 corner = triangle.Vertex1.Xy;
							if(corner == candidate.Xy) {
								triangle.Vertex1 = new Vector3(triangle.Vertex1.X, triangle.Vertex1.Y, candidate.Z);
								break;
							}
							triangle.Vertex1 = new Vector3(triangle.Vertex1.X, triangle.Vertex1.Y, loopHeight);
						}
						foreach(Vector3 candidate in loopPoints) {
							Vector2 corner = triangle.Vertex2.Xy;
							if(corner == candidate.Xy) {
								triangle.Vertex2 = new Vector3(triangle.Vertex2.X, triangle.Vertex2.Y, candidate.Z);
								break;
							}
							triangle.Vertex2 = new Vector3(triangle.Vertex2.X, triangle.Vertex2.Y, loopHeight);
						}
						foreach(Vector3 candidate in loopPoints) {
							Vector2 corner = triangle.Vertex3.Xy;
							if(corner == candidate.Xy) {
								triangle.Vertex3 = new Vector3(triangle.Vertex3.X, triangle.Vertex3.Y, candidate.Z);
								break;
							}
							triangle.Vertex3 = new Vector3(triangle.Vertex3.X, triangle.Vertex3.Y, loopHeight);
						}
						triangle.Vertex1 = Vector3.TransformPosition(triangle.Vertex1, fromPlane);
						triangle.Vertex2 = Vector3.TransformPosition(triangle.Vertex2, fromPlane);
						triangle.Vertex3 = Vector3.TransformPosition(triangle.Vertex3, fromPlane);
						triangle.Recalculate();
						// Each cap triangle is flipped when its normal points against the
						// direction from the hole midpoint to the chosen cap's cylinder center.
						if(atStart) {
							if(Vector3.Dot(startDirection, triangle.Normal) < 0) {
								triangle.FlipFace();
								triangle.Recalculate();
							}
						}
						else if(Vector3.Dot(endDirection, triangle.Normal) < 0) {
							triangle.FlipFace();
							triangle.Recalculate();
						}
					}
					newTriangles.AddRange(capTriangles);
				}
				step6.Stop();
				DebugLogger.Log(string.Format("Step 6 took {0}", step6.Elapsed.TotalMilliseconds));
				Stopwatch step7 = Stopwatch.StartNew();
				startRing.Clear();
				endRing.Clear();
				// The rings are rebuilt with the same shrink and inset as step 6 but left in world
				// space, because the wall triangles are never triangulated in the plane.
				for(int i = 0; i < ringSize; i += 1) {
					Vector3 bottom = new Vector3(cylinder.Vertices[i + 0].X * shrink, cylinder.Vertices[i + 0].Y * shrink, cylinder.Vertices[i + 0].Z);
					Vector3 top = new Vector3(cylinder.Vertices[i + 1 + ringSize + 1].X * shrink, cylinder.Vertices[i + 1 + ringSize + 1].Y * shrink, cylinder.Vertices[i + 1 + ringSize + 1].Z);
					Vector3 bottomWorld = cylinder.TransformPoint(bottom);
					Vector3 topWorld = cylinder.TransformPoint(top);
					Vector3 startPoint = bottomWorld + (topWorld - bottomWorld).Normalized();
					Vector3 endPoint = topWorld - (topWorld - bottomWorld).Normalized();
					startRing.Add(startPoint);
					endRing.Add(endPoint);
				}
				for(int i = 0; i < ringSize; i += 1) {
					// The last segment wraps to index 0 to close the wall.
					int next = i + 1;
					if(i == ringSize - 1) {
						next = 0;
					}
					FTriangle first = new FTriangle(startRing[i], startRing[next], endRing[i]);
					FTriangle second = new FTriangle(endRing[next], endRing[i], startRing[next]);
					first.Recalculate();
					FPlane wallPlane = new FPlane(first.Normal, first.Vertex1);
					// The flip decision is made from the first triangle only and applied to both
					// triangles of the quad. It moves the hole midpoint onto the non-negative side
					// of their plane.
					if(wallPlane.DistanceFrom(referencePoint) < 0) {
						first.FlipFace();
						first.Recalculate();
						second.FlipFace();
						second.Recalculate();
					}
					newTriangles.Add(first);
					newTriangles.Add(second);
				}
				step7.Stop();
				DebugLogger.Log(string.Format("Step 7 took {0}", step7.Elapsed.TotalMilliseconds));
				// Cut faces are merged into enclosedFaces, so one DeleteFaces call removes both
				// the cut and the enclosed faces.
				foreach(int faceIndex in cutFaces) {
					if(enclosedFaces.Contains(faceIndex) == false) {
						enclosedFaces.Add(faceIndex);
					}
				}
				// The edit works on a clone and goes through the undo stack as a
				// ReplaceMeshesAction, so the original mesh is left untouched until the action
				// runs.
				FMesh newMesh = (FMesh)mesh.Clone();
				newMesh.DeleteFaces(enclosedFaces);
				newMesh.AddFaces(newTriangles);
				newMesh.CheckConnection(0, 0, true);
				List<FGeometry> geometries = new List<FGeometry>();
				geometries.Add(newMesh);
				BoundsCalculator.UndoStack.Execute(new ReplaceMeshesAction(stl, geometries), false);
			}
			catch(Exception ex) {
				DialogResult answer = MessageBox.Show("Er ging iets fout tijdens het maken van het gat." + InstanceHolder1212.Get() + ex.Message, "Oeps!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			Cursor = Cursors.Default;
		}
	}
}
