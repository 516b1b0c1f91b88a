/*
 * Lists placement modes for imported parts, each tagged with an EnumLabel key; values follow
 * declaration order, so reordering changes stored values.
 */
using System;
using App;

// ReSharper disable InconsistentNaming
namespace valvivo.code
{
    /// <summary>
    /// Placement of imported parts
    /// </summary>
    [Serializable]
    public enum ImportPartPlacement
    {
        [EnumLabel("CenterImportedParts")]
        Center,

        [EnumLabel("ImportAutoPlacePart")]
        AutoArrange,

        /// <summary>
        /// None sits at value 2, between AutoArrange and the corner variants, which take values 3
        /// to 6.
        /// </summary>
        [EnumLabel("None")]
        None,

        [EnumLabel("ImportAutoPlacePartBottomLeft")]
        AutoArrangeBottomLeft,

        [EnumLabel("ImportAutoPlacePartBottomRight")]
        AutoArrangeBottomRight,

        [EnumLabel("ImportAutoPlacePartTopRight")]
        AutoArrangeTopRight,

        [EnumLabel("ImportAutoPlacePartTopLeft")]
        AutoArrangeTopLeft
 
    }

} // end_of_namespace valvivo.code
// ReSharper restore InconsistentNaming
