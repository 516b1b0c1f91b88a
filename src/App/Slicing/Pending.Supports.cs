// Stands only until the supports branch lands: its FSPoint.cs declares FSPointOption in full, and then
// this file is deleted. camsictest_extras.cs (Holder223, which the export's progress uses) names the type.
namespace valvivo.supporter
{
    public partial class FSPointOption
    {
    }
}
