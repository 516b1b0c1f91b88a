using valvivo.supporter;

namespace valvivo.fgeometry
{
    public partial class FGeometry
    {
        /// <summary>The support processor of the model the geometry belongs to.</summary>
        public SupportProcessor Supporter { get; set; }
    }
}
