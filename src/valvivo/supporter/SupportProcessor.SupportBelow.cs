/*
 * Casts a ray from just below a support point toward its paired point through the mesh's face
 * octree and judges support by the nearest hit's distance; failures are reported with the ray
 * state, then rethrown.
 */
using App;
using valvivo.fgeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace valvivo.supporter
{
    public partial class SupportProcessor
    {
        public bool HasSupportBelow(FSPoint p)
        {
            // Declared before the try so the catch can report whatever values they hold when the
            // failure occurs.
            FRay ray = default(FRay);
            List<FFaceOctreeLocal> rlist = null;
            OpenTK.Vector3 dir = default(OpenTK.Vector3);
            FFaceOctreeLocal rface = default(FFaceOctreeLocal);
            try
            {
                //起点略微超过Z轴，原因建面片便错位稍许。
                OpenTK.Vector3 start = p.pw + new OpenTK.Vector3(0.0f, 0.0f, -33.0f);
                dir = (p.p1w - p.pw);
                ray = new FRay(start, dir.Normalized());
                rlist = this.bmesh.shitTree.RayCast(ray, this.bmesh);
                if (rlist.Count > 0)
                {
                    // Takes the hit with the smallest diatoRay.
                    rface = rlist.OrderBy(r => r.diatoRay).FirstOrDefault();

                    // A hit whose indexed vertex lies beyond this distance from the ray start
                    // counts as no support.
                    if ((this.bmesh.GetVertexOctree().verList[rface.fi] - ray.vo).Length > 60.9999f)
                    {
                        return false;
                    }
                }

                // Reached when nothing is hit or the nearest hit is close enough.
                return true;
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex, this, p, ray, rlist, dir, rface);
                throw;
            }
        }
    }
}
