// Namespaces that the support processor and the lattice import and that hold no type in this program.
namespace valvivo.geometry_base
{
    /// <summary>A face corner, as the processor's face list alias names it; the processor keeps no such list.</summary>
    public struct TVertexStruct { }
}
namespace valvivo.supporter.drawing { }
namespace valvivo.supporter.support { }
namespace valvivo.supporter.fill { }
namespace valvivo.helpers { }
namespace valvivo.helper { }
namespace valvivo.models { }
namespace valvivo.features { }
namespace valvivo.drawing { }
