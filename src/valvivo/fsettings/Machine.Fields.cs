using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using valvivo.objects;
using valvivo.slicer.gcode;

namespace valvivo.fsettings
{
    /// <summary>Machine's stored state: the fields its properties read, its profile lists and support settings.</summary>
    [Serializable]
    public partial class Machine
    {
        /// <summary>
        /// The three lists start empty rather than null.
        /// </summary>
        private List<PrintProfile> printProfileList = new List<PrintProfile>();
        private List<MachineExportFile> exportFileList = new List<MachineExportFile>();
        private List<SupportProfile> supportProfileList = new List<SupportProfile>();
        private string remarksText;
        private string versionText;
        private bool isDefaultFlag;
        private Guid machineGuid;
        private Guid typeGuid;
        private string badgeText;
        private Guid userGuid;
        private DateTime lastUpdatedStamp;
        private bool sectionGCodeEnabled;
        private bool sectionSlaCorrectionEnabled;
        private bool sectionDeadZoneEnabled;
        private bool sectionPrinterOriginEnabled;
        private bool sectionZipOutputEnabled;
        private bool sectionOtherFilesEnabled;
        private bool sectionExternalProgramEnabled;
        private bool sectionNanoDlpEnabled;
        private bool sectionStlLinkExportEnabled;
        private bool sectionLightMaskEnabled;
        private bool sectionBuildPropertiesEnabled;
        private bool isArchived;
        private bool isActive;
        private string machineName;
        private MachineType machineKind;
        private byte[] imageBytes;
        private float sizeXValue;
        private float sizeYValue;
        private float sizeZValue;
        private byte[] platformStlBytes;
        private string platformStlColorText;
        private string platformStlFileText;
        private string platformStlBase64Text;
        private float deadzoneXMinValue;
        private float deadzoneXMaxValue;
        private float deadzoneYMinValue;
        private float deadzoneYMaxValue;
        private int pixelsXCount;
        private int pixelsYCount;
        private int pixelsSwathCount;
        private float originXValue;
        private float originYValue;
        private SliceFormat sliceFormatKind;
        private string sliceFileName;
        private string sliceJobName;
        private bool zip;
        private string zipExtension;
        private bool deleteFolderAfterZip;
        private bool gCodeExportForDlp;
        private string gcodeFilename;
        private string gCodeStart;
        private string gCodeLayer;
        private string gCodeEnd;
        private GCodeEndOfLineChar gCodeLineEnding;
        private string gCodeLineFormat;
        private bool slaCoordinateCorrection;
        private string slaCoordinateCorrectionX;
        private string slaCoordinateCorrectionY;
        private bool externalProgram;
        private string externalProgramPath;
        private string externalProgramName;
        private string externalProgramArguments;
        private bool nanoDlp;
        private string nanoDlpIpAddress;
        private string stlLinkPath;
        private StlLinkTyp stlLinkFileType;
        private bool lightMaskActivated;
        private bool lightMaskCustom;
        private string lightMaskCustomPath;
        private int lightMaskPointsX;
        private int lightMaskPointsY;
        private string lightMaskValuesMm;
        private string lightMaskValuesBytes;
        private bool settingShrinkageScaling;
        private bool settingZBleedCorrection;
        private bool settingXYCorrection;
        private bool settingAntiAliasing;
        private bool settingPixelDimming;
        private bool settingCurveReduction;
        private string whiteLabelEnum;
        private bool flipX;
        private bool flipY;
        private bool forceCpuSlicing;
        private bool settingCustomSettings;
        private string integrationGuide;
        private bool diamondShapePixelSlices;
        private float criticalBuildAngle;
        private float buildTableDistanceLow;
        private float buildTableDistanceHigh;
        private int nrOfSwaths;
        private float swathWidth;
        private bool drawMachinePlatform;
        private bool sectionHttpUpload;
        private string httpUploadUrl;

        /// <summary>An empty machine with empty lists and fresh support settings, filled by the importer.</summary>
        public Machine() { }

        public List<PrintProfile> PrintProfiles { get => printprofiles; set => printprofiles = value; }
        public List<SupportProfile> SupportProfiles { get => supportprofiles; set => supportprofiles = value; }
        public List<MachineExportFile> ExportFiles { get => exportfiles; set => exportfiles = value; }
        public bool IsDefault => Default;

        /// <summary>
        /// Each support setting starts as a fresh default instance. A new machine therefore has a
        /// value for every kind of support, and no two machines share one instance.
        /// </summary>
        public FSupportSingleSettings SupportSingleSetting { get; set; } = new FSupportSingleSettings();
        public FSupportLatticeSettings SupportLatticeSetting { get; set; } = new FSupportLatticeSettings();
        public FSupportTreeSettings SupportTreeSetting { get; set; } = new FSupportTreeSettings();
        public FSupportInternalSettings SupportInternalSetting { get; set; } = new FSupportInternalSettings();
        public FSupportInternalTreeSettings SupportInternalTreeSetting { get; set; } = new FSupportInternalTreeSettings();
        public FSupportBasePlateSetting SupportBasePlateSetting { get; set; } = new FSupportBasePlateSetting();
        public FSupportLatticeSplitSettings SupportLatticeSplitSetting { get; set; } = new FSupportLatticeSplitSettings();
        public FDrainageHoleSettings DrainageHoleSettings { get; set; } = new FDrainageHoleSettings();
        public FSupportBaseConnectorSettings SupportBaseConnectorSetting { get; set; } = new FSupportBaseConnectorSettings();
        public FSupportScaffoldingSettings SupportScaffoldingSettings { get; set; } = new FSupportScaffoldingSettings();

        /// <summary>The picture a new machine starts with.</summary>
        private byte[] CreateDefaults() => CreateDummyImage();

        /// <summary>A blank placeholder picture, as PNG bytes.</summary>
        public byte[] CreateDummyImage()
        {
            // The 64 by 64 bitmap is left undrawn, so every pixel stays at its zero starting
            // value. PNG keeps that as it is.
            using (Bitmap bitmap = new Bitmap(64, 64))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                // ToArray copies the bytes before the stream is disposed, so the returned array
                // outlives both the stream and the bitmap.
                return stream.ToArray();
            }
        }

        /// <summary>Stamps the machine and writes the user's settings file.</summary>
        public bool Save()
        {
            // The stamp is set before saving so that the written file carries it. It is local
            // time, from DateTime.Now. The result is whatever Config.Save reports.
            LastUpdated = DateTime.Now;
            return Config.Save();
        }

        /// <summary>The slice format that writes what an old profile's job format wrote.</summary>
        private static SliceFormat GetOutputFormat(JobFormat format)
        {
            // Any job format not listed, including one added later, falls back to Png8.
            switch (format)
            {
                case JobFormat.CWS_File: return SliceFormat.CWS;
                case JobFormat.Anycubic_Photon_File: return SliceFormat.Photon;
                case JobFormat.Anycubic_Photon_File_V2: return SliceFormat.Photon_V2;
                case JobFormat.Anycubic_PhotonS_File: return SliceFormat.PhotonS;
                case JobFormat.cbddlp_file: return SliceFormat.Cbddlp;
                case JobFormat.cbddlp_file_V2: return SliceFormat.Cbddlp_V2;
                case JobFormat.SVG: return SliceFormat.Svg;
                case JobFormat.GCode_SLA: return SliceFormat.GCode_SLA;
                default: return SliceFormat.Png8;
            }
        }

        /// <summary>The file extension of a slice format, with its dot.</summary>
        public static string GetFileExtension(SliceFormat format)
        {
            // Both Photon versions give .photon and both Cbddlp versions give .cbddlp, so the
            // extension alone does not tell the version. Png8 and any format not listed give .png.
            switch (format)
            {
                case SliceFormat.CWS: return ".cws";
                case SliceFormat.Photon:
                case SliceFormat.Photon_V2: return ".photon";
                case SliceFormat.PhotonS: return ".photons";
                case SliceFormat.Cbddlp:
                case SliceFormat.Cbddlp_V2: return ".cbddlp";
                case SliceFormat.Svg: return ".svg";
                case SliceFormat.Slc: return ".slc";
                case SliceFormat.GCode_SLA: return ".gcode";
                case SliceFormat.PWS: return ".pws";
                case SliceFormat.CTB: return ".ctb";
                case SliceFormat.PHZ_SonicMini: return ".phz";
                default: return ".png";
            }
        }

        /// <summary>The side of the square slice that holds a resolution of x by y pixels.</summary>
        public static int ScaleSliceSize(int x, int y) => Math.Max(x, y);
    }
}
