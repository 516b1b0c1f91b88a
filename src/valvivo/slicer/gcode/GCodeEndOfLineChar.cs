/*
 * Labels spell out each ending's bytes; CRLF is value 0, the default for an unset field.
 */
using App;

namespace valvivo.slicer.gcode
{
    /// <summary>Line ending written into g-code files</summary>
    public enum GCodeEndOfLineChar
    {
        [EnumLabel("Carriage return and line feed (0D 0A)(CR LF)")]
        CRLF,
        [EnumLabel("Line feed (0A)(LF)")]
        LF,
        [EnumLabel("Carriage return (0D)(CR)")]
        CR
    }
}
