/*
 * Holds settable colours for support bodies, support joints and parts; each property starts at a
 * fixed named system colour until changed.
 */
using System.Drawing;

namespace valvivo.objects
{
    /// <summary>The user's colours for supports and parts.</summary>
    public partial class UserSettings
    {
        public Color SupportBodyColor { get; set; } = Color.SteelBlue;

        public Color SupportJointColor { get; set; } = Color.DarkOrange;

        public Color DefaultPartColor { get; set; } = Color.CornflowerBlue;
    }
}
