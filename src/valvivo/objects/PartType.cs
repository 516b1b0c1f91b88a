using System;

namespace valvivo.objects
{

    /// <summary>Sub-type of FPart for Mesh parts</summary>
    [Serializable()]
    public enum PartType
    {
        /// <summary>
        /// Members take values 0 to 5 by position, so reordering changes the stored values.
        /// </summary>
        Part,
        Floor,
        GCode,
        SVG,
        SLC,
        Support // a mesh that is a support structure
    } // enum

}
