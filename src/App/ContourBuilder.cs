/*
 * Slices a triangle mesh with planes perpendicular to one axis, one plane per layer, starting at
 * minimumHeight plus firstLayerOffset and stepping by layerHeight. Faces join an active list when
 * their layer's entry in layerFaces is reached and leave once their maximum height drops below the
 * current plane, so each layer tests only faces it can still cut. Each cut face yields one
 * segment, with the neighbouring face across each crossed edge, appended to layerLines for that
 * layer.
 */
using System;
using System.Collections.Generic;
using OpenTK;
using valvivo.fgeometry;
namespace App {
public sealed partial class ContourBuilder {
public void BuildContourLines(bool reportProgress) {
List<int> activeFaces = default(List<int>); double height = default(double); int layer = default(int); int[] faceArray = default(int[]); int i = default(int); int face = default(int); Vector3d v0 = default(OpenTK.Vector3d); Vector3d v1 = default(OpenTK.Vector3d); Vector3d v2 = default(OpenTK.Vector3d); bool hasStart = default(bool); bool hasEnd = default(bool); Vector3d start = default(OpenTK.Vector3d); Vector3d end = default(OpenTK.Vector3d); int startNeighbour = default(int); int endNeighbour = default(int); Vector3d crossing = default(OpenTK.Vector3d); Vector3d startPoint = default(OpenTK.Vector3d); Vector3d endPoint = default(OpenTK.Vector3d); FLineVertex lineVertex = default(valvivo.fgeometry.FLineVertex); try {
activeFaces = new List<int>();
height = minimumHeight + firstLayerOffset;
layer = 0;
while (layer < layerCount) {
activeFaces.AddRange(layerFaces[layer]);
// The loop walks a snapshot because faces are removed from activeFaces while it runs.
faceArray = activeFaces.ToArray();
i = 0;
while (i < faceArray.Length) {
face = faceArray[i];
// Heights only increase, so a face below this plane will never be cut again and can be dropped for
// good.
if (faceMaxHeight[face] < height) {
activeFaces.Remove(face);
}
else {
v0 = vertices[meshFaces[face].vertices[0]];
v1 = vertices[meshFaces[face].vertices[1]];
v2 = vertices[meshFaces[face].vertices[2]];
hasStart = false;
hasEnd = false;
start = OpenTK.Vector3d.Zero;
end = OpenTK.Vector3d.Zero;
startNeighbour = -1;
endNeighbour = -1;
// A vertex lying exactly on the plane counts as above it, so a cut face always gives two crossings and the
// divisor is never zero. For example, v0 at 0, v1 at 2 and height 0.5 interpolate a quarter of the
// way along.
if (v0[axis] >= height && v1[axis] < height || v1[axis] >= height && v0[axis] < height) {
// Edge index k runs from vertex k to vertex k+1, and neighbouring_faces[k] is the face across that
// edge.
start = v0 + (v1 - v0) * (height - v0[axis]) / (v1[axis] - v0[axis]);
hasStart = true;
startNeighbour = meshFaces[face].neighbouring_faces[0];
}
if (v1[axis] >= height && v2[axis] < height || v2[axis] >= height && v1[axis] < height) {
crossing = v1 + (v2 - v1) * (height - v1[axis]) / (v2[axis] - v1[axis]);
if (hasStart) {
hasEnd = true;
end = crossing;
endNeighbour = meshFaces[face].neighbouring_faces[1];
}
else {
hasStart = true;
start = crossing;
startNeighbour = meshFaces[face].neighbouring_faces[1];
}
}
// A triangle has zero or two crossings, so when edge 0 is not crossed, edge 1's crossing sits in
// start and this one completes the pair.
if (v2[axis] >= height && v0[axis] < height || v0[axis] >= height && v2[axis] < height) {
end = v2 + (v0 - v2) * (height - v2[axis]) / (v0[axis] - v2[axis]);
hasEnd = true;
endNeighbour = meshFaces[face].neighbouring_faces[2];
}
if (hasStart & hasEnd) {
startPoint = OpenTK.Vector3d.Zero;
endPoint = OpenTK.Vector3d.Zero;
// The axis coordinate is set to the exact height, so interpolation rounding cannot move points off
// the plane.
if ((int)axis == 0) {
startPoint = new Vector3d(height, start.Y, start.Z);
endPoint = new Vector3d(height, end.Y, end.Z);
}
else if ((int)axis == 1) {
startPoint = new Vector3d(start.X, height, start.Z);
endPoint = new Vector3d(end.X, height, end.Z);
}
else {
startPoint = new Vector3d(start.X, start.Y, height);
endPoint = new Vector3d(end.X, end.Y, height);
}
lineVertex = new FLineVertex(startPoint, endPoint, face, startNeighbour, endNeighbour);
layerLines[layer].Add(lineVertex);
}
}
i += 1;
}
height += layerHeight;
if (reportProgress) {
// This uses the layer before it is incremented, so with 10 layers the last report is 90 percent.
int percent = layer * 100 / layerCount;
object[] parts = new object[] { InstanceHolder11112.Get(), ResourceKeys.Get(1272), layer, ResourceKeys.Get(60726), layerCount };
BoundsCalculator.ReportProgress(percent, string.Concat(parts));
}
layer += 1;
}
// These assignments run only after every layer has finished without an exception.
bucketCache = IntBucketHolder.Buckets;
vectorCache = SingletonHolder0386.Vectors;
sampleCache = SampleHolder.Samples;
secondarySampleCache = SampleHolder.Samples;
}
catch (System.Exception any) {
// The bare throw rethrows the exception with its stack trace unchanged.
ErrorReporter.Report(any, new object[] { this, reportProgress, activeFaces, height, layer, faceArray, i, face, v0, v1, v2, hasStart, hasEnd, start, end, startNeighbour, endNeighbour, crossing, startPoint, endPoint, lineVertex });
throw;
}
}
}
}
