/*
 * Holds machine output and slicing options as a flat set of public properties on the Machine
 * partial class. Each property's getter returns its own private field and its setter assigns that
 * field directly. No property converts or validates a value, or raises a change notification, and
 * none reads or writes another property's field. Values such as null strings, negative counts or
 * NaN floats are therefore stored as given, and any rule tying options together must be enforced
 * by the code that reads them.
 */
using valvivo.slicer.gcode;

// Machine-specific settings.
namespace valvivo.fsettings
{
    public partial class Machine
    {
        /// <summary>
        /// The name is passed through untouched; the setter does not trim it, check it for invalid
        /// path characters or add an extension.
        /// </summary>
        public string SliceFileName
        {
            get
            {
                return sliceFileName;
            }
            set
            {
                sliceFileName = value;
            }
        }

        /// <summary>
        /// Independent of SliceFileName: setting one never updates the other, so callers that want
        /// them to match must set both.
        /// </summary>
        public string SliceJobName
        {
            get
            {
                return sliceJobName;
            }
            set
            {
                sliceJobName = value;
            }
        }

        /// <summary>
        /// Plain flag; setting it does not touch ZipExtension or DeleteFolderAfterZip, so turning
        /// it off leaves their last values in place.
        /// </summary>
        public bool Zip
        {
            get
            {
                return zip;
            }
            set
            {
                zip = value;
            }
        }

        /// <summary>
        /// Stored exactly as given, so whether it carries a leading dot is up to whoever sets and
        /// reads it; null is accepted.
        /// </summary>
        public string ZipExtension
        {
            get
            {
                return zipExtension;
            }
            set
            {
                zipExtension = value;
            }
        }

        /// <summary>
        /// Stored independently of Zip, so this can be true while Zip is false; nothing here
        /// resolves that combination.
        /// </summary>
        public bool DeleteFolderAfterZip
        {
            get
            {
                return deleteFolderAfterZip;
            }
            set
            {
                deleteFolderAfterZip = value;
            }
        }

        /// <summary>
        /// Only records the choice; the getter returns whichever value was last assigned, with no
        /// dependence on the G-code text properties below.
        /// </summary>
        public bool GCodeExportForDlp
        {
            get
            {
                return gCodeExportForDlp;
            }
            set
            {
                gCodeExportForDlp = value;
            }
        }

        /// <summary>
        /// The setter does not ensure this filename differs from SliceFileName or check its
        /// extension.
        /// </summary>
        public string GcodeFilename
        {
            get
            {
                return gcodeFilename;
            }
            set
            {
                gcodeFilename = value;
            }
        }

        /// <summary>
        /// Multi-line G-code text is kept as one string; the setter does not split it into lines or
        /// apply GCodeLineEnding.
        /// </summary>
        public string GCodeStart
        {
            get
            {
                return gCodeStart;
            }
            set
            {
                gCodeStart = value;
            }
        }

        /// <summary>
        /// Stored verbatim like GCodeStart, so any placeholders in the text stay unexpanded here.
        /// </summary>
        public string GCodeLayer
        {
            get
            {
                return gCodeLayer;
            }
            set
            {
                gCodeLayer = value;
            }
        }

        /// <summary>
        /// Same handling as GCodeStart and GCodeLayer: raw text, no line-ending normalisation.
        /// </summary>
        public string GCodeEnd
        {
            get
            {
                return gCodeEnd;
            }
            set
            {
                gCodeEnd = value;
            }
        }

        /// <summary>
        /// A C# enum field can hold any integer cast to the enum type, and this setter does not
        /// call Enum.IsDefined, so out-of-range values are kept.
        /// </summary>
        public GCodeEndOfLineChar GCodeLineEnding
        {
            get
            {
                return gCodeLineEnding;
            }
            set
            {
                gCodeLineEnding = value;
            }
        }

        /// <summary>
        /// The format text is stored but not applied or checked here, so a malformed format string
        /// is accepted at set time.
        /// </summary>
        public string GCodeLineFormat
        {
            get
            {
                return gCodeLineFormat;
            }
            set
            {
                gCodeLineFormat = value;
            }
        }

        /// <summary>
        /// The flag is independent of the X and Y values below; clearing it does not reset them.
        /// </summary>
        public bool SlaCoordinateCorrection
        {
            get
            {
                return slaCoordinateCorrection;
            }
            set
            {
                slaCoordinateCorrection = value;
            }
        }

        /// <summary>
        /// Kept as a string, so no numeric parsing happens here; text that is not a number is
        /// accepted.
        /// </summary>
        public string SlaCoordinateCorrectionX
        {
            get
            {
                return slaCoordinateCorrectionX;
            }
            set
            {
                slaCoordinateCorrectionX = value;
            }
        }

        /// <summary>
        /// Same string handling as SlaCoordinateCorrectionX; the two axes are stored separately.
        /// </summary>
        public string SlaCoordinateCorrectionY
        {
            get
            {
                return slaCoordinateCorrectionY;
            }
            set
            {
                slaCoordinateCorrectionY = value;
            }
        }

        /// <summary>
        /// Setting this does not check that ExternalProgramPath or ExternalProgramName are
        /// non-empty.
        /// </summary>
        public bool ExternalProgram
        {
            get
            {
                return externalProgram;
            }
            set
            {
                externalProgram = value;
            }
        }

        /// <summary>
        /// The path is not normalised or combined with ExternalProgramName here; joining them is
        /// left to the reader.
        /// </summary>
        public string ExternalProgramPath
        {
            get
            {
                return externalProgramPath;
            }
            set
            {
                externalProgramPath = value;
            }
        }

        public string ExternalProgramName
        {
            get
            {
                return externalProgramName;
            }
            set
            {
                externalProgramName = value;
            }
        }

        /// <summary>
        /// Argument text is stored as one string, with no quoting or splitting applied.
        /// </summary>
        public string ExternalProgramArguments
        {
            get
            {
                return externalProgramArguments;
            }
            set
            {
                externalProgramArguments = value;
            }
        }

        /// <summary>
        /// Independent of NanoDLPIPAddress; enabling this does not require an address to be set.
        /// </summary>
        public bool NanoDLP
        {
            get
            {
                return nanoDlp;
            }
            set
            {
                nanoDlp = value;
            }
        }

        /// <summary>
        /// Any string is accepted, including null or text that is not a valid IP address, because
        /// the setter does no parsing.
        /// </summary>
        public string NanoDLPIPAddress
        {
            get
            {
                return nanoDlpIpAddress;
            }
            set
            {
                nanoDlpIpAddress = value;
            }
        }

        public string StlLinkPath
        {
            get
            {
                return stlLinkPath;
            }
            set
            {
                stlLinkPath = value;
            }
        }

        /// <summary>
        /// Enum-typed like GCodeLineEnding, so undefined numeric values are likewise stored
        /// unchanged.
        /// </summary>
        public StlLinkTyp StlLinkFileType
        {
            get
            {
                return stlLinkFileType;
            }
            set
            {
                stlLinkFileType = value;
            }
        }

        /// <summary>
        /// The three light-mask switches and their data are stored independently; none of these
        /// setters enforces an order or dependency between them.
        /// </summary>
        public bool LightMaskActivated
        {
            get
            {
                return lightMaskActivated;
            }
            set
            {
                lightMaskActivated = value;
            }
        }

        public bool LightMaskCustom
        {
            get
            {
                return lightMaskCustom;
            }
            set
            {
                lightMaskCustom = value;
            }
        }

        public string LightMaskCustomPath
        {
            get
            {
                return lightMaskCustomPath;
            }
            set
            {
                lightMaskCustomPath = value;
            }
        }

        /// <summary>
        /// No range check: zero or negative point counts are stored, and nothing ties this to the
        /// length of LightMaskValuesMm or LightMaskValuesBytes.
        /// </summary>
        public int LightMaskPointsX
        {
            get
            {
                return lightMaskPointsX;
            }
            set
            {
                lightMaskPointsX = value;
            }
        }

        public int LightMaskPointsY
        {
            get
            {
                return lightMaskPointsY;
            }
            set
            {
                lightMaskPointsY = value;
            }
        }

        /// <summary>
        /// The values stay a single string; splitting them into LightMaskPointsX by
        /// LightMaskPointsY entries happens where the string is read.
        /// </summary>
        public string LightMaskValuesMm
        {
            get
            {
                return lightMaskValuesMm;
            }
            set
            {
                lightMaskValuesMm = value;
            }
        }

        /// <summary>
        /// Stored alongside LightMaskValuesMm without being derived from it, so the two strings can
        /// disagree.
        /// </summary>
        public string LightMaskValuesBytes
        {
            get
            {
                return lightMaskValuesBytes;
            }
            set
            {
                lightMaskValuesBytes = value;
            }
        }

        /// <summary>
        /// Each of these Setting flags is a separate boolean field with no mutual exclusion among
        /// them.
        /// </summary>
        public bool SettingShrinkageScaling
        {
            get
            {
                return settingShrinkageScaling;
            }
            set
            {
                settingShrinkageScaling = value;
            }
        }

        public bool SettingZBleedCorrection
        {
            get
            {
                return settingZBleedCorrection;
            }
            set
            {
                settingZBleedCorrection = value;
            }
        }

        public bool SettingXYCorrection
        {
            get
            {
                return settingXYCorrection;
            }
            set
            {
                settingXYCorrection = value;
            }
        }

        public bool SettingAntiAliasing
        {
            get
            {
                return settingAntiAliasing;
            }
            set
            {
                settingAntiAliasing = value;
            }
        }

        public bool SettingPixelDimming
        {
            get
            {
                return settingPixelDimming;
            }
            set
            {
                settingPixelDimming = value;
            }
        }

        public bool SettingCurveReduction
        {
            get
            {
                return settingCurveReduction;
            }
            set
            {
                settingCurveReduction = value;
            }
        }

        /// <summary>
        /// Despite the name, this is a string, so any text is accepted rather than a fixed set of
        /// values.
        /// </summary>
        public string WhiteLabelEnum
        {
            get
            {
                return whiteLabelEnum;
            }
            set
            {
                whiteLabelEnum = value;
            }
        }

        /// <summary>
        /// FlipX and FlipY are separate fields, so both may be true at once.
        /// </summary>
        public bool FlipX
        {
            get
            {
                return flipX;
            }
            set
            {
                flipX = value;
            }
        }

        public bool FlipY
        {
            get
            {
                return flipY;
            }
            set
            {
                flipY = value;
            }
        }

        public bool ForceCpuSlicing
        {
            get
            {
                return forceCpuSlicing;
            }
            set
            {
                forceCpuSlicing = value;
            }
        }

        public bool SettingCustomSettings
        {
            get
            {
                return settingCustomSettings;
            }
            set
            {
                settingCustomSettings = value;
            }
        }

        public string IntegrationGuide
        {
            get
            {
                return integrationGuide;
            }
            set
            {
                integrationGuide = value;
            }
        }

        public bool DiamondShapePixelSlices
        {
            get
            {
                return diamondShapePixelSlices;
            }
            set
            {
                diamondShapePixelSlices = value;
            }
        }

        /// <summary>
        /// A float with no bounds check: negative values, NaN and infinity are all stored.
        /// </summary>
        public float CriticalBuildAngle
        {
            get
            {
                return criticalBuildAngle;
            }
            set
            {
                criticalBuildAngle = value;
            }
        }

        /// <summary>
        /// The low and high distances are stored independently; the setters do not compare them, so
        /// any ordering between them is left to callers.
        /// </summary>
        public float BuildTableDistanceLow
        {
            get
            {
                return buildTableDistanceLow;
            }
            set
            {
                buildTableDistanceLow = value;
            }
        }

        public float BuildTableDistanceHigh
        {
            get
            {
                return buildTableDistanceHigh;
            }
            set
            {
                buildTableDistanceHigh = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including zero or negative counts; nothing here multiplies it by
        /// SwathWidth.
        /// </summary>
        public int NrOfSwaths
        {
            get
            {
                return nrOfSwaths;
            }
            set
            {
                nrOfSwaths = value;
            }
        }

        /// <summary>
        /// Float width stored as given, unrelated in this code to NrOfSwaths.
        /// </summary>
        public float SwathWidth
        {
            get
            {
                return swathWidth;
            }
            set
            {
                swathWidth = value;
            }
        }

        public bool DrawMachinePlatform
        {
            get
            {
                return drawMachinePlatform;
            }
            set
            {
                drawMachinePlatform = value;
            }
        }

        /// <summary>
        /// Enabling this does not check that HttpUploadUrl is set.
        /// </summary>
        public bool SectionHttpUpload
        {
            get
            {
                return sectionHttpUpload;
            }
            set
            {
                sectionHttpUpload = value;
            }
        }

        /// <summary>
        /// Kept as a raw string; the setter does not parse it into a Uri, so malformed text is
        /// accepted.
        /// </summary>
        public string HttpUploadUrl
        {
            get
            {
                return httpUploadUrl;
            }
            set
            {
                httpUploadUrl = value;
            }
        }
    }
}
