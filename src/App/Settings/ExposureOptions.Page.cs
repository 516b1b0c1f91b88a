using System.Drawing;

namespace App
{
    /// <summary>The light mask as the machine page shows it: from the machine's own picture or from its grid.</summary>
    public sealed partial class ExposureOptions
    {
        /// <summary>Whether the mask can be shown: the machine's picture exists (custom) or its grid reads.</summary>
        public bool IsAvailable(bool custom) => custom ? machine.HasMaskImage() : TryLoad(machine.LightMaskValuesBytes);

        /// <summary>The mask picture: the machine's own (custom) or the one its grid spreads over the raster.</summary>
        public Bitmap GetValue(bool custom) => custom ? machine.LoadMaskImage() : Decode(machine.LightMaskValuesBytes);
    }
}
