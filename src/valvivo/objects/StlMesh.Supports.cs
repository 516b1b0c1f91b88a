using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.supporter;

namespace valvivo.objects
{
    /// <summary>The model's support side: its support processor, points and features, and the running support job.</summary>
    public partial class StlMesh
    {
        /// <summary>The processor that generates the model's supports; made on the first generation.</summary>
        public SupportProcessor Supporter { get; set; }

        /// <summary>The support points and critical features of the model (its processor is made on first use).</summary>
        public FSupportModel SupportModel => (Supporter ?? (Supporter = new SupportProcessor(this))).Model;
        public FSupportModel SupportPoints => SupportModel;

        /// <summary>The model as the support processor casts its rays at it.</summary>
        public SupportMesh RayIntersector => Supporter?.mesh;

        /// <summary>The attached objects the view uploads and draws.</summary>
        public List<FAttachedObject> upload_queue => attached_objects;

        /// <summary>The model's bounds (min, max) in the world.</summary>
        public Tuple<Vector3, Vector3> bounds => GetBounds(false, false);

        /// <summary>
        /// Takes off the generated attached objects (the generator names them with a leading
        /// underscore) of the kind, an FAttachedObject.FAType number: a new generation replaces the
        /// last one and leaves the supports placed by hand.
        /// </summary>
        public void Reset(uint kind)
        {
            attached_objects.RemoveAll(a => (uint)a.Type == kind && a.Name != null && a.Name.StartsWith("_"));
        }

        /// <summary>The centre of the model's surface, its faces weighted by their area.</summary>
        public Vector3 GetCenterOfMass()
        {
            Vector3 sum = Vector3.Zero;
            float area = 0f;
            foreach (FGeometry g in _geometry)
            {
                for (int f = 0; f < g._faces.Length; f++)
                {
                    Vector3[] v = g.GetVertices(f);
                    float a = Vector3.Cross(v[1] - v[0], v[2] - v[0]).Length / 2f;
                    sum += a * (v[0] + v[1] + v[2]) / 3f;
                    area += a;
                }
            }
            return area > 0f ? sum / area : GetCenter();
        }

        /// <summary>Waits for the model's support generation to end.</summary>
        public void Join() => Supporter?.running?.Wait();
    }
}
