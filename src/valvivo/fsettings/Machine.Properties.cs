/*
 * Exposes a printer machine's stored settings (profile lists, identifiers, flags, build volume,
 * dead zone bounds, pixel counts, origin and slice format) as read-write properties over backing
 * fields of the partial class. Every accessor wraps its single field read or write in a try block.
 * On any exception it hands the exception and this machine to ErrorReporter, plus the incoming
 * value for setters, and then rethrows it unchanged, so callers still see the failure. No accessor
 * validates, converts or copies its value: what a setter receives is exactly what the matching
 * getter later returns. Each property touches only its own field, so properties can be assigned in
 * any order.
 */
using System;
using System.Collections.Generic;
using App;

namespace valvivo.fsettings
{
    /// <summary>
    /// Object that holds printer machine info
    /// </summary>
    public partial class Machine
    {
        // properties
        public List<PrintProfile> printprofiles
        {
            // Returns the stored print profile list itself, not a copy, so adding or removing
            // profiles through the returned reference changes this machine's list directly; if the
            // field was never assigned or was set to null, null comes back.
            get
            {
                try
                {
                    return printProfileList;
                }
                catch (Exception exception)
                {
                    // Reports the failure together with this machine before rethrowing; every
                    // getter in this class repeats the pattern, so each failing read is reported
                    // once, at the property boundary.
                    ErrorReporter.ReportGetterException(exception, this);
                    // A bare throw rethrows the caught exception with its original stack trace;
                    // writing throw exception instead would restart the trace at this line and
                    // hide where the failure began.
                    throw;
                }
            }

            // Stores the caller's list reference as is: null is accepted, and later changes the
            // caller makes to that list show up here because both sides hold the same instance.
            set
            {
                try
                {
                    printProfileList = value;
                }
                catch (Exception exception)
                {
                    // The setter form of the report also carries the value being assigned, so the
                    // record shows what the caller tried to store when the failure happened.
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Export file list, with the same reference behaviour as the print profiles: the getter
        /// hands out the stored instance and the setter replaces it without copying or checking for
        /// null.
        /// </summary>
        public List<MachineExportFile> exportfiles
        {
            get
            {
                try
                {
                    // Callers that need to iterate while another part of the program edits the
                    // list must take their own copy, because this returns the live instance.
                    return exportFileList;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Replacing the list drops this machine's link to the old one; any outside
                    // code still holding the old list keeps it and no longer affects this machine.
                    exportFileList = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Support profile list, held and exposed by reference like the other two lists; all three
        /// lists are independent fields, so clearing one leaves the others untouched.
        /// </summary>
        public List<SupportProfile> supportprofiles
        {
            get
            {
                try
                {
                    return supportProfileList;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // No merge happens here: assigning a list with two entries discards whatever
                    // profiles were held before, rather than adding the two entries to them.
                    supportProfileList = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Free-text remarks for the machine; the setter keeps any string as given, including null,
        /// with no trimming or length limit.
        /// </summary>
        public string UserRemarks
        {
            get
            {
                try
                {
                    return remarksText;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // The string is stored by reference, but strings are immutable, so later edits
                    // by the caller cannot change what this property returns.
                    remarksText = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Version history is one plain string; nothing here appends to it or parses it, so any
        /// structure inside it is up to the callers that write it.
        /// </summary>
        public string VersionHistory
        {
            get
            {
                try
                {
                    return versionText;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Assigning replaces the whole history text; callers that want to add an entry
                    // must read the current value, build the new string and set it back.
                    versionText = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Default flag for this machine; the setter changes only this instance, so setting it to
        /// true here does not clear the flag on any other Machine object.
        /// </summary>
        public bool Default
        {
            get
            {
                try
                {
                    return isDefaultFlag;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Two machines can both report Default as true, because no code in this class
                    // looks at other machines when the flag is set.
                    isDefaultFlag = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Machine identifier held as a Guid value type, so it is copied in and out; the setter
        /// accepts any value and does not check it for uniqueness against other machines.
        /// </summary>
        public Guid Id
        {
            get
            {
                try
                {
                    return machineGuid;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    machineGuid = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// TypeId is a separate field from the Type enum property further down; setting one does
        /// not update the other, so callers that need both in step must assign both.
        /// </summary>
        public Guid TypeId
        {
            get
            {
                try
                {
                    return typeGuid;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    typeGuid = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Badge text stored verbatim; null and empty strings are kept exactly as given.
        /// </summary>
        public string Badge
        {
            get
            {
                try
                {
                    return badgeText;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    badgeText = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// UserId is stored with no comparison against Id or TypeId, so all three Guid properties
        /// may hold the same value without error.
        /// </summary>
        public Guid UserId
        {
            get
            {
                try
                {
                    return userGuid;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    userGuid = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// LastUpdated is not refreshed automatically: none of the other setters in this class
        /// touch it, so it changes only when a caller assigns it directly.
        /// </summary>
        public DateTime LastUpdated
        {
            get
            {
                try
                {
                    return lastUpdatedStamp;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // The DateTime is kept with its Kind as given, so a local time and a UTC time
                    // for the same moment are stored as different values and compare unequal.
                    lastUpdatedStamp = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// SectionGCode and the Section flags that follow are independent booleans; enabling one
        /// never disables another, so for example SectionGCode and SectionZipOutput can both be
        /// true at once.
        /// </summary>
        public bool SectionGCode
        {
            get
            {
                try
                {
                    return sectionGCodeEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Only the flag itself is changed; no section contents are created or cleared
                    // when it is switched, so turning it off and on again leaves other properties
                    // as they were.
                    sectionGCodeEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Flag for the SLA coordinate correction section, stored on its own with no link to
        /// SectionGCode or any other section flag.
        /// </summary>
        public bool SectionSlaCoordinateCorrection
        {
            get
            {
                try
                {
                    return sectionSlaCorrectionEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionSlaCorrectionEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Dead zone section flag; it is separate from the four Deadzone bound properties, which
        /// keep their values whether this flag is true or false.
        /// </summary>
        public bool SectionDeadZone
        {
            get
            {
                try
                {
                    return sectionDeadZoneEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionDeadZoneEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Printer origin section flag; OriginX and OriginY keep their stored values regardless of
        /// this flag, since neither setter reads it.
        /// </summary>
        public bool SectionPrinterOrigin
        {
            get
            {
                try
                {
                    return sectionPrinterOriginEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionPrinterOriginEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }


        }
        /// <summary>
        /// Zip output section flag, independent of SectionOtherFilesOutput; both may be true or
        /// both false.
        /// </summary>
        public bool SectionZipOutput
        {
            get
            {
                try
                {
                    return sectionZipOutputEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionZipOutputEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Other files output section flag, stored without reference to the export file list, so
        /// the list can hold entries while this is false.
        /// </summary>
        public bool SectionOtherFilesOutput
        {
            get
            {
                try
                {
                    return sectionOtherFilesEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionOtherFilesEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// External program section flag; setting it starts nothing here, it only records the
        /// boolean.
        /// </summary>
        public bool SectionExternalProgram
        {
            get
            {
                try
                {
                    return sectionExternalProgramEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionExternalProgramEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// NanoDLP section flag, a plain stored boolean with no side effects on the other flags or
        /// settings.
        /// </summary>
        public bool SectionNanoDLP
        {
            get
            {
                try
                {
                    return sectionNanoDlpEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionNanoDlpEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// STL link export section flag; it is unrelated in this code to the PlatformStl
        /// properties, which are read and written without checking it.
        /// </summary>
        public bool SectionStlLinkExport
        {
            get
            {
                try
                {
                    return sectionStlLinkExportEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionStlLinkExportEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Light mask section flag, held as a plain boolean alongside the other section flags.
        /// </summary>
        public bool SectionLightMask
        {
            get
            {
                try
                {
                    return sectionLightMaskEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionLightMaskEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Build properties section flag; it does not gate SizeX, SizeY or SizeZ, which can be read
        /// and set whatever its value.
        /// </summary>
        public bool SectionBuildProperties
        {
            get
            {
                try
                {
                    return sectionBuildPropertiesEnabled;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sectionBuildPropertiesEnabled = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Archived and Active are separate fields, and neither setter touches the other, so a
        /// machine can be both archived and active at the same time.
        /// </summary>
        public bool Archived
        {
            get
            {
                try
                {
                    return isArchived;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Archiving here only flips the boolean; the profile lists and other data stay
                    // in place and are still returned by their getters.
                    isArchived = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Active flag; setting it true on this machine does not set it false on any other machine,
        /// so several can be active at once.
        /// </summary>
        public bool Active
        {
            get
            {
                try
                {
                    return isActive;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    isActive = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Display name stored verbatim; there is no uniqueness or emptiness check, so two machines
        /// can share a name and an empty name is kept.
        /// </summary>
        public string Name
        {
            get
            {
                try
                {
                    return machineName;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    machineName = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Machine type as a MachineType enum; because a C# enum field can hold any value of its
        /// underlying type through a cast, a value with no named member is stored without
        /// complaint.
        /// </summary>
        public MachineType Type
        {
            get
            {
                try
                {
                    return machineKind;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    machineKind = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Image bytes are stored by reference: changing the array after assigning it changes this
        /// machine's image, and the getter exposes that same array to outside writes.
        /// </summary>
        public byte[] Image
        {
            get
            {
                try
                {
                    return imageBytes;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // A null array is accepted and returned as null, so readers must handle an
                    // image that was never set.
                    imageBytes = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Build size along X as a float stored as given; negative, zero, NaN and infinity all pass
        /// through, so code that relies on a positive size must check it itself.
        /// </summary>
        public float SizeX
        {
            get
            {
                try
                {
                    return sizeXValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sizeXValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Build size along Y, with the same pass-through rules as SizeX; the three sizes are not
        /// checked against each other.
        /// </summary>
        public float SizeY
        {
            get
            {
                try
                {
                    return sizeYValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sizeYValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Build size along Z, stored independently of SizeX and SizeY, so for example 120, 68 and
        /// 0 are kept exactly as given.
        /// </summary>
        public float SizeZ
        {
            get
            {
                try
                {
                    return sizeZValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    sizeZValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Raw platform STL bytes, held by reference; this is separate from PlatformStlBase64, so
        /// assigning new bytes here leaves the old Base64 string in place.
        /// </summary>
        public byte[] PlatformStl
        {
            get
            {
                try
                {
                    return platformStlBytes;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Assigning the same array that is already stored is harmless, since the field
                    // simply gets the same reference again.
                    platformStlBytes = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Colour text for the platform STL; it is not parsed, so any string, well-formed or not,
        /// is stored and returned unchanged.
        /// </summary>
        public string PlatformStlColor
        {
            get
            {
                try
                {
                    return platformStlColorText;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    platformStlColorText = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// File name stored only as text; no file is opened, checked or read when it is set, and it
        /// does not fill PlatformStl.
        /// </summary>
        public string PlatformStlFileName
        {
            get
            {
                try
                {
                    return platformStlFileText;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    platformStlFileText = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Base64 text for the platform STL, neither decoded nor validated here; a malformed string
        /// is stored without error and can only fail where some other code decodes it.
        /// </summary>
        public string PlatformStlBase64
        {
            get
            {
                try
                {
                    return platformStlBase64Text;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Setting this does not change PlatformStl, so the bytes and the Base64 text
                    // can describe different content if only one is assigned.
                    platformStlBase64Text = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Lower X bound of the dead zone; the setters do not keep min below max, so setting
        /// DeadzoneXmin to 10 and DeadzoneXmax to 5 stores both values unchanged.
        /// </summary>
        public float DeadzoneXmin
        {
            get
            {
                try
                {
                    return deadzoneXMinValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    deadzoneXMinValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Upper X bound of the dead zone, stored with no comparison against DeadzoneXmin or SizeX.
        /// </summary>
        public float DeadzoneXmax
        {
            get
            {
                try
                {
                    return deadzoneXMaxValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    deadzoneXMaxValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Lower Y bound of the dead zone; like the X bounds, it may be negative or exceed
        /// DeadzoneYmax without error.
        /// </summary>
        public float DeadzoneYmin
        {
            get
            {
                try
                {
                    return deadzoneYMinValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    deadzoneYMinValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Upper Y bound of the dead zone, stored independently of the other three bounds and of
        /// SectionDeadZone.
        /// </summary>
        public float DeadzoneYmax
        {
            get
            {
                try
                {
                    return deadzoneYMaxValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    deadzoneYMaxValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Pixel count along X as an int; zero and negative values are kept as given, so callers
        /// dividing by it must guard against zero themselves.
        /// </summary>
        public int PixelsX
        {
            get
            {
                try
                {
                    return pixelsXCount;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    pixelsXCount = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Pixel count along Y, stored with no link to PixelsX or SizeY.
        /// </summary>
        public int PixelsY
        {
            get
            {
                try
                {
                    return pixelsYCount;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    pixelsYCount = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Swath pixel count, stored as a plain int without any check against PixelsX or PixelsY.
        /// </summary>
        public int PixelsSwath
        {
            get
            {
                try
                {
                    return pixelsSwathCount;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    pixelsSwathCount = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }

        /// <summary>
        /// Origin X coordinate as a float; it is not tied to SizeX, so an origin outside 0 to
        /// SizeX, such as -5 or 500 on a 120 wide machine, is stored unchanged.
        /// </summary>
        public float OriginX
        {
            get
            {
                try
                {
                    return originXValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    originXValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Origin Y coordinate, with the same pass-through behaviour as OriginX.
        /// </summary>
        public float OriginY
        {
            get
            {
                try
                {
                    return originYValue;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    originYValue = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
        /// <summary>
        /// Slice format as a SliceFormat enum; as with Type, an undefined numeric value cast to the
        /// enum is accepted and returned as is.
        /// </summary>
        public SliceFormat SliceFormatId
        {
            get
            {
                try
                {
                    return sliceFormatKind;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportGetterException(exception, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Changing the slice format does not adjust any other setting here, such as
                    // the pixel counts or section flags; callers must update those separately.
                    sliceFormatKind = value;
                }
                catch (Exception exception)
                {
                    ErrorReporter.ReportSetterException(exception, this, value);
                    throw;
                }
            }

        }
    }
}
