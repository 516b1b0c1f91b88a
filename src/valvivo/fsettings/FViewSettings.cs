using System;
using System.Drawing;
using valvivo.objects;

namespace valvivo.Settings
{
    /// <summary>Settings of the 3D view: the shown one (viewSettings) and the one tools work with (activeSettings).</summary>
    [Serializable]
    public class FSettings
    {
        public static FSettings viewSettings = new FSettings();
        public static FSettings activeSettings = new FSettings();

        public bool ShowSupportPreview { get; set; }
        public Color SupportPreviewColor { get; set; }
        public Color HighlightColor { get; set; }
        public float CursorScaleReference { get; set; }
        public FDrainageHoleSettings DrainageHoleSettings { get; set; } = new FDrainageHoleSettings();
    }
}
