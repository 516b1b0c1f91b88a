/*
 * Wraps single property reads and writes on UserSettings, Machine, FMachine and MachineExportFile,
 * plus a few framework calls, so that each operation can be called as a static method by class
 * name. No wrapper keeps state of its own: every method works only on the object and value passed
 * in, and a null target object makes the property access throw NullReferenceException. The
 * FMachine readers return the same types that the matching Machine setters take (SizeX, OriginY,
 * DeadzoneXmin, LightMaskValuesMm and others), so values can be copied across field by field. Some
 * helpers must be called in order: an FMachinePrintProfile enumerator comes from StaticHolder1173
 * and must be advanced by SingletonHolder0713 before SharedHolder26 reads it. A picture can go
 * from StaticHolder86's new stream, through Rambutan with Holder77's format, to BeepPattern's byte
 * array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using valvivo.code;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.slicer.gcode;

namespace App
{
    /// <summary>Reads UserSettings.PreferenceCheck2.</summary>
    internal sealed partial class DefaultHolder127
    {
        /// <summary>
        /// The wrapper caches nothing, so each call reads the property again. A value written
        /// through SettingWriter2 shows up on the next read.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.PreferenceCheck2;
    }

    /// <summary>Sets UserSettings.PreferenceCheck7.</summary>
    internal sealed class EmberBox
    {
        /// <summary>
        /// Writes only PreferenceCheck7. VioletHolder reads it back.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.PreferenceCheck7 = value;
    }

    /// <summary>Sets UserSettings.ExportAfterSupports.</summary>
    internal sealed class EmberVessel
    {
        /// <summary>
        /// This wrapper touches only the flag. The numeric ExportAfterSupportsValue is written on
        /// its own through SettingWriter3 and read through StaticHolder097.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.ExportAfterSupports = value;
    }

    /// <summary>Sets UserSettings.MoveCameraAfterSupports.</summary>
    internal sealed class FernBox
    {
        /// <summary>
        /// InstanceHolder0645 is the matching reader.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.MoveCameraAfterSupports = value;
    }

    /// <summary>Reads UserSettings.PreferenceNumber1.</summary>
    internal sealed class Holder108
    {
        /// <summary>
        /// Returns the int as the property gives it. InstanceHolder1327 is the writer for the same
        /// setting.
        /// </summary>
        internal static int Invoke(UserSettings u) => u.PreferenceNumber1;
    }

    /// <summary>Sets UserSettings.SpaceMouseInvert.</summary>
    internal sealed class Holder11
    {
        /// <summary>
        /// PointBank reads this flag back.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.SpaceMouseInvert = value;
    }

    /// <summary>Reads UserSettings.UsbPort.</summary>
    internal sealed class Holder272
    {
        /// <summary>
        /// The value is a bool. Its writer is the class named UsbPort.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.UsbPort;
    }

    /// <summary>Reads UserSettings.SpaceMouseSensitivity.</summary>
    internal sealed partial class InstanceHolder0642
    {
        /// <summary>
        /// Neither this reader nor SettingWriter4, the writer, clamps the value, so whatever int
        /// was stored comes back.
        /// </summary>
        internal static int Invoke(UserSettings u) => u.SpaceMouseSensitivity;
    }

    /// <summary>Reads UserSettings.MoveCameraAfterSupports.</summary>
    internal sealed partial class InstanceHolder0645
    {
        /// <summary>
        /// Read counterpart of FernBox.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.MoveCameraAfterSupports;
    }

    /// <summary>Sets UserSettings.PreferenceNumber1.</summary>
    internal sealed class InstanceHolder1327
    {
        /// <summary>
        /// Passes the int straight to the property. No range check happens in this wrapper, so zero
        /// and negative numbers reach the setter unchanged.
        /// </summary>
        internal static void Invoke(UserSettings u, int value) => u.PreferenceNumber1 = value;
    }

    /// <summary>Reads UserSettings.NetworkTimeout.</summary>
    internal sealed class NetworkTimeout
    {
        /// <summary>
        /// Returns a float. VertexLookup is the writer for the same setting.
        /// </summary>
        internal static float Invoke(UserSettings u) => u.NetworkTimeout;
    }

    /// <summary>Sets UserSettings.PreferenceNumber3.</summary>
    internal sealed class ObjectPool
    {
        /// <summary>
        /// Stores the float unchanged, NaN and infinity included as far as this wrapper goes.
        /// SingletonHolder1182 reads it.
        /// </summary>
        internal static void Invoke(UserSettings u, float value) => u.PreferenceNumber3 = value;
    }

    /// <summary>Reads UserSettings.SpaceMouseInvert.</summary>
    internal sealed partial class PointBank
    {
        /// <summary>
        /// Read counterpart of Holder11.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.SpaceMouseInvert;
    }

    /// <summary>Reads UserSettings.SpaceMouseSingleAxis.</summary>
    internal sealed partial class ServiceHolder12
    {
        /// <summary>
        /// Read counterpart of StaticHolder072.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.SpaceMouseSingleAxis;
    }

    /// <summary>Reads UserSettings.PreferenceCheck3.</summary>
    internal sealed class SettingReader1
    {
        /// <summary>
        /// Read counterpart of StaticHolder045.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.PreferenceCheck3;
    }

    /// <summary>Reads UserSettings.PreferenceCheck1.</summary>
    internal sealed class SettingReader2
    {
        /// <summary>
        /// Read counterpart of SettingWriter1.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.PreferenceCheck1;
    }

    /// <summary>Reads UserSettings.PreferenceCheck6.</summary>
    internal sealed class SettingReader3
    {
        /// <summary>
        /// Read counterpart of ValeToken.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.PreferenceCheck6;
    }

    /// <summary>Sets UserSettings.PreferenceCheck1.</summary>
    internal sealed class SettingWriter1
    {
        /// <summary>
        /// DefaultHolder127 is not the reader here; SettingReader2 reads this flag.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.PreferenceCheck1 = value;
    }

    /// <summary>Sets UserSettings.PreferenceCheck2.</summary>
    internal sealed class SettingWriter2
    {
        /// <summary>
        /// Written value is read back through DefaultHolder127.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.PreferenceCheck2 = value;
    }

    /// <summary>Sets UserSettings.ExportAfterSupportsValue.</summary>
    internal sealed class SettingWriter3
    {
        /// <summary>
        /// Float companion of the ExportAfterSupports flag. EmberVessel sets the flag separately.
        /// </summary>
        internal static void Invoke(UserSettings u, float value) => u.ExportAfterSupportsValue = value;
    }

    /// <summary>Sets UserSettings.SpaceMouseSensitivity.</summary>
    internal sealed class SettingWriter4
    {
        /// <summary>
        /// Takes an int. Any scaling or limits apply only if the property itself enforces them.
        /// </summary>
        internal static void Invoke(UserSettings u, int value) => u.SpaceMouseSensitivity = value;
    }

    /// <summary>Reads UserSettings.PreferenceNumber3.</summary>
    internal sealed class SingletonHolder1182
    {
        /// <summary>
        /// Read counterpart of ObjectPool.
        /// </summary>
        internal static float Invoke(UserSettings u) => u.PreferenceNumber3;
    }

    /// <summary>Sets UserSettings.PreferenceCheck3.</summary>
    internal sealed class StaticHolder045
    {
        /// <summary>
        /// SettingReader1 reads this flag.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.PreferenceCheck3 = value;
    }

    /// <summary>Sets UserSettings.SpaceMouseSingleAxis.</summary>
    internal sealed class StaticHolder072
    {
        /// <summary>
        /// ServiceHolder12 reads this flag.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.SpaceMouseSingleAxis = value;
    }

    /// <summary>Reads UserSettings.ExportAfterSupportsValue.</summary>
    internal sealed partial class StaticHolder097
    {
        /// <summary>
        /// Returns the float that SettingWriter3 stores.
        /// </summary>
        internal static float Invoke(UserSettings u) => u.ExportAfterSupportsValue;
    }

    /// <summary>Reads UserSettings.ExportAfterSupports.</summary>
    internal sealed partial class StaticHolder1014
    {
        /// <summary>
        /// Returns the flag that EmberVessel stores.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.ExportAfterSupports;
    }

    /// <summary>Sets UserSettings.UsbPort.</summary>
    internal sealed class UsbPort
    {
        /// <summary>
        /// Holder272 is the matching reader.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.UsbPort = value;
    }

    /// <summary>Sets UserSettings.PreferenceCheck6.</summary>
    internal sealed class ValeToken
    {
        /// <summary>
        /// SettingReader3 is the matching reader.
        /// </summary>
        internal static void Invoke(UserSettings u, bool value) => u.PreferenceCheck6 = value;
    }

    /// <summary>Sets UserSettings.NetworkTimeout.</summary>
    internal sealed class VertexLookup
    {
        /// <summary>
        /// NetworkTimeout, the class, reads this value.
        /// </summary>
        internal static void Invoke(UserSettings u, float value) => u.NetworkTimeout = value;
    }

    /// <summary>Reads UserSettings.PreferenceCheck7.</summary>
    internal sealed class VioletHolder
    {
        /// <summary>
        /// Read counterpart of EmberBox.
        /// </summary>
        internal static bool Invoke(UserSettings u) => u.PreferenceCheck7;
    }

    /// <summary>Sets Machine.DeadzoneXmax.</summary>
    internal sealed class Almond
    {
        /// <summary>
        /// Apply and Invoke make the same assignment, so either name has the same effect. Neither
        /// checks the new maximum against DeadzoneXmin, which NoiseGenerator sets.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.DeadzoneXmax = value;
        internal static void Invoke(Machine m, float value) => m.DeadzoneXmax = value;
    }

    /// <summary>Sets Machine.DeadzoneYmax.</summary>
    internal sealed class AmberProvider
    {
        /// <summary>
        /// Both names assign the same field. No ordering against DeadzoneYmin, set through
        /// JadeToken, is enforced here.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.DeadzoneYmax = value;
        internal static void Invoke(Machine m, float value) => m.DeadzoneYmax = value;
    }

    /// <summary>Sets Machine.SettingAntiAliasing.</summary>
    internal sealed class AntiAliasEnabled
    {
        /// <summary>
        /// Only an Invoke form exists for this field. InstanceHolder0387 reads it.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SettingAntiAliasing = value;
    }

    /// <summary>Sets Machine.UserId.</summary>
    internal sealed class DeltaSlot
    {
        /// <summary>
        /// Both forms store the Guid exactly as passed. Whether it must be unique is not checked
        /// here.
        /// </summary>
        internal static void Apply(Machine m, Guid value) => m.UserId = value;
        internal static void Invoke(Machine m, Guid value) => m.UserId = value;
    }

    /// <summary>Sets Machine.DiamondShapePixelSlices.</summary>
    internal sealed class Ember
    {
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.DiamondShapePixelSlices = value;
        internal static void Invoke(Machine m, bool value) => m.DiamondShapePixelSlices = value;
    }

    /// <summary>Reads Machine.SettingZBleedCorrection.</summary>
    internal sealed class ErrorDialog
    {
        /// <summary>
        /// Sentinel089 is the writer for this flag.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingZBleedCorrection;
    }

    /// <summary>Sets Machine.NanoDLP.</summary>
    internal sealed class Holder117
    {
        /// <summary>
        /// Both forms set the same flag. The address used with it is stored separately through
        /// InstanceHolder1352.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.NanoDLP = value;
        internal static void Invoke(Machine m, bool value) => m.NanoDLP = value;
    }

    /// <summary>Sets Machine.FlipY.</summary>
    internal sealed class Holder192
    {
        /// <summary>
        /// Both forms set FlipY. FlipX has only an Invoke form, in MirrorImage.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.FlipY = value;
        internal static void Invoke(Machine m, bool value) => m.FlipY = value;
    }

    /// <summary>Sets Machine.SettingCurveReduction.</summary>
    internal sealed class Holder522
    {
        /// <summary>
        /// InstanceHolder0287 reads this flag back.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SettingCurveReduction = value;
        internal static void Invoke(Machine m, bool value) => m.SettingCurveReduction = value;
    }

    /// <summary>Sets Machine.CriticalBuildAngle.</summary>
    internal sealed class Holder64
    {
        /// <summary>
        /// Float passed unchanged. No angle range is checked in this wrapper.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.CriticalBuildAngle = value;
        internal static void Invoke(Machine m, float value) => m.CriticalBuildAngle = value;
    }

    /// <summary>Sets Machine.SliceFileName.</summary>
    internal sealed class Holder68
    {
        /// <summary>
        /// Null and empty strings are passed on as they are. No trimming happens here.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.SliceFileName = value;
        internal static void Invoke(Machine m, string value) => m.SliceFileName = value;
    }

    /// <summary>Sets Machine.SectionExternalProgram.</summary>
    internal sealed class Holder74
    {
        /// <summary>
        /// Section flag. The program name, path and arguments are set by InstanceHolder1014,
        /// SharedHolder006 and VelvetSlot.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionExternalProgram = value;
        internal static void Invoke(Machine m, bool value) => m.SectionExternalProgram = value;
    }

    /// <summary>Sets Machine.SlaCoordinateCorrection.</summary>
    internal sealed class HolderPair017
    {
        /// <summary>
        /// Toggles the feature. The per-axis values are strings set through StaticHolder2 and
        /// SingletonHolder077.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SlaCoordinateCorrection = value;
        internal static void Invoke(Machine m, bool value) => m.SlaCoordinateCorrection = value;
    }

    /// <summary>Reads Machine.ExportFiles.</summary>
    internal sealed partial class HolderPair018
    {
        /// <summary>
        /// Only an Apply form. Its List&lt;MachineExportFile&gt; type matches ListAppender's first
        /// parameter.
        /// </summary>
        internal static List<MachineExportFile> Apply(Machine m) => m.ExportFiles;
    }

    /// <summary>Reads Machine.GCodeLayer.</summary>
    internal sealed partial class HolderPair029
    {
        /// <summary>
        /// StaticHolder0962 writes this text.
        /// </summary>
        internal static string Invoke(Machine m) => m.GCodeLayer;
    }

    /// <summary>Sets Machine.SettingCustomSettings.</summary>
    internal sealed class Hollow
    {
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SettingCustomSettings = value;
        internal static void Invoke(Machine m, bool value) => m.SettingCustomSettings = value;
    }

    /// <summary>Sets Machine.OriginX.</summary>
    internal sealed class Hollyhock
    {
        /// <summary>
        /// FMachine's OriginX, read by SingletonHolder1113, has the matching float type.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.OriginX = value;
        internal static void Invoke(Machine m, float value) => m.OriginX = value;
    }

    /// <summary>Sets Machine.GCodeLineFormat.</summary>
    internal sealed class InstanceHolder0029
    {
        /// <summary>
        /// Format text is stored as given. Its interpretation is left to the code that uses it.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.GCodeLineFormat = value;
        internal static void Invoke(Machine m, string value) => m.GCodeLineFormat = value;
    }

    /// <summary>Sets Machine.SectionNanoDLP.</summary>
    internal sealed class InstanceHolder0044
    {
        /// <summary>
        /// Section flag, separate from the NanoDLP flag set by Holder117.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionNanoDLP = value;
        internal static void Invoke(Machine m, bool value) => m.SectionNanoDLP = value;
    }

    /// <summary>Reads Machine.SettingCurveReduction.</summary>
    internal sealed class InstanceHolder0287
    {
        /// <summary>
        /// Read counterpart of Holder522.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingCurveReduction;
    }

    /// <summary>Reads Machine.GCodeStart.</summary>
    internal sealed partial class InstanceHolder0332
    {
        /// <summary>
        /// Read counterpart of ServiceHolder73.
        /// </summary>
        internal static string Invoke(Machine m) => m.GCodeStart;
    }

    /// <summary>Reads Machine.SettingAntiAliasing.</summary>
    internal sealed class InstanceHolder0387
    {
        /// <summary>
        /// Read counterpart of AntiAliasEnabled.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingAntiAliasing;
    }

    /// <summary>Sets Machine.LightMaskPointsX.</summary>
    internal sealed class InstanceHolder0413
    {
        /// <summary>
        /// Int as given. Zero or negative point counts are not rejected by this wrapper.
        /// </summary>
        internal static void Apply(Machine m, int value) => m.LightMaskPointsX = value;
        internal static void Invoke(Machine m, int value) => m.LightMaskPointsX = value;
    }

    /// <summary>Sets Machine.SettingShrinkageScaling.</summary>
    internal sealed class InstanceHolder0588
    {
        /// <summary>
        /// VignetteEffect reads this flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SettingShrinkageScaling = value;
        internal static void Invoke(Machine m, bool value) => m.SettingShrinkageScaling = value;
    }

    /// <summary>Sets Machine.StlLinkFileType.</summary>
    internal sealed class InstanceHolder0606
    {
        /// <summary>
        /// Takes the same StlLinkTyp that InstanceHolderFifty reads from an FMachine.
        /// </summary>
        internal static void Apply(Machine m, StlLinkTyp value) => m.StlLinkFileType = value;
        internal static void Invoke(Machine m, StlLinkTyp value) => m.StlLinkFileType = value;
    }

    /// <summary>Sets Machine.Zip.</summary>
    internal sealed class InstanceHolder0648
    {
        /// <summary>
        /// The extension text has its own setter, InstanceHolder0772.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.Zip = value;
        internal static void Invoke(Machine m, bool value) => m.Zip = value;
    }

    /// <summary>Sets Machine.PixelsY.</summary>
    internal sealed class InstanceHolder0686
    {
        /// <summary>
        /// Pairs with ScreenWidth, which sets PixelsX. Each wrapper sets only its own axis.
        /// </summary>
        internal static void Apply(Machine m, int value) => m.PixelsY = value;
        internal static void Invoke(Machine m, int value) => m.PixelsY = value;
    }

    /// <summary>Reads Machine.Type.</summary>
    internal sealed partial class InstanceHolder0743
    {
        /// <summary>
        /// Read counterpart of InstanceHolder090.
        /// </summary>
        internal static MachineType Invoke(Machine m) => m.Type;
    }

    /// <summary>Sets Machine.ZipExtension.</summary>
    internal sealed class InstanceHolder0772
    {
        /// <summary>
        /// Only an Invoke form exists. The string goes to the property unchanged.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.ZipExtension = value;
    }

    /// <summary>Sets Machine.Type.</summary>
    internal sealed class InstanceHolder090
    {
        internal static void Apply(Machine m, MachineType value) => m.Type = value;
        /// <summary>
        /// Both forms assign the same MachineType.
        /// </summary>
        internal static void Invoke(Machine m, MachineType value) => m.Type = value;
    }

    /// <summary>Sets Machine.PlatformStl.</summary>
    internal sealed class InstanceHolder0939
    {
        /// <summary>
        /// Hands over the array reference. The wrapper makes no copy of its own.
        /// </summary>
        internal static void Apply(Machine m, byte[] value) => m.PlatformStl = value;
        internal static void Invoke(Machine m, byte[] value) => m.PlatformStl = value;
    }

    /// <summary>Sets Machine.ExternalProgramName.</summary>
    internal sealed class InstanceHolder1014
    {
        /// <summary>
        /// Both forms set the same text.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.ExternalProgramName = value;
        internal static void Invoke(Machine m, string value) => m.ExternalProgramName = value;
    }

    /// <summary>Sets Machine.Image.</summary>
    internal sealed class InstanceHolder10511
    {
        /// <summary>
        /// Array reference passed through. Bytes from BeepPattern fit this type, and ShutdownHook
        /// reads the field back.
        /// </summary>
        internal static void Apply(Machine m, byte[] value) => m.Image = value;
        internal static void Invoke(Machine m, byte[] value) => m.Image = value;
    }

    /// <summary>Sets Machine.PixelsSwath.</summary>
    internal sealed class InstanceHolder1097
    {
        /// <summary>
        /// Int passed unchanged. NrOfSwaths and SwathWidth have their own setters, Sentinel080 and
        /// SharedHolder1042.
        /// </summary>
        internal static void Apply(Machine m, int value) => m.PixelsSwath = value;
        internal static void Invoke(Machine m, int value) => m.PixelsSwath = value;
    }

    /// <summary>Sets Machine.SettingPixelDimming.</summary>
    internal sealed class InstanceHolder1137
    {
        /// <summary>
        /// ToolRegistry reads this flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SettingPixelDimming = value;
        internal static void Invoke(Machine m, bool value) => m.SettingPixelDimming = value;
    }

    /// <summary>Sets Machine.SizeX.</summary>
    internal sealed class InstanceHolder12012
    {
        /// <summary>
        /// FMachine's SizeX, read by SingletonHolder0112, has the matching type.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.SizeX = value;
        internal static void Invoke(Machine m, float value) => m.SizeX = value;
    }

    /// <summary>Sets Machine.Archived.</summary>
    internal sealed class InstanceHolder1232
    {
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.Archived = value;
        internal static void Invoke(Machine m, bool value) => m.Archived = value;
    }

    /// <summary>Sets Machine.TypeId.</summary>
    internal sealed class InstanceHolder13210
    {
        /// <summary>
        /// Both forms store the Guid unchanged.
        /// </summary>
        internal static void Apply(Machine m, Guid value) => m.TypeId = value;
        internal static void Invoke(Machine m, Guid value) => m.TypeId = value;
    }

    /// <summary>Sets Machine.NanoDLPIPAddress.</summary>
    internal sealed class InstanceHolder1352
    {
        /// <summary>
        /// Text is stored as given. No address format is checked here.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.NanoDLPIPAddress = value;
        internal static void Invoke(Machine m, string value) => m.NanoDLPIPAddress = value;
    }

    /// <summary>Sets Machine.SectionOtherFilesOutput.</summary>
    internal sealed class InstanceHolder263
    {
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionOtherFilesOutput = value;
        internal static void Invoke(Machine m, bool value) => m.SectionOtherFilesOutput = value;
    }

    /// <summary>Sets Machine.SectionStlLinkExport.</summary>
    internal sealed class InstanceHolder343
    {
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionStlLinkExport = value;
        internal static void Invoke(Machine m, bool value) => m.SectionStlLinkExport = value;
    }

    /// <summary>Sets Machine.DrawMachinePlatform.</summary>
    internal sealed class InstanceHolder7
    {
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.DrawMachinePlatform = value;
        internal static void Invoke(Machine m, bool value) => m.DrawMachinePlatform = value;
    }

    /// <summary>Sets Machine.SectionGCode.</summary>
    internal sealed class InstanceHolder932
    {
        /// <summary>
        /// Section flag. The G-code texts themselves are set by ServiceHolder73, StaticHolder0962
        /// and StaticHolder0203.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionGCode = value;
        internal static void Invoke(Machine m, bool value) => m.SectionGCode = value;
    }

    /// <summary>Reads Machine.PrintProfiles.</summary>
    internal sealed class InstanceHolder94
    {
        /// <summary>
        /// Apply and Invoke return the same property value. RavenSlot can add Holder36's new
        /// profiles to it.
        /// </summary>
        internal static List<PrintProfile> Apply(Machine m) => m.PrintProfiles;
        internal static List<PrintProfile> Invoke(Machine m) => m.PrintProfiles;
    }

    /// <summary>Sets Machine.DeadzoneYmin.</summary>
    internal sealed class JadeToken
    {
        /// <summary>
        /// Pairs with AmberProvider for the Y maximum. No ordering between the two is enforced
        /// here.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.DeadzoneYmin = value;
        internal static void Invoke(Machine m, float value) => m.DeadzoneYmin = value;
    }

    /// <summary>Sets Machine.SectionLightMask.</summary>
    internal sealed class JoystickReader
    {
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SectionLightMask = value;
        internal static void Invoke(Machine m, bool value) => m.SectionLightMask = value;
    }

    /// <summary>Sets Machine.SliceJobName.</summary>
    internal sealed class LayerTimer
    {
        /// <summary>
        /// Both forms set the same text.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.SliceJobName = value;
        internal static void Invoke(Machine m, string value) => m.SliceJobName = value;
    }

    /// <summary>Sets Machine.GCodeLineEnding.</summary>
    internal sealed class LineEnding
    {
        /// <summary>
        /// Takes a GCodeEndOfLineChar value. This is separate from InstanceHolder1212's platform
        /// line break.
        /// </summary>
        internal static void Apply(Machine m, GCodeEndOfLineChar value) => m.GCodeLineEnding = value;
        internal static void Invoke(Machine m, GCodeEndOfLineChar value) => m.GCodeLineEnding = value;
    }

    /// <summary>Reads Machine.GCodeEnd.</summary>
    internal sealed partial class Maple
    {
        /// <summary>
        /// StaticHolder0203 writes this text.
        /// </summary>
        internal static string Invoke(Machine m) => m.GCodeEnd;
    }

    /// <summary>Sets Machine.SettingXYCorrection.</summary>
    internal sealed class MetricsTracker
    {
        /// <summary>
        /// StaticHolder079 reads this flag.
        /// </summary>
        internal static void Apply(Machine m, bool value) => m.SettingXYCorrection = value;
        internal static void Invoke(Machine m, bool value) => m.SettingXYCorrection = value;
    }

    /// <summary>Sets Machine.FlipX.</summary>
    internal sealed class MirrorImage
    {
        /// <summary>
        /// Only an Invoke form exists, unlike Holder192 for FlipY.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.FlipX = value;
    }

    /// <summary>Sets Machine.DeadzoneXmin.</summary>
    internal sealed class NoiseGenerator
    {
        internal static void Apply(Machine m, float value) => m.DeadzoneXmin = value;
        /// <summary>
        /// The float is stored without comparison to DeadzoneXmax, which Almond sets.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.DeadzoneXmin = value;
    }

    /// <summary>Sets Machine.BuildTableDistanceHigh.</summary>
    internal sealed class NovaToken
    {
        internal static void Apply(Machine m, float value) => m.BuildTableDistanceHigh = value;
        /// <summary>
        /// Stored independently of BuildTableDistanceLow, which Sentinel025 sets. No
        /// low-before-high check is made here.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.BuildTableDistanceHigh = value;
    }

    /// <summary>Sets Machine.SliceFormatId.</summary>
    internal sealed class OutputFormat
    {
        internal static void Apply(Machine m, SliceFormat value) => m.SliceFormatId = value;
        /// <summary>
        /// Both forms assign the same SliceFormat value.
        /// </summary>
        internal static void Invoke(Machine m, SliceFormat value) => m.SliceFormatId = value;
    }

    /// <summary>Sets Machine.SectionDeadZone.</summary>
    internal sealed class PathIndex
    {
        internal static void Apply(Machine m, bool value) => m.SectionDeadZone = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionDeadZone = value;
    }

    /// <summary>Sets Machine.SectionZipOutput.</summary>
    internal sealed class Perforated
    {
        internal static void Apply(Machine m, bool value) => m.SectionZipOutput = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionZipOutput = value;
    }

    /// <summary>Reads Machine.Id.</summary>
    internal sealed partial class ProfileSource
    {
        internal static Guid Apply(Machine m) => m.Id;
        /// <summary>
        /// Apply and Invoke return the same Guid. SharedHolder138 sets it, and the value can be
        /// passed to StaticHolder0552 or ServiceHolder77.
        /// </summary>
        internal static Guid Invoke(Machine m) => m.Id;
    }

    /// <summary>Sets Machine.OriginY.</summary>
    internal sealed class ResinPrice
    {
        internal static void Apply(Machine m, float value) => m.OriginY = value;
        /// <summary>
        /// FMachine's OriginY, read by InstanceHolder0548, has the matching float type.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.OriginY = value;
    }

    /// <summary>Sets Machine.PixelsX.</summary>
    internal sealed class ScreenWidth
    {
        internal static void Apply(Machine m, int value) => m.PixelsX = value;
        /// <summary>
        /// Int passed unchanged. It pairs with InstanceHolder0686 for the other axis.
        /// </summary>
        internal static void Invoke(Machine m, int value) => m.PixelsX = value;
    }

    /// <summary>Sets Machine.BuildTableDistanceLow.</summary>
    internal sealed class Sentinel025
    {
        internal static void Apply(Machine m, float value) => m.BuildTableDistanceLow = value;
        /// <summary>
        /// Both forms assign the same float.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.BuildTableDistanceLow = value;
    }

    /// <summary>Sets Machine.UserRemarks.</summary>
    internal sealed class Sentinel042
    {
        /// <summary>
        /// Only an Apply form exists.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.UserRemarks = value;
    }

    /// <summary>Sets Machine.NrOfSwaths.</summary>
    internal sealed class Sentinel080
    {
        /// <summary>
        /// Only an Apply form exists. The int is not checked here.
        /// </summary>
        internal static void Apply(Machine m, int value) => m.NrOfSwaths = value;
    }

    /// <summary>Sets Machine.SettingZBleedCorrection.</summary>
    internal sealed class Sentinel089
    {
        internal static void Apply(Machine m, bool value) => m.SettingZBleedCorrection = value;
        /// <summary>
        /// ErrorDialog reads this flag back.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SettingZBleedCorrection = value;
    }

    /// <summary>Sets Machine.LastUpdated.</summary>
    internal sealed class ServiceHolder114
    {
        internal static void Apply(Machine m, DateTime value) => m.LastUpdated = value;
        /// <summary>
        /// DefaultFactory supplies DateTime.Now, which is local time, for this kind of value.
        /// </summary>
        internal static void Invoke(Machine m, DateTime value) => m.LastUpdated = value;
    }

    /// <summary>Reads Machine.Name.</summary>
    internal sealed partial class ServiceHolder122
    {
        /// <summary>
        /// Only an Apply form exists. SingletonHolder0103 sets the name.
        /// </summary>
        internal static string Apply(Machine m) => m.Name;
    }

    /// <summary>Sets Machine.GCodeStart.</summary>
    internal sealed class ServiceHolder73
    {
        internal static void Apply(Machine m, string value) => m.GCodeStart = value;
        /// <summary>
        /// InstanceHolder0332 reads this text back.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.GCodeStart = value;
    }

    /// <summary>Reads Machine.SlaCoordinateCorrectionY.</summary>
    internal sealed partial class ServiceHolder98
    {
        /// <summary>
        /// StaticHolder2 sets the X counterpart of this string.
        /// </summary>
        internal static string Invoke(Machine m) => m.SlaCoordinateCorrectionY;
    }

    /// <summary>Sets Machine.WhiteLabelEnum.</summary>
    internal sealed class SettingsGateway
    {
        internal static void Apply(Machine m, string value) => m.WhiteLabelEnum = value;
        /// <summary>
        /// Both forms store the text unchanged.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.WhiteLabelEnum = value;
    }

    /// <summary>Sets Machine.ExternalProgramPath.</summary>
    internal sealed class SharedHolder006
    {
        internal static void Apply(Machine m, string value) => m.ExternalProgramPath = value;
        /// <summary>
        /// Both forms store the path text unchanged.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.ExternalProgramPath = value;
    }

    /// <summary>Sets Machine.GCodeExportForDlp.</summary>
    internal sealed class SharedHolder019
    {
        /// <summary>
        /// Only an Invoke form exists.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.GCodeExportForDlp = value;
    }

    /// <summary>Sets Machine.VersionHistory.</summary>
    internal sealed class SharedHolder061
    {
        /// <summary>
        /// Only an Apply form exists. The text replaces whatever the property held and is not
        /// appended to it.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.VersionHistory = value;
    }

    /// <summary>Sets Machine.SwathWidth.</summary>
    internal sealed class SharedHolder1042
    {
        /// <summary>
        /// Only an Apply form exists.
        /// </summary>
        internal static void Apply(Machine m, float value) => m.SwathWidth = value;
    }

    /// <summary>Sets Machine.Id.</summary>
    internal sealed class SharedHolder138
    {
        internal static void Apply(Machine m, Guid value) => m.Id = value;
        /// <summary>
        /// Both forms set the identifier. StaticHolder0242 makes a fresh Guid for it.
        /// </summary>
        internal static void Invoke(Machine m, Guid value) => m.Id = value;
    }

    /// <summary>Reads Machine.Image.</summary>
    internal sealed class ShutdownHook
    {
        /// <summary>
        /// Read counterpart of InstanceHolder10511.
        /// </summary>
        internal static byte[] Apply(Machine m) => m.Image;
    }

    /// <summary>Sets Machine.SectionBuildProperties.</summary>
    internal sealed class ShutterGate
    {
        internal static void Apply(Machine m, bool value) => m.SectionBuildProperties = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionBuildProperties = value;
    }

    /// <summary>Reads Machine.SlaCoordinateCorrectionX.</summary>
    internal sealed partial class SiblingRef
    {
        /// <summary>
        /// Read counterpart of StaticHolder2.
        /// </summary>
        internal static string Invoke(Machine m) => m.SlaCoordinateCorrectionX;
    }

    /// <summary>Sets Machine.Name.</summary>
    internal sealed class SingletonHolder0103
    {
        internal static void Apply(Machine m, string value) => m.Name = value;
        /// <summary>
        /// Both forms set the name. ServiceHolder122 reads it.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.Name = value;
    }

    /// <summary>Sets Machine.LightMaskValuesBytes.</summary>
    internal sealed class SingletonHolder0163
    {
        internal static void Apply(Machine m, string value) => m.LightMaskValuesBytes = value;
        /// <summary>
        /// Text stored unchanged. FMachine's value comes from Accessor02.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.LightMaskValuesBytes = value;
    }

    /// <summary>Reads Machine.SupportProfiles.</summary>
    internal sealed class SingletonHolder0574
    {
        internal static List<SupportProfile> Apply(Machine m) => m.SupportProfiles;
        /// <summary>
        /// Apply and Invoke return the same property value. Sentinel126 can add to it.
        /// </summary>
        internal static List<SupportProfile> Invoke(Machine m) => m.SupportProfiles;
    }

    /// <summary>Sets Machine.SlaCoordinateCorrectionY.</summary>
    internal sealed class SingletonHolder077
    {
        internal static void Apply(Machine m, string value) => m.SlaCoordinateCorrectionY = value;
        /// <summary>
        /// ServiceHolder98 reads this string back.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.SlaCoordinateCorrectionY = value;
    }

    /// <summary>Sets Machine.SizeZ.</summary>
    internal sealed class SingletonHolder0842
    {
        internal static void Apply(Machine m, float value) => m.SizeZ = value;
        /// <summary>
        /// Float from InstanceHolderOneHundredThirty fits here.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.SizeZ = value;
    }

    /// <summary>Sets Machine.ExternalProgram.</summary>
    internal sealed class SingletonHolder102
    {
        internal static void Apply(Machine m, bool value) => m.ExternalProgram = value;
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.ExternalProgram = value;
    }

    /// <summary>Sets Machine.LightMaskValuesMm.</summary>
    internal sealed partial class SingletonHolder1162
    {
        internal static void Apply(Machine m, string value) => m.LightMaskValuesMm = value;
        /// <summary>
        /// Text from Holder54 fits here.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.LightMaskValuesMm = value;
    }

    /// <summary>Sets Machine.SectionSlaCoordinateCorrection.</summary>
    internal sealed class Smooth
    {
        internal static void Apply(Machine m, bool value) => m.SectionSlaCoordinateCorrection = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionSlaCoordinateCorrection = value;
    }

    /// <summary>Sets Machine.IntegrationGuide.</summary>
    internal sealed class StaticHolder0052
    {
        /// <summary>
        /// Only an Apply form exists.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.IntegrationGuide = value;
    }

    /// <summary>Sets Machine.GCodeEnd.</summary>
    internal sealed class StaticHolder0203
    {
        internal static void Apply(Machine m, string value) => m.GCodeEnd = value;
        /// <summary>
        /// Maple reads this text back.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.GCodeEnd = value;
    }

    /// <summary>Sets Machine.StlLinkPath.</summary>
    internal sealed class StaticHolder0633
    {
        internal static void Apply(Machine m, string value) => m.StlLinkPath = value;
        /// <summary>
        /// Text from InstanceHolder07 fits here.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.StlLinkPath = value;
    }

    /// <summary>Reads Machine.SettingXYCorrection.</summary>
    internal sealed class StaticHolder079
    {
        /// <summary>
        /// Read counterpart of MetricsTracker.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingXYCorrection;
    }

    /// <summary>Sets Machine.GCodeLayer.</summary>
    internal sealed class StaticHolder0962
    {
        internal static void Apply(Machine m, string value) => m.GCodeLayer = value;
        /// <summary>
        /// HolderPair029 reads this text back.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.GCodeLayer = value;
    }

    /// <summary>Sets Machine.DeleteFolderAfterZip.</summary>
    internal sealed class StaticHolder0982
    {
        internal static void Apply(Machine m, bool value) => m.DeleteFolderAfterZip = value;
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.DeleteFolderAfterZip = value;
    }

    /// <summary>Sets Machine.Active.</summary>
    internal sealed class StaticHolder1052
    {
        internal static void Apply(Machine m, bool value) => m.Active = value;
        /// <summary>
        /// Both forms set the same flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.Active = value;
    }

    /// <summary>Sets Machine.SizeY.</summary>
    internal sealed class StaticHolder1234
    {
        internal static void Apply(Machine m, float value) => m.SizeY = value;
        /// <summary>
        /// Float from ClockSync fits here.
        /// </summary>
        internal static void Invoke(Machine m, float value) => m.SizeY = value;
    }

    /// <summary>Sets Machine.SlaCoordinateCorrectionX.</summary>
    internal sealed class StaticHolder2
    {
        internal static void Apply(Machine m, string value) => m.SlaCoordinateCorrectionX = value;
        /// <summary>
        /// SiblingRef reads this string back.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.SlaCoordinateCorrectionX = value;
    }

    /// <summary>Sets Machine.SectionHttpUpload.</summary>
    internal sealed class SupportModule64
    {
        internal static void Apply(Machine m, bool value) => m.SectionHttpUpload = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionHttpUpload = value;
    }

    /// <summary>Sets Machine.GcodeFilename.</summary>
    internal sealed class TileCatalog
    {
        internal static void Apply(Machine m, string value) => m.GcodeFilename = value;
        /// <summary>
        /// Both forms store the file name text unchanged.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.GcodeFilename = value;
    }

    /// <summary>Sets Machine.Badge.</summary>
    internal sealed class TokenHolder
    {
        /// <summary>
        /// Only an Apply form exists.
        /// </summary>
        internal static void Apply(Machine m, string value) => m.Badge = value;
    }

    /// <summary>Reads Machine.SettingPixelDimming.</summary>
    internal sealed class ToolRegistry
    {
        /// <summary>
        /// Read counterpart of InstanceHolder1137.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingPixelDimming;
    }

    /// <summary>Sets Machine.ExternalProgramArguments.</summary>
    internal sealed class VelvetSlot
    {
        internal static void Apply(Machine m, string value) => m.ExternalProgramArguments = value;
        /// <summary>
        /// Text from InstanceHolder0739 fits here.
        /// </summary>
        internal static void Invoke(Machine m, string value) => m.ExternalProgramArguments = value;
    }

    /// <summary>Reads Machine.SettingShrinkageScaling.</summary>
    internal sealed class VignetteEffect
    {
        /// <summary>
        /// Read counterpart of InstanceHolder0588.
        /// </summary>
        internal static bool Invoke(Machine m) => m.SettingShrinkageScaling;
    }

    /// <summary>Sets Machine.SectionPrinterOrigin.</summary>
    internal sealed class Wireframe
    {
        internal static void Apply(Machine m, bool value) => m.SectionPrinterOrigin = value;
        /// <summary>
        /// Both forms set the same section flag.
        /// </summary>
        internal static void Invoke(Machine m, bool value) => m.SectionPrinterOrigin = value;
    }

    /// <summary>Sets Machine.LightMaskPointsY.</summary>
    internal sealed class ZAxisSteps
    {
        internal static void Apply(Machine m, int value) => m.LightMaskPointsY = value;
        /// <summary>
        /// Int from InstanceHolder1343 fits here.
        /// </summary>
        internal static void Invoke(Machine m, int value) => m.LightMaskPointsY = value;
    }

    /// <summary>Reads FMachine.DeadZone.</summary>
    internal sealed class Accessor01
    {
        /// <summary>
        /// Returns the flag as the FMachine holds it.
        /// </summary>
        internal static bool Apply(FMachine f) => f.DeadZone;
    }

    /// <summary>Reads FMachine.LightMaskValuesBytes.</summary>
    internal sealed class Accessor02
    {
        /// <summary>
        /// Feeds SingletonHolder0163's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.LightMaskValuesBytes;
    }

    /// <summary>Reads FMachine.NanoDLP.</summary>
    internal sealed class Accessor03
    {
        /// <summary>
        /// Feeds Holder117's setter.
        /// </summary>
        internal static bool Apply(FMachine f) => f.NanoDLP;
    }

    /// <summary>Reads FMachine.SizeY.</summary>
    internal sealed class ClockSync
    {
        /// <summary>
        /// Feeds StaticHolder1234's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.SizeY;
    }

    /// <summary>Reads FMachine.DeadzoneXmax.</summary>
    internal sealed class DefaultHolder028
    {
        /// <summary>
        /// Feeds Almond's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.DeadzoneXmax;
    }

    /// <summary>Reads FMachine.LightMaskValuesMm.</summary>
    internal sealed class Holder54
    {
        /// <summary>
        /// Feeds SingletonHolder1162's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.LightMaskValuesMm;
    }

    /// <summary>Reads FMachine.PrintProfiles.</summary>
    internal sealed class Holder723
    {
        /// <summary>
        /// The list is walked with StaticHolder1173, SingletonHolder0713 and SharedHolder26.
        /// </summary>
        internal static List<FMachinePrintProfile> Apply(FMachine f) => f.PrintProfiles;
    }

    /// <summary>Reads FMachine.LightMaskPointsX.</summary>
    internal sealed class Holder822
    {
        /// <summary>
        /// Feeds InstanceHolder0413's setter.
        /// </summary>
        internal static int Apply(FMachine f) => f.LightMaskPointsX;
    }

    /// <summary>Reads FMachine.DeadzoneYmax.</summary>
    internal sealed class InstanceHolder0396
    {
        /// <summary>
        /// Feeds AmberProvider's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.DeadzoneYmax;
    }

    /// <summary>Reads FMachine.OriginY.</summary>
    internal sealed class InstanceHolder0548
    {
        /// <summary>
        /// Feeds ResinPrice's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.OriginY;
    }

    /// <summary>Reads FMachine.DeadzoneXmin.</summary>
    internal sealed class InstanceHolder0610
    {
        /// <summary>
        /// Feeds NoiseGenerator's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.DeadzoneXmin;
    }

    /// <summary>Reads FMachine.StlLinkPath.</summary>
    internal sealed class InstanceHolder07
    {
        /// <summary>
        /// Feeds StaticHolder0633's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.StlLinkPath;
    }

    /// <summary>Reads FMachine.NanoDLPIPAddress.</summary>
    internal sealed class InstanceHolder0719
    {
        /// <summary>
        /// Feeds InstanceHolder1352's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.NanoDLPIPAddress;
    }

    /// <summary>Reads FMachine.ExternalProgramArguments.</summary>
    internal sealed class InstanceHolder0739
    {
        /// <summary>
        /// Feeds VelvetSlot's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.ExternalProgramArguments;
    }

    /// <summary>Reads FMachine.DeadzoneYmin.</summary>
    internal sealed class InstanceHolder0773
    {
        /// <summary>
        /// Feeds JadeToken's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.DeadzoneYmin;
    }

    /// <summary>Reads FMachine.Name.</summary>
    internal sealed class InstanceHolder1105
    {
        /// <summary>
        /// Feeds SingletonHolder0103's setter.
        /// </summary>
        internal static string Apply(FMachine f) => f.Name;
    }

    /// <summary>Reads FMachine.LightMaskPointsY.</summary>
    internal sealed class InstanceHolder1343
    {
        /// <summary>
        /// Feeds ZAxisSteps's setter.
        /// </summary>
        internal static int Apply(FMachine f) => f.LightMaskPointsY;
    }

    /// <summary>Reads FMachine.StlLinkFileType.</summary>
    internal sealed class InstanceHolderFifty
    {
        /// <summary>
        /// Feeds InstanceHolder0606's setter.
        /// </summary>
        internal static StlLinkTyp Apply(FMachine f) => f.StlLinkFileType;
    }

    /// <summary>Reads FMachine.SizeZ.</summary>
    internal sealed class InstanceHolderOneHundredThirty
    {
        /// <summary>
        /// Feeds SingletonHolder0842's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.SizeZ;
    }

    /// <summary>Reads FMachine.SizeX.</summary>
    internal sealed class SingletonHolder0112
    {
        /// <summary>
        /// Feeds InstanceHolder12012's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.SizeX;
    }

    /// <summary>Reads FMachine.StlLinkExport.</summary>
    internal sealed class SingletonHolder0115
    {
        /// <summary>
        /// Returns the flag as the FMachine holds it.
        /// </summary>
        internal static bool Apply(FMachine f) => f.StlLinkExport;
    }

    /// <summary>Reads FMachine.OriginX.</summary>
    internal sealed class SingletonHolder1113
    {
        /// <summary>
        /// Feeds Hollyhock's setter.
        /// </summary>
        internal static float Apply(FMachine f) => f.OriginX;
    }

    /// <summary>Sets MachineExportFile.Transparent.</summary>
    internal sealed class InstanceHolder0608
    {
        /// <summary>
        /// Together with the setters below, this can fill a MachineExportFile from
        /// InstanceHolder1103 before ListAppender adds it to a list.
        /// </summary>
        internal static void Apply(MachineExportFile m, bool value) => m.Transparent = value;
    }

    /// <summary>Sets MachineExportFile.Height.</summary>
    internal sealed class InstanceHolder78
    {
        /// <summary>
        /// Int passed unchanged. Zero or negative sizes are not rejected here.
        /// </summary>
        internal static void Apply(MachineExportFile m, int value) => m.Height = value;
    }

    /// <summary>Sets MachineExportFile.Width.</summary>
    internal sealed class RouterHolder
    {
        /// <summary>
        /// Each dimension has its own wrapper, so setting Width leaves Height to InstanceHolder78.
        /// </summary>
        internal static void Apply(MachineExportFile m, int value) => m.Width = value;
    }

    /// <summary>Sets MachineExportFile.Active.</summary>
    internal sealed class ServiceHolder106
    {
        /// <summary>
        /// Sets only this entry's flag, not the machine's Active flag, which StaticHolder1052 sets.
        /// </summary>
        internal static void Apply(MachineExportFile m, bool value) => m.Active = value;
    }

    /// <summary>Sets MachineExportFile.MachineId.</summary>
    internal sealed class ServiceHolder77
    {
        /// <summary>
        /// Takes a Guid such as one returned by ProfileSource.
        /// </summary>
        internal static void Apply(MachineExportFile m, Guid value) => m.MachineId = value;
    }

    /// <summary>Sets MachineExportFile.FileName.</summary>
    internal sealed class SharedHolder59
    {
        /// <summary>
        /// Name text stored as given.
        /// </summary>
        internal static void Apply(MachineExportFile m, string value) => m.FileName = value;
    }

    /// <summary>Sets MachineExportFile.Type.</summary>
    internal sealed class StaticHolder1044
    {
        /// <summary>
        /// Takes a MachineExportFileType value.
        /// </summary>
        internal static void Apply(MachineExportFile m, MachineExportFileType value) => m.Type = value;
    }

    /// <summary>Sets MachineExportFile.Id.</summary>
    internal sealed class TouchScreen
    {
        /// <summary>
        /// StaticHolder0242 can supply a new Guid for this.
        /// </summary>
        internal static void Apply(MachineExportFile m, Guid value) => m.Id = value;
    }

    /// <summary>Empty text.</summary>
    internal sealed class Accessor12
    {
        /// <summary>
        /// Returns a string of length zero, not null.
        /// </summary>
        internal static string Call() => string.Empty;
    }

    /// <summary>The program version.</summary>
    internal sealed class Accessor13
    {
        /// <summary>
        /// Reads the version from the running application's product information on each call.
        /// </summary>
        internal static string Call() => Application.ProductVersion;
    }

    /// <summary>A stream's bytes.</summary>
    internal sealed class BeepPattern
    {
        /// <summary>
        /// MemoryStream.ToArray copies every byte written, whatever the current Position is, and it
        /// still works after the stream is closed. If 10 bytes were saved and Position is 10, the
        /// result still has 10 bytes.
        /// </summary>
        internal static byte[] Apply(MemoryStream stream) => stream.ToArray();
    }

    /// <summary>Three-piece concatenation.</summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// string.Concat treats null as empty. Concat("a", null, "c") gives "ac", and three nulls
        /// give an empty string rather than null.
        /// </summary>
        internal static string Invoke(string a, string b, string c) => string.Concat(a, b, c);
    }

    /// <summary>The default profile name.</summary>
    internal sealed class CacheBox
    {
        /// <summary>
        /// Returns the constant itself, so every call gives the same text.
        /// </summary>
        internal static string Invoke() => ConstantsText.DefaultProfileName;
    }

    /// <summary>The clock.</summary>
    internal sealed partial class DefaultFactory
    {
        /// <summary>
        /// DateTime.Now gives local time with Kind Local. Call and Invoke read the clock
        /// separately, so two calls can return different values.
        /// </summary>
        internal static DateTime Call() => DateTime.Now;
        internal static DateTime Invoke() => DateTime.Now;
    }

    /// <summary>A new print profile.</summary>
    internal sealed class Holder36
    {
        /// <summary>
        /// Each call builds a separate PrintProfile, ready for RavenSlot to add to a list.
        /// </summary>
        internal static PrintProfile Call() => new PrintProfile();
    }

    /// <summary>Empty text.</summary>
    internal sealed class Holder612
    {
        /// <summary>
        /// Same result as Accessor12: an empty string, not null.
        /// </summary>
        internal static string Call() => string.Empty;
    }

    /// <summary>The PNG format.</summary>
    internal sealed partial class Holder77
    {
        /// <summary>
        /// PNG is lossless, so pixels saved through Rambutan with this format are kept exactly.
        /// </summary>
        internal static ImageFormat Call() => ImageFormat.Png;
    }

    /// <summary>The program version.</summary>
    internal sealed class InstanceHolder0153
    {
        /// <summary>
        /// Same value as Accessor13.
        /// </summary>
        internal static string Invoke() => Application.ProductVersion;
    }

    /// <summary>Array concatenation.</summary>
    internal sealed partial class InstanceHolder072
    {
        /// <summary>
        /// Null elements count as empty, so ["a", null, "b"] gives "ab". An empty array gives an
        /// empty string, and a null array throws ArgumentNullException.
        /// </summary>
        internal static string Invoke(string[] parts) => string.Concat(parts);
    }

    /// <summary>Two-piece concatenation.</summary>
    internal sealed partial class InstanceHolder1074
    {
        /// <summary>
        /// Null parts count as empty. Concat(null, null) gives an empty string.
        /// </summary>
        internal static string Invoke(string a, string b) => string.Concat(a, b);
    }

    /// <summary>A new export file.</summary>
    internal sealed class InstanceHolder1103
    {
        /// <summary>
        /// Each call gives a separate object for the MachineExportFile setters above.
        /// </summary>
        internal static MachineExportFile Call() => new MachineExportFile();
    }

    /// <summary>The line break.</summary>
    internal sealed partial class InstanceHolder1212
    {
        /// <summary>
        /// Environment.NewLine is "\r\n" on Windows. This is unrelated to the GCodeEndOfLineChar
        /// stored by LineEnding.
        /// </summary>
        internal static string Invoke() => Environment.NewLine;
    }

    /// <summary>Substring test.</summary>
    internal sealed partial class InstanceHolder1346
    {
        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "Layer".Contains("lay") is false.
        /// Lowering both strings with StaticHolder54 first makes "layer".Contains("lay") true. An
        /// empty part always matches, and a null part throws ArgumentNullException.
        /// </summary>
        internal static bool Apply(string text, string part) => text.Contains(part);
    }

    /// <summary>Adds an export file.</summary>
    internal sealed class ListAppender
    {
        /// <summary>
        /// List.Add appends at the end and does not reject duplicates. The same item added twice
        /// appears twice.
        /// </summary>
        internal static void Apply(List<MachineExportFile> list, MachineExportFile item) => list.Add(item);
    }

    /// <summary>Saves a picture.</summary>
    internal sealed class Rambutan
    {
        /// <summary>
        /// Bitmap.Save writes the encoded picture at the stream's current position, so the stream
        /// must be writable. Calling BeepPattern afterwards returns all the bytes.
        /// </summary>
        internal static void Apply(Bitmap bitmap, Stream stream, ImageFormat format) => bitmap.Save(stream, format);
    }

    /// <summary>Adds a print profile.</summary>
    internal sealed class RavenSlot
    {
        internal static void Apply(List<PrintProfile> list, PrintProfile item) => list.Add(item);
        /// <summary>
        /// Apply and Run both append the same way. Duplicates are kept.
        /// </summary>
        internal static void Run(List<PrintProfile> list, PrintProfile item) => list.Add(item);
    }

    /// <summary>Four-piece concatenation.</summary>
    internal sealed partial class ReaderHolder
    {
        /// <summary>
        /// Same null rule as the other concatenations. ("a", null, "b", null) gives "ab".
        /// </summary>
        internal static string Invoke(string a, string b, string c, string d) => string.Concat(a, b, c, d);
    }

    /// <summary>Adds a support profile.</summary>
    internal sealed class Sentinel126
    {
        internal static void Apply(List<SupportProfile> list, SupportProfile item) => list.Add(item);
        /// <summary>
        /// Apply and Run both append. The profile is often made by StaticHolder0552 with the
        /// machine's Id.
        /// </summary>
        internal static void Run(List<SupportProfile> list, SupportProfile item) => list.Add(item);
    }

    /// <summary>An enumerator's item.</summary>
    internal sealed class SharedHolder26
    {
        /// <summary>
        /// Reading Current does not move the enumerator. Before the first successful MoveNext, or
        /// after MoveNext returns false, it gives the default value (null).
        /// </summary>
        internal static FMachinePrintProfile Call(ref List<FMachinePrintProfile>.Enumerator e) => e.Current;
    }

    /// <summary>Steps an enumerator.</summary>
    internal sealed class SingletonHolder0713
    {
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is passed by ref. A copy would advance only
        /// itself and leave the caller stuck. For a list of two profiles, successive calls return
        /// true, true, false. Changing the list during the walk makes MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        internal static bool Call(ref List<FMachinePrintProfile>.Enumerator e) => e.MoveNext();
    }

    /// <summary>The new-id maker.</summary>
    internal sealed class StaticHolder0242
    {
        internal static Guid Call() => Guid.NewGuid();
        /// <summary>
        /// Call and Invoke both create a fresh Guid on every call. They never return a stored
        /// value.
        /// </summary>
        internal static Guid Invoke() => Guid.NewGuid();
    }

    /// <summary>A new support profile of a machine.</summary>
    internal sealed class StaticHolder0552
    {
        /// <summary>
        /// Passes the given machine Guid to the SupportProfile constructor. Each call makes a new
        /// object.
        /// </summary>
        internal static SupportProfile Call(Guid machineId) => new SupportProfile(machineId);
    }

    /// <summary>The build's white label.</summary>
    internal sealed partial class StaticHolder096
    {
        /// <summary>
        /// Reads Config.WhiteLabel on each call. The type name is written out in full as
        /// valvivo.WhiteLabel.
        /// </summary>
        internal static valvivo.WhiteLabel Call() => Config.WhiteLabel;
    }

    /// <summary>A new empty machine.</summary>
    internal sealed class StaticHolder0973
    {
        /// <summary>
        /// Each call returns a separate Machine for the setters above to fill.
        /// </summary>
        internal static Machine Call() => new Machine();
    }

    /// <summary>Enumerates old profiles.</summary>
    internal sealed class StaticHolder1173
    {
        /// <summary>
        /// The returned enumerator starts before the first element. It has to be stored in a
        /// variable so it can be passed by ref to SingletonHolder0713 and SharedHolder26.
        /// </summary>
        internal static List<FMachinePrintProfile>.Enumerator Apply(List<FMachinePrintProfile> list) => list.GetEnumerator();
    }

    /// <summary>Lower case.</summary>
    internal sealed class StaticHolder54
    {
        /// <summary>
        /// Uses the invariant culture, so the result does not depend on the machine's language
        /// settings. A null text throws NullReferenceException.
        /// </summary>
        internal static string Apply(string text) => text.ToLowerInvariant();
    }

    /// <summary>Adds a slice run.</summary>
    internal sealed partial class StaticHolder71
    {
        /// <summary>
        /// Appends at the end and keeps duplicates.
        /// </summary>
        internal static void Invoke(List<FMachineSlice> list, FMachineSlice item) => list.Add(item);
    }

    /// <summary>A new memory stream.</summary>
    internal sealed class StaticHolder86
    {
        /// <summary>
        /// Starts empty at position 0 and grows as it is written to. The caller owns the stream and
        /// disposes it.
        /// </summary>
        internal static MemoryStream Call() => new MemoryStream();
    }
}
