/*
 * Declares cross-section shapes for support lines, each with an EnumLabel key; Cylinder is 0, the
 * default for an unset field.
 */
using App;

namespace valvivo.objects
{
    // Geometrie einer Stützenlinie
    public enum FSupportGeometryType
    {
        [EnumLabel("SupportGeometryCylinder")]
        Cylinder,
        /// <summary>
        /// Flange3 is value 1, so numbers in flange names differ from values.
        /// </summary>
        [EnumLabel("SupportGeometry3Flange")]
        Flange3,
        [EnumLabel("SupportGeometry4Flange")]
        Flange4,
        [EnumLabel("SupportGeometry5Flange")]
        Flange5,
        [EnumLabel("SupportGeometry6Flange")]
        Flange6
    }; // Zwischenstützen

} // end_of_namespace valvivo.objects
