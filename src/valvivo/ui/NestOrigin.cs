/*
 * Center is 0 and the corners follow ImportPartPlacement's corner order, here at values 1 to 4.
 */
using System;
using App;

namespace valvivo.ui
{
    [Serializable]
    public enum NestOrigin
    {
        [EnumLabel("Center")]
        Center,
        [EnumLabel("BottomLeft")]
        BottomLeft,
        [EnumLabel("BottomRight")]
        BottomRight,
        [EnumLabel("TopRight")]
        TopRight,
        [EnumLabel("TopLeft")]
        TopLeft
    }
}
