using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using valvivo.fsettings;

namespace valvivo.code
{
    /// <summary>A machine in the old settings format, read from old settings and converted by Machine.ImportFromFMachine.</summary>
    [Serializable]
    public class FMachine
    {
        /// <summary>
        /// The old format keeps only these values. Machine's many other fields are not part of it
        /// and start at their defaults when converted.
        /// </summary>
        public string Name { get; set; }
        public float SizeX { get; set; }
        public float SizeY { get; set; }
        public float SizeZ { get; set; }
        public bool DeadZone { get; set; }
        public float DeadzoneXmin { get; set; }
        public float DeadzoneXmax { get; set; }
        public float DeadzoneYmin { get; set; }
        public float DeadzoneYmax { get; set; }
        public float OriginX { get; set; }
        public float OriginY { get; set; }
        public int LightMaskPointsX { get; set; }
        public int LightMaskPointsY { get; set; }
        public string LightMaskValuesMm { get; set; }
        public string LightMaskValuesBytes { get; set; }
        public bool NanoDLP { get; set; }
        public string NanoDLPIPAddress { get; set; }
        public bool StlLinkExport { get; set; }
        public string StlLinkPath { get; set; }
        public StlLinkTyp StlLinkFileType { get; set; }
        public string ExternalProgramArguments { get; set; }
        public byte[] Image { get; set; }
        /// <summary>
        /// Starts as an empty list, so a machine made here has no profiles rather than a null list.
        /// </summary>
        public List<FMachinePrintProfile> PrintProfiles { get; set; } = new List<FMachinePrintProfile>();

        /// <summary>The machine's picture, or null when it has none.</summary>
        public Bitmap GetMachineImage() => Image == null ? null : new Bitmap(new MemoryStream(Image));
    }
}
