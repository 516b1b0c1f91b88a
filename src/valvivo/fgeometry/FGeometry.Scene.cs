using OpenTK;

namespace valvivo.fgeometry
{
    public partial class FGeometry
    {
        /// <summary>The scale along X, Y and Z that the transform holds.</summary>
        public Vector3 GetScale() => transform.ExtractScale();
    }
}
