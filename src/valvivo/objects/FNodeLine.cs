using System;

namespace valvivo.objects
{
    /// <summary>sub-types of FNode-Line</summary>
    [Serializable()]
    public enum FNodeLineType
    {
        /// <summary>
        /// The order matches the first five members of FNodeType, so both enums share the values 0
        /// to 4.
        /// </summary>
        Foot,
        Object,
        Joint1,
        Joint2,
        Joint3,
        AUX, // lattice line between two nodes
        OrangeSupport, // support line from foot to top
        INTERNAL // line from an internal foot to the last joint
    } // Typen einer Stütze

    /// <summary>sub-type of FNode-Line-Geometry</summary>
    [Serializable()]
    public enum FNodeLineGeometryType
    {
        /// <summary>
        /// Flange3 to Flange6 are 3 to 6 here but 1 to 4 in FSupportGeometryType.
        /// </summary>
        Cylinder, // Zylinder
        CappedCylinder, // Zylinder mit flachem Deckel
        Ring, // Zylinder als Ring
        Flange3, // 3-Kant-Säule
        Flange4, // 4-Kant-Säule
        Flange5, // 5-Kant-Säule
        Flange6 // 6-Kant-Säule
    } // Zwischenstützen

}
