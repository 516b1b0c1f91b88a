// GeometryOffsetter imports this namespace; none of the names it uses lives here.
namespace valvivo.threemath
{
}
