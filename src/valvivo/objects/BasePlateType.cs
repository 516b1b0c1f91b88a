/*
 * Declares base plate shapes, each tagged with an EnumLabel key; members take values 0 to 4, with
 * BuildPlate at 4.
 */
using App;

namespace valvivo.objects
{

    public enum BasePlateType
    {
        [EnumLabel("BasePlateShapeCircle")]
        Circle,
        [EnumLabel("BasePlateShapeSquare")]
        Square,
        [EnumLabel("BasePlateShapeOutsideCircle")]
        OutsideCircle,
        [EnumLabel("BasePlateShapeContourBeta")]
        Contour_Beta,
        [EnumLabel("BasePlateShapeBuildPlate")]
        BuildPlate,
    };

}
