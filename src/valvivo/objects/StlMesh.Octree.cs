/*
 * Builds an octree over the first geometry's faces and computes that mesh's surface area and
 * enclosed volume. BuildOctreeAsync skips work when an octree exists or there is no geometry, then
 * runs BuildOctree on a background task, which clears the busy flag when done.
 * UpdateMeshStatistics sums over recentred vertices, uploads them and their buffers, then undoes
 * the recentring and refreshes the bounding box.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Ver4;
using valvivo.math;
using valvivo.fgeometry;

namespace valvivo.objects {
    public partial class StlMesh : FObject {

        internal void BuildOctree() {
            var bbox = plateBoundingBox(false, false);
            // Grows the plate bounding box by one unit on every side.
            var ibox = new FBoundingBoxOctree(bbox.Item1-new Vector3(1f),bbox.Item2+new Vector3(1f));

            var mesh = _geometry.First();
            // Every face index 0..n-1 is handed to the octree root.
            var ints  = new List<int>(mesh._faces.Length);
            for (int i=0;i<mesh._faces.Length ;i+=1 ) {
              ints.Add(i);
            }
            Octree = new FOctTreeLocal(ibox,ints);
            Octree.addTriangle(mesh,0);

            setBusy(false);
        }


        void UpdateMeshStatistics(Vector3[] vertices) {
          FMesh mi = (FMesh)_geometry.First();
          mi.recenter(true);

          var stopwatch = new Stopwatch();
          stopwatch.Start();

          var area = .0f;
          var area2 = .0f;
          var point  = Vector3.One;
          var point2 = Vector3.One;
          var point3 = Vector3.One;
          var nn     = Vector3.One;
          var l      = 0;
          // The vertex array holds three entries per face, in face order.
          while(l < mi._faces.Length){
            point  = vertices[l*3];
            point2 = vertices[l*3+1];
            point3 = vertices[l*3+2];
            nn     = mi._faces[l].n;

            var f = .5f;

            var p = point2-point;
            var q = point3-point;

            var c = Vector3.Cross(p, q);

            var bArea = f * c.Length;
            // Dot product of the face normal with the face's first vertex.
            var dotN = nn.X * point.X + nn.Y * point.Y + nn.Z * point.Z;

            // Faces with zero area or zero dot product add to neither the area nor the volume sum.
            if(!bArea.isZero())
              if(!dotN.isZero()) {
                area   += bArea; // each triangle summed
                area2  += bArea * dotN;
              }

            l += 1;
          }

          // Divergence-theorem volume: each face adds area times dotN over three; area 2 and dotN
          // 3 give 2.
          mi.volume = area2 / 3;
          mi.area = area;
          _chkLarge = true;

          stopwatch.Stop();
          D.print(string.Format("Calculating Volume and Area: {0}", stopwatch.ElapsedMilliseconds));
          stopwatch.Restart();

          mi.setVertices(vertices, 0, 0, true);

          stopwatch.Stop();
          D.print(string.Format("Step 2: {0}", stopwatch.ElapsedMilliseconds));
          stopwatch.Restart();

          mi.buildBuffers(0, 0, true);

          stopwatch.Stop();
          D.print(string.Format("Step 3: {0}", stopwatch.ElapsedMilliseconds));

          setLoaded(true);
          mi.recenter(false);
          D.print("Mesh ready");
          updateBoundingBox();
          setBusy(false);
        }

        async void BuildOctreeAsync() {
          if(Octree != null || _geometry.Count() <= 0) return;
          setDirty(false);
          await TaskEx.Run(new Action(BuildOctree));
        }
    }
}
