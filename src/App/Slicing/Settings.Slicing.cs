using System.Drawing;
using OpenTK;

namespace valvivo.fsettings
{
    public partial class PrintProfile
    {
        /// <summary>The layer height.</summary>
        public float get_width() => ZResolution;

        /// <summary>The exposure of a bottom layer.</summary>
        public float get_height() => ExposureTimeBottom;

        /// <summary>The exposure of a normal layer.</summary>
        public float get_depth() => ExposureTime;
    }

    public partial class Machine
    {
        /// <summary>The size of one pixel on the platform, in millimetres.</summary>
        public Vector2 GetPixelSize() => new Vector2(PixelsX > 0 ? SizeX / PixelsX : 0, PixelsY > 0 ? SizeY / PixelsY : 0);
    }
}
