/*
 * Provides one static method for each read or write of a property on FMachinePrintProfile and
 * PrintProfile, plus three setters for FMachineSlice, so a property can be reached through a
 * method call instead of directly. Each reader returns the property's value at the time of the
 * call, and each writer passes its argument to the property setter with no check of its own. No
 * class declares a field, so the classes share no state and need no call order. Most properties
 * have a reader class and a separate writer class, and several PrintProfile properties have two
 * writer classes doing the same assignment.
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
    /// <summary>Reads FMachinePrintProfile.SliceFlipY.</summary>
    internal sealed class Accessor04
    {
        /// <summary>
        /// StaticHolder41 writes this flag; the bool returned is a value copy, so a later write to
        /// the profile does not change what the caller already holds.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.SliceFlipY;
    }

    /// <summary>Reads FMachinePrintProfile.PixelWidth.</summary>
    internal sealed class Accessor05
    {
        /// <summary>
        /// Relay02 writes this width; the int comes back as the getter gives it, with no range
        /// check here.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PixelWidth;
    }

    /// <summary>Reads FMachinePrintProfile.GCodeEndOfLinechar.</summary>
    internal sealed class Accessor06
    {
        /// <summary>
        /// TokenParser writes this setting; any enum value the profile holds is returned, whether
        /// or not it is a defined member.
        /// </summary>
        internal static GCodeEndOfLineChar Apply(FMachinePrintProfile f) => f.GCodeEndOfLinechar;
    }

    /// <summary>Reads FMachinePrintProfile.GCodeFileName.</summary>
    internal sealed class Accessor07
    {
        /// <summary>
        /// InstanceHolder86 writes this name; a null string from the getter is returned to the
        /// caller unchanged.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.GCodeFileName;
    }

    /// <summary>Reads FMachinePrintProfile.ZipExport.</summary>
    internal sealed class Accessor08
    {
        /// <summary>
        /// Relay08 writes this flag; the bool is a snapshot taken at the call, not a live link to
        /// the profile.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.ZipExport;
    }

    /// <summary>Reads FMachinePrintProfile.DeleteFolderAfterZip.</summary>
    internal sealed class Accessor09
    {
        /// <summary>
        /// InstanceHolder512 writes this flag; no default is put in place of the getter's result
        /// here.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.DeleteFolderAfterZip;
    }

    /// <summary>Reads FMachinePrintProfile.MaximumBuildAngle.</summary>
    internal sealed class Accessor10
    {
        /// <summary>
        /// Relay03 writes this angle; the float is neither clamped nor rounded here, so NaN or
        /// out-of-range values pass straight to the caller.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.MaximumBuildAngle;
    }

    /// <summary>Reads FMachinePrintProfile.SlaGCodeLayerStart.</summary>
    internal sealed class Accessor11
    {
        /// <summary>
        /// Relay15.Invoke reads the same property and SingletonHolder056 writes it, so either
        /// reader gives the caller the same string.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SlaGCodeLayerStart;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImageWidth.</summary>
    internal sealed class Accessor14
    {
        /// <summary>
        /// StaticHolder135 writes this width; the matching height is read through StaticHolder0892.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PreviewImageWidth;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImageBgTransparent.</summary>
    internal sealed class Accessor15
    {
        /// <summary>
        /// InstanceHolder412 writes this flag; the second preview image has its own pair,
        /// Holder1112 and InstanceHolder0263.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.PreviewImageBgTransparent;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage2FileName.</summary>
    internal sealed class Accessor16
    {
        /// <summary>
        /// SingletonHolder0892 writes this name; a null string is passed back to the caller as is.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.PreviewImage2FileName;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage2Width.</summary>
    internal sealed class Accessor17
    {
        /// <summary>
        /// ServiceHolder66 writes this width, and SupportModule46 reads the height of the same
        /// image.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PreviewImage2Width;
    }

    /// <summary>Reads FMachinePrintProfile.ShrinkageScaleX.</summary>
    internal sealed class Accessor23
    {
        /// <summary>
        /// SingletonHolder098 writes this scale; the Y and Z scales are read through EmberVault and
        /// InstanceHolder14, so each axis takes a separate call.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ShrinkageScaleX;
    }

    /// <summary>Reads FMachinePrintProfile.PixelXYCorrectionMm.</summary>
    internal sealed class Accessor26
    {
        /// <summary>
        /// InstanceHolder0348 writes this value; PrintProfile has a property of the same name, read
        /// through StaticHolder055 and written through SingletonHolder1195.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.PixelXYCorrectionMm;
    }

    /// <summary>Sets FMachinePrintProfile.CalculatedLayerTime.</summary>
    internal sealed class AmberSlot2
    {
        /// <summary>
        /// InstanceHolder0246 reads this property; any int, negative or zero included, reaches the
        /// setter unchanged.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.CalculatedLayerTime = value;
    }

    /// <summary>Sets FMachinePrintProfile.BuildTableDistanceLow.</summary>
    internal sealed class ApplicationContext
    {
        /// <summary>
        /// InstanceHolder11810 reads this property; the high distance has its own pair, CounterSlot
        /// and SingletonHolder0192.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.BuildTableDistanceLow = value;
    }

    /// <summary>Sets FMachinePrintProfile.PixelDimmingPct.</summary>
    internal sealed class BirchVault
    {
        /// <summary>
        /// SingletonHolder0816 reads this property; the float is passed on with no clamp to a
        /// percent range here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.PixelDimmingPct = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaGCodeEnd.</summary>
    internal sealed class CodecSlot
    {
        /// <summary>
        /// Invoke below returns the same property, so both methods give the same string;
        /// Sentinel046 writes it.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SlaGCodeEnd;
        /// <summary>
        /// Gives the same string as Apply above; moving a caller from one to the other changes
        /// nothing.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.SlaGCodeEnd;
    }

    /// <summary>Sets FMachinePrintProfile.BuildTableDistanceHigh.</summary>
    internal sealed class CounterSlot
    {
        /// <summary>
        /// SingletonHolder0192 reads this property; the float is assigned as passed, with no
        /// comparison against the low distance here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.BuildTableDistanceHigh = value;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage2.</summary>
    internal sealed class ElmLocker
    {
        /// <summary>
        /// Relay11 writes this flag; the first preview image's flag is read separately through
        /// ServiceHolder92.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.PreviewImage2;
    }

    /// <summary>Reads FMachinePrintProfile.ShrinkageScaleY.</summary>
    internal sealed class EmberVault
    {
        /// <summary>
        /// SingletonHolder0782 writes this scale; the result is a float copy taken at the time of
        /// the call.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ShrinkageScaleY;
    }

    /// <summary>Sets FMachinePrintProfile.ZResolution.</summary>
    internal sealed class FernVault2
    {
        /// <summary>
        /// PebbleSlot reads this property as an int, while PrintProfile's ZResolution is written
        /// through SingletonHolder1293 with a float.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.ZResolution = value;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage2BgTransparent.</summary>
    internal sealed class Holder1112
    {
        /// <summary>
        /// InstanceHolder0263 reads this property; the first preview image's flag is written
        /// through InstanceHolder412.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.PreviewImage2BgTransparent = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSmoothSharpCorners.</summary>
    internal sealed class Holder152
    {
        /// <summary>
        /// PrintProfile has a property of the same name, read through InstanceHolder1127 and
        /// written through SingletonHolder0076.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.SlaSmoothSharpCorners;
    }

    /// <summary>Sets FMachinePrintProfile.DiamondShapePixelSlices.</summary>
    internal sealed class Holder33
    {
        /// <summary>
        /// SupportModule90 reads this property; the bool is a value type, so the caller's variable
        /// stays separate from the stored flag.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.DiamondShapePixelSlices = value;
    }

    /// <summary>Reads FMachinePrintProfile.AntiAliasingSliceViewSampling.</summary>
    internal sealed class Holder41
    {
        /// <summary>
        /// InstanceHolder53 writes this int; the bool AntiAliasingSliceView is written separately
        /// through StaticHolder1312.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.AntiAliasingSliceViewSampling;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSpotsizeMm.</summary>
    internal sealed class HolderPair077
    {
        /// <summary>
        /// Invoke below returns the same float; Relay17 writes the property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SlaSpotsizeMm;
        /// <summary>
        /// Returns the same float as Apply above, so either method may be used.
        /// </summary>
        internal static float Invoke(FMachinePrintProfile f) => f.SlaSpotsizeMm;
    }

    /// <summary>Sets FMachinePrintProfile.ZLiftDistance.</summary>
    internal sealed class HolderPair105
    {
        /// <summary>
        /// JuniperBox reads this property; PrintProfile's ZLiftDistance has its own pair,
        /// InstanceHolder024 and InstanceHolder1284.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ZLiftDistance = value;
    }

    /// <summary>Reads FMachinePrintProfile.PrintJobFileName.</summary>
    internal sealed class HueShifter
    {
        /// <summary>
        /// StaticHolder1213 writes this name; a null string is returned without substitution.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.PrintJobFileName;
    }

    /// <summary>Reads FMachinePrintProfile.GCodeSlice.</summary>
    internal sealed class IndigoVault
    {
        /// <summary>
        /// Invoke below returns the same string; StaticHolder1182 writes it, while GCodePreSlice is
        /// written through Relay14.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.GCodeSlice;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.GCodeSlice;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImageFileName.</summary>
    internal sealed class InstanceHolder0066
    {
        /// <summary>
        /// SupportModule85 writes this name; the second image's file name has its own pair,
        /// Accessor16 and SingletonHolder0892.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.PreviewImageFileName;
    }

    /// <summary>Sets FMachinePrintProfile.SlaCoordinateCorrectionX.</summary>
    internal sealed class InstanceHolder0106
    {
        /// <summary>
        /// InstanceHolder0567 reads this property; the value is a string, so no number is parsed or
        /// checked in this method.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SlaCoordinateCorrectionX = value;
    }

    /// <summary>Sets FMachinePrintProfile.ExposureTime.</summary>
    internal sealed class InstanceHolder0108
    {
        /// <summary>
        /// InstanceHolder1246 reads this property; the bottom exposure is a separate int, written
        /// through Relay13.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.ExposureTime = value;
    }

    /// <summary>Reads FMachinePrintProfile.BottomSlicesAmount.</summary>
    internal sealed class InstanceHolder0205
    {
        /// <summary>
        /// StaticHolder1252 writes this count; PrintProfile has its own BottomSlicesAmount, reached
        /// through Holder802 and EdgeTable.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.BottomSlicesAmount;
    }

    /// <summary>Reads FMachinePrintProfile.CalculatedLayerTime.</summary>
    internal sealed class InstanceHolder0246
    {
        /// <summary>
        /// Unlike most readers of this type this one is named Invoke; AmberSlot2 writes the
        /// property.
        /// </summary>
        internal static int Invoke(FMachinePrintProfile f) => f.CalculatedLayerTime;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage2BgTransparent.</summary>
    internal sealed class InstanceHolder0263
    {
        /// <summary>
        /// Holder1112 writes this flag; the bool returned is a copy, not a link to the profile.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.PreviewImage2BgTransparent;
    }

    /// <summary>Sets FMachinePrintProfile.PixelXYCorrectionMm.</summary>
    internal sealed class InstanceHolder0348
    {
        /// <summary>
        /// Accessor26 reads this property; the float is assigned as passed, with sign and size
        /// unchecked here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.PixelXYCorrectionMm = value;
    }

    /// <summary>Reads FMachinePrintProfile.VariableSlices.</summary>
    internal sealed class InstanceHolder0368
    {
        /// <summary>
        /// The result is a List reference, so adding or removing items through it acts on whatever
        /// list object the getter returned; ParserSlot writes the property.
        /// </summary>
        internal static List<FMachineSlice> Invoke(FMachinePrintProfile f) => f.VariableSlices;
    }

    /// <summary>Reads FMachinePrintProfile.SlaGCodeStart.</summary>
    internal sealed class InstanceHolder0412
    {
        /// <summary>
        /// Invoke below returns the same string; InstanceHolder222 writes it.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SlaGCodeStart;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.SlaGCodeStart;
    }

    /// <summary>Sets FMachinePrintProfile.Id.</summary>
    internal sealed class InstanceHolder0416
    {
        /// <summary>
        /// Guid is a value type, so the setter receives a copy and the caller's variable is left as
        /// it was.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, Guid value) => f.Id = value;
    }

    /// <summary>Sets FMachinePrintProfile.InterlaceFactor.</summary>
    internal sealed class InstanceHolder0422
    {
        /// <summary>
        /// The int reaches the setter unchanged; zero and negative factors are not rejected in this
        /// method.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.InterlaceFactor = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaCoordinateCorrectionX.</summary>
    internal sealed class InstanceHolder0567
    {
        /// <summary>
        /// Invoke below returns the same string; InstanceHolder0106 writes it, and SharedHolder042
        /// reads the bool SlaCoordinateCorrection.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SlaCoordinateCorrectionX;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.SlaCoordinateCorrectionX;
    }

    /// <summary>Sets FMachinePrintProfile.SlaSpeedLayers.</summary>
    internal sealed class InstanceHolder0595
    {
        /// <summary>
        /// TextTokenizer reads this property; PrintProfile's SlaSpeedLayers is a separate property
        /// with two setters, Accessor24 and Alyssum.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.SlaSpeedLayers = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSpeedTravel.</summary>
    internal sealed class InstanceHolder0627
    {
        /// <summary>
        /// InstanceHolder139 writes this speed; PrintProfile's SlaSpeedTravel is written through
        /// Accessor25.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.SlaSpeedTravel;
    }

    /// <summary>Sets FMachinePrintProfile.SlaSpeedBottomLayers.</summary>
    internal sealed class InstanceHolder0632
    {
        /// <summary>
        /// StaticHolder0022 reads this property; the int is stored as passed, with no lower bound
        /// checked here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.SlaSpeedBottomLayers = value;
    }

    /// <summary>Sets FMachinePrintProfile.SlaBottomLayersCount.</summary>
    internal sealed class InstanceHolder0689
    {
        /// <summary>
        /// StaticHolder037 reads this count; BottomSlicesAmount is a different property with its
        /// own writer, StaticHolder1252.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.SlaBottomLayersCount = value;
    }

    /// <summary>Sets FMachinePrintProfile.Job_Format.</summary>
    internal sealed class InstanceHolder0732
    {
        /// <summary>
        /// SingletonHolder0426 reads this property; an enum value outside the defined members is
        /// passed on too, since C# does not check values cast to an enum.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, valvivo.fsettings.JobFormat value) => f.Job_Format = value;
    }

    /// <summary>Reads FMachinePrintProfile.ZLiftSpeed.</summary>
    internal sealed class InstanceHolder081
    {
        /// <summary>
        /// Invoke below returns the same float; Sentinel065 writes the property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ZLiftSpeed;
        /// <summary>
        /// Returns the same float as Apply above.
        /// </summary>
        internal static float Invoke(FMachinePrintProfile f) => f.ZLiftSpeed;
    }

    /// <summary>Reads FMachinePrintProfile.ExternalProgramTitle.</summary>
    internal sealed class InstanceHolder0815
    {
        /// <summary>
        /// Returns the title string as the getter gives it; ExternalProgramName is a separate
        /// property, read through SingletonHolder0464 and written through InstanceHolderFortySix.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.ExternalProgramTitle;
    }

    /// <summary>Sets FMachinePrintProfile.SliceFileName.</summary>
    internal sealed class InstanceHolder0908
    {
        /// <summary>
        /// SingletonHolder1252 reads this name; SliceImageFormat is written separately through
        /// SingletonHolder0656.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SliceFileName = value;
    }

    /// <summary>Reads FMachinePrintProfile.GCodeEnd.</summary>
    internal sealed class InstanceHolder0952
    {
        /// <summary>
        /// Invoke below returns the same string; SingletonHolder034 writes it.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.GCodeEnd;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.GCodeEnd;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImageHeight.</summary>
    internal sealed class InstanceHolder0957
    {
        /// <summary>
        /// StaticHolder0892 reads this property; the width of the same image is written through
        /// StaticHolder135.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PreviewImageHeight = value;
    }

    /// <summary>Sets FMachinePrintProfile.GCodeStart.</summary>
    internal sealed class InstanceHolder0972
    {
        /// <summary>
        /// InstanceHolder1323 reads this property; the string reaches the setter with no trimming
        /// or line-end handling here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.GCodeStart = value;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage.</summary>
    internal sealed class InstanceHolder1019
    {
        /// <summary>
        /// ServiceHolder92 reads this flag; the second image's flag is written through Relay11.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.PreviewImage = value;
    }

    /// <summary>Sets FMachinePrintProfile.MachineId.</summary>
    internal sealed class InstanceHolder1025
    {
        /// <summary>
        /// The Guid is passed by value; PrintProfile's MachineId is written through
        /// MarginCalculator.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, Guid value) => f.MachineId = value;
    }

    /// <summary>Reads FMachinePrintProfile.ResinCostPerLiter.</summary>
    internal sealed class InstanceHolder117
    {
        /// <summary>
        /// PrintProfile's cost is written through InstanceHolder0159 and read through
        /// InstanceHolder11210, while this profile's currency is read through SingletonHolder0475.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ResinCostPerLiter;
    }

    /// <summary>Reads FMachinePrintProfile.BuildTableDistanceLow.</summary>
    internal sealed class InstanceHolder11810
    {
        /// <summary>
        /// ApplicationContext writes this property; the float comes back exactly as the getter
        /// gives it.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.BuildTableDistanceLow;
    }

    /// <summary>Reads FMachinePrintProfile.NrOfSwaths.</summary>
    internal sealed class InstanceHolder1196
    {
        /// <summary>
        /// Relay05 writes this count; SwathWidth is read through ReedSentinel and written through
        /// StaticHolder0493.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.NrOfSwaths;
    }

    /// <summary>Sets FMachinePrintProfile.PixelHeight.</summary>
    internal sealed class InstanceHolder1216
    {
        /// <summary>
        /// StaticHolder0312 reads this property; the width is written through Relay02.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PixelHeight = value;
    }

    /// <summary>Reads FMachinePrintProfile.ExposureTime.</summary>
    internal sealed class InstanceHolder1246
    {
        /// <summary>
        /// Invoke below returns the same int; InstanceHolder0108 writes the property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.ExposureTime;
        /// <summary>
        /// Returns the same int as Apply above.
        /// </summary>
        internal static int Invoke(FMachinePrintProfile f) => f.ExposureTime;
    }

    /// <summary>Sets FMachinePrintProfile.ZLiftSpeedBottom.</summary>
    internal sealed class InstanceHolder12512
    {
        /// <summary>
        /// SingletonHolder1144 reads this property; the normal lift speed is written through
        /// Sentinel065.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ZLiftSpeedBottom = value;
    }

    /// <summary>Reads FMachinePrintProfile.OffTimeBetweenLayers.</summary>
    internal sealed class InstanceHolder1258
    {
        /// <summary>
        /// SingletonHolder0462 writes this time; PrintProfile's OffTimeBetweenLayers is a separate
        /// property read through InstanceHolder76.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.OffTimeBetweenLayers;
    }

    /// <summary>Sets FMachinePrintProfile.Name.</summary>
    internal sealed class InstanceHolder1288
    {
        /// <summary>
        /// The string reaches the setter unchanged; PrintProfile's Name is written through
        /// NameSetter and read through PathFinder.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.Name = value;
    }

    /// <summary>Reads FMachinePrintProfile.GCodeStart.</summary>
    internal sealed class InstanceHolder1323
    {
        /// <summary>
        /// Invoke below returns the same string; InstanceHolder0972 writes the property.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.GCodeStart;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.GCodeStart;
    }

    /// <summary>Sets FMachinePrintProfile.SlaSpeedTravel.</summary>
    internal sealed class InstanceHolder139
    {
        /// <summary>
        /// InstanceHolder0627 reads this property; the int is not checked for a positive speed
        /// here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.SlaSpeedTravel = value;
    }

    /// <summary>Reads FMachinePrintProfile.ShrinkageScaleZ.</summary>
    internal sealed class InstanceHolder14
    {
        /// <summary>
        /// SingletonHolder129 writes this scale; the flag ShrinkageScaleCorrection is written
        /// separately through SingletonHolder0416.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ShrinkageScaleZ;
    }

    /// <summary>Sets FMachinePrintProfile.SlaGCodeStart.</summary>
    internal sealed class InstanceHolder222
    {
        /// <summary>
        /// InstanceHolder0412 reads this property; the string is assigned as given, null included.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SlaGCodeStart = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaWallThicknessMm.</summary>
    internal sealed class InstanceHolder383
    {
        /// <summary>
        /// StaticHolder62 writes this value; PrintProfile's wall thickness is read through
        /// ContourBank.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SlaWallThicknessMm;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImageBgTransparent.</summary>
    internal sealed class InstanceHolder412
    {
        /// <summary>
        /// Accessor15 reads this flag; the bool is assigned as given.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.PreviewImageBgTransparent = value;
    }

    /// <summary>Sets FMachinePrintProfile.DeleteFolderAfterZip.</summary>
    internal sealed class InstanceHolder512
    {
        /// <summary>
        /// Accessor09 reads this flag; ZipExport is written through Relay08, so the two flags take
        /// separate calls.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.DeleteFolderAfterZip = value;
    }

    /// <summary>Sets FMachinePrintProfile.AntiAliasingSliceViewSampling.</summary>
    internal sealed class InstanceHolder53
    {
        /// <summary>
        /// Holder41 reads this property; zero or negative counts reach the setter unchanged.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.AntiAliasingSliceViewSampling = value;
    }

    /// <summary>Sets FMachinePrintProfile.GCodeFileName.</summary>
    internal sealed class InstanceHolder86
    {
        /// <summary>
        /// Accessor07 reads this property; the name string goes to the setter as passed.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.GCodeFileName = value;
    }

    /// <summary>Sets FMachinePrintProfile.ExternalProgramName.</summary>
    internal sealed class InstanceHolderFortySix
    {
        /// <summary>
        /// SingletonHolder0464 reads this property; StartExternalProgram is written through
        /// Relay12.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.ExternalProgramName = value;
    }

    /// <summary>Reads FMachinePrintProfile.ZLiftDistance.</summary>
    internal sealed class JuniperBox
    {
        /// <summary>
        /// Invoke below returns the same float; HolderPair105 writes the property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ZLiftDistance;
        /// <summary>
        /// Returns the same float as Apply above.
        /// </summary>
        internal static float Invoke(FMachinePrintProfile f) => f.ZLiftDistance;
    }

    /// <summary>Sets FMachinePrintProfile.SlaCoordinateCorrectionY.</summary>
    internal sealed class MaskCompositor
    {
        /// <summary>
        /// Sentinel035 reads this property; the X value is written through InstanceHolder0106.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SlaCoordinateCorrectionY = value;
    }

    /// <summary>Sets FMachinePrintProfile.VariableSlices.</summary>
    internal sealed class ParserSlot
    {
        /// <summary>
        /// This method makes no copy of the list before passing it on; InstanceHolder0368 reads the
        /// property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, List<FMachineSlice> value) => f.VariableSlices = value;
    }

    /// <summary>Reads FMachinePrintProfile.ZResolution.</summary>
    internal sealed class PebbleSlot
    {
        /// <summary>
        /// FernVault2 writes this property as an int.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.ZResolution;
    }

    /// <summary>Reads FMachinePrintProfile.StartExternalProgram.</summary>
    internal sealed class Quinoa
    {
        /// <summary>
        /// Relay12 writes this flag; the program's name and title are read through
        /// SingletonHolder0464 and InstanceHolder0815.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.StartExternalProgram;
    }

    /// <summary>Reads FMachinePrintProfile.SwathWidth.</summary>
    internal sealed class ReedSentinel
    {
        /// <summary>
        /// StaticHolder0493 writes this width; NrOfSwaths is read through InstanceHolder1196.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SwathWidth;
    }

    /// <summary>Sets FMachinePrintProfile.Default.</summary>
    internal sealed class Relay01
    {
        /// <summary>
        /// The bool is assigned as given; PrintProfile's Default is written through
        /// StaticHolder0712.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.Default = value;
    }

    /// <summary>Sets FMachinePrintProfile.PixelWidth.</summary>
    internal sealed class Relay02
    {
        /// <summary>
        /// Accessor05 reads this property; the int is not checked for zero or negative widths here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PixelWidth = value;
    }

    /// <summary>Sets FMachinePrintProfile.MaximumBuildAngle.</summary>
    internal sealed class Relay03
    {
        /// <summary>
        /// Accessor10 reads this angle; NonCriticalAngle is a separate float, written through
        /// StaticHolder063.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.MaximumBuildAngle = value;
    }

    /// <summary>Sets FMachinePrintProfile.VariableSlicing.</summary>
    internal sealed class Relay04
    {
        /// <summary>
        /// Only the flag is assigned; the slice list itself is written through ParserSlot.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.VariableSlicing = value;
    }

    /// <summary>Sets FMachinePrintProfile.NrOfSwaths.</summary>
    internal sealed class Relay05
    {
        /// <summary>
        /// InstanceHolder1196 reads this count; zero is passed on like any other int.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.NrOfSwaths = value;
    }

    /// <summary>Sets FMachinePrintProfile.SliceFlipX.</summary>
    internal sealed class Relay06
    {
        /// <summary>
        /// The Y flip is written separately through StaticHolder41 and read through Accessor04.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.SliceFlipX = value;
    }

    /// <summary>Sets FMachinePrintProfile.InkjetDiamondWallWidthPx.</summary>
    internal sealed class Relay07
    {
        /// <summary>
        /// The int reaches the setter unchanged, with no range check in this method.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.InkjetDiamondWallWidthPx = value;
    }

    /// <summary>Sets FMachinePrintProfile.ZipExport.</summary>
    internal sealed class Relay08
    {
        /// <summary>
        /// Accessor08 reads this flag; the bool is assigned as given.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.ZipExport = value;
    }

    /// <summary>Sets FMachinePrintProfile.PrintJobDescription.</summary>
    internal sealed class Relay09
    {
        /// <summary>
        /// The description string is assigned as passed, null included.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.PrintJobDescription = value;
    }

    /// <summary>Sets FMachinePrintProfile.ExportSpatialFilter.</summary>
    internal sealed class Relay10
    {
        /// <summary>
        /// Assigns only this flag; nothing else on the profile is touched by this method.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.ExportSpatialFilter = value;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage2.</summary>
    internal sealed class Relay11
    {
        /// <summary>
        /// ElmLocker reads this flag.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.PreviewImage2 = value;
    }

    /// <summary>Sets FMachinePrintProfile.StartExternalProgram.</summary>
    internal sealed class Relay12
    {
        /// <summary>
        /// Quinoa reads this flag; the program name is written through InstanceHolderFortySix.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.StartExternalProgram = value;
    }

    /// <summary>Sets FMachinePrintProfile.ExposureTimeBottom.</summary>
    internal sealed class Relay13
    {
        /// <summary>
        /// StaticHolder44 reads this property; PrintProfile's bottom exposure has two setters,
        /// Accessor20 and SpacingYSetter.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.ExposureTimeBottom = value;
    }

    /// <summary>Sets FMachinePrintProfile.GCodePreSlice.</summary>
    internal sealed class Relay14
    {
        /// <summary>
        /// GCodeSlice is written separately through StaticHolder1182; the string is passed as
        /// given.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.GCodePreSlice = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaGCodeLayerStart.</summary>
    internal sealed class Relay15
    {
        /// <summary>
        /// Returns the same string as Accessor11.Apply; SingletonHolder056 writes the property.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.SlaGCodeLayerStart;
    }

    /// <summary>Sets FMachinePrintProfile.ResinDensityGramPerMl.</summary>
    internal sealed class Relay16
    {
        /// <summary>
        /// Vanilla reads this property; the float is not checked for a positive density here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ResinDensityGramPerMl = value;
    }

    /// <summary>Sets FMachinePrintProfile.SlaSpotsizeMm.</summary>
    internal sealed class Relay17
    {
        /// <summary>
        /// HolderPair077 reads this property; PrintProfile's spot size is written through
        /// AlarmBuzzer.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SlaSpotsizeMm = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaCoordinateCorrectionY.</summary>
    internal sealed class Sentinel035
    {
        /// <summary>
        /// Invoke below returns the same string; MaskCompositor writes the property.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SlaCoordinateCorrectionY;
        /// <summary>
        /// Returns the same string as Apply above.
        /// </summary>
        internal static string Invoke(FMachinePrintProfile f) => f.SlaCoordinateCorrectionY;
    }

    /// <summary>Sets FMachinePrintProfile.SlaGCodeEnd.</summary>
    internal sealed class Sentinel046
    {
        /// <summary>
        /// CodecSlot reads this property back through Apply or Invoke.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SlaGCodeEnd = value;
    }

    /// <summary>Sets FMachinePrintProfile.ZLiftSpeed.</summary>
    internal sealed class Sentinel065
    {
        /// <summary>
        /// InstanceHolder081 reads this property; the bottom lift speed is written through
        /// InstanceHolder12512.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ZLiftSpeed = value;
    }

    /// <summary>Sets FMachinePrintProfile.SlaCoordinateCorrection.</summary>
    internal sealed class Sentinel113
    {
        /// <summary>
        /// SharedHolder042 reads this flag; the X and Y strings are written through
        /// InstanceHolder0106 and MaskCompositor.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.SlaCoordinateCorrection = value;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage2Width.</summary>
    internal sealed class ServiceHolder66
    {
        /// <summary>
        /// Accessor17 reads this width; the height is written through VertexRegistry.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PreviewImage2Width = value;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage.</summary>
    internal sealed class ServiceHolder92
    {
        /// <summary>
        /// InstanceHolder1019 writes this flag.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.PreviewImage;
    }

    /// <summary>Reads FMachinePrintProfile.SlaCoordinateCorrection.</summary>
    internal sealed class SharedHolder042
    {
        /// <summary>
        /// Sentinel113 writes this flag.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.SlaCoordinateCorrection;
    }

    /// <summary>Sets FMachinePrintProfile.SlaInfillPct.</summary>
    internal sealed class SharedHolder093
    {
        /// <summary>
        /// SingletonHolder0433 reads this property; SlaInfillPctBottomTop is written separately
        /// through StaticHolder056.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SlaInfillPct = value;
    }

    /// <summary>Reads FMachinePrintProfile.ZRetractSpeed.</summary>
    internal sealed class SharedHolder94
    {
        /// <summary>
        /// Invoke below returns the same float; TooltipProvider writes the property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ZRetractSpeed;
        /// <summary>
        /// Returns the same float as Apply above.
        /// </summary>
        internal static float Invoke(FMachinePrintProfile f) => f.ZRetractSpeed;
    }

    /// <summary>Reads FMachinePrintProfile.SlaOverlapInfillWall.</summary>
    internal sealed class SingletonHolder0016
    {
        /// <summary>
        /// WalnutProvider writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SlaOverlapInfillWall;
    }

    /// <summary>Sets FMachinePrintProfile.FilterWaxSupport.</summary>
    internal sealed class SingletonHolder0172
    {
        /// <summary>
        /// The cocoon size is written separately through SingletonHolder0696.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.FilterWaxSupport = value;
    }

    /// <summary>Reads FMachinePrintProfile.BuildTableDistanceHigh.</summary>
    internal sealed class SingletonHolder0192
    {
        /// <summary>
        /// CounterSlot writes this property; no order against BuildTableDistanceLow is enforced
        /// here.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.BuildTableDistanceHigh;
    }

    /// <summary>Sets FMachinePrintProfile.GCodeEnd.</summary>
    internal sealed class SingletonHolder034
    {
        /// <summary>
        /// InstanceHolder0952 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.GCodeEnd = value;
    }

    /// <summary>Sets FMachinePrintProfile.ShrinkageScaleCorrection.</summary>
    internal sealed class SingletonHolder0416
    {
        /// <summary>
        /// Assigns only the flag; the three scales are written through SingletonHolder098,
        /// SingletonHolder0782 and SingletonHolder129.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.ShrinkageScaleCorrection = value;
    }

    /// <summary>Reads FMachinePrintProfile.Job_Format.</summary>
    internal sealed class SingletonHolder0426
    {
        /// <summary>
        /// InstanceHolder0732 writes this property; the enum is returned as held, defined member or
        /// not.
        /// </summary>
        internal static valvivo.fsettings.JobFormat Apply(FMachinePrintProfile f) => f.Job_Format;
    }

    /// <summary>Reads FMachinePrintProfile.SlaInfillPct.</summary>
    internal sealed class SingletonHolder0433
    {
        /// <summary>
        /// SharedHolder093 writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SlaInfillPct;
    }

    /// <summary>Sets FMachinePrintProfile.OffTimeBetweenLayers.</summary>
    internal sealed class SingletonHolder0462
    {
        /// <summary>
        /// InstanceHolder1258 reads this property; a negative time is passed on unchanged.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.OffTimeBetweenLayers = value;
    }

    /// <summary>Reads FMachinePrintProfile.ExternalProgramName.</summary>
    internal sealed class SingletonHolder0464
    {
        /// <summary>
        /// InstanceHolderFortySix writes this property.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.ExternalProgramName;
    }

    /// <summary>Reads FMachinePrintProfile.ResinCostCurrency.</summary>
    internal sealed class SingletonHolder0475
    {
        /// <summary>
        /// The currency string is returned as the getter gives it; PrintProfile's currency is
        /// written through ConfigStore.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.ResinCostCurrency;
    }

    /// <summary>Sets FMachinePrintProfile.SlaGCodeLayerStart.</summary>
    internal sealed class SingletonHolder056
    {
        /// <summary>
        /// Accessor11 and Relay15 both read this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SlaGCodeLayerStart = value;
    }

    /// <summary>Sets FMachinePrintProfile.SliceImageFormat.</summary>
    internal sealed class SingletonHolder0656
    {
        /// <summary>
        /// The format string is assigned as passed; this method does no parsing of it.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.SliceImageFormat = value;
    }

    /// <summary>Sets FMachinePrintProfile.FilterWaxSupportCocoonSizePixels.</summary>
    internal sealed class SingletonHolder0696
    {
        /// <summary>
        /// The int is passed as is; FilterWaxSupport is written through SingletonHolder0172.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.FilterWaxSupportCocoonSizePixels = value;
    }

    /// <summary>Sets FMachinePrintProfile.ShrinkageScaleY.</summary>
    internal sealed class SingletonHolder0782
    {
        /// <summary>
        /// EmberVault reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ShrinkageScaleY = value;
    }

    /// <summary>Reads FMachinePrintProfile.PixelDimmingPct.</summary>
    internal sealed class SingletonHolder0816
    {
        /// <summary>
        /// BirchVault writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.PixelDimmingPct;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage2FileName.</summary>
    internal sealed class SingletonHolder0892
    {
        /// <summary>
        /// Accessor16 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.PreviewImage2FileName = value;
    }

    /// <summary>Sets FMachinePrintProfile.PixelDimmingWallThicknessMm.</summary>
    internal sealed class SingletonHolder090
    {
        /// <summary>
        /// PrintProfile's property of the same name is written through InstanceHolder0949 and read
        /// through OpacityHolder.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.PixelDimmingWallThicknessMm = value;
    }

    /// <summary>Sets FMachinePrintProfile.ShrinkageScaleX.</summary>
    internal sealed class SingletonHolder098
    {
        /// <summary>
        /// Accessor23 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ShrinkageScaleX = value;
    }

    /// <summary>Reads FMachinePrintProfile.ZLiftSpeedBottom.</summary>
    internal sealed class SingletonHolder1144
    {
        /// <summary>
        /// InstanceHolder12512 writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ZLiftSpeedBottom;
    }

    /// <summary>Reads FMachinePrintProfile.SliceFileName.</summary>
    internal sealed class SingletonHolder1252
    {
        /// <summary>
        /// InstanceHolder0908 writes this property.
        /// </summary>
        internal static string Apply(FMachinePrintProfile f) => f.SliceFileName;
    }

    /// <summary>Sets FMachinePrintProfile.ShrinkageScaleZ.</summary>
    internal sealed class SingletonHolder129
    {
        /// <summary>
        /// InstanceHolder14 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ShrinkageScaleZ = value;
    }

    /// <summary>Sets FMachinePrintProfile.InkjetSupportScaleFactor.</summary>
    internal sealed class SingletonHolder1325
    {
        /// <summary>
        /// The float reaches the setter unchanged; zero and negative factors are not rejected here.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.InkjetSupportScaleFactor = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSpeedBottomLayers.</summary>
    internal sealed class StaticHolder0022
    {
        /// <summary>
        /// InstanceHolder0632 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.SlaSpeedBottomLayers;
    }

    /// <summary>Reads FMachinePrintProfile.PixelHeight.</summary>
    internal sealed class StaticHolder0312
    {
        /// <summary>
        /// InstanceHolder1216 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PixelHeight;
    }

    /// <summary>Reads FMachinePrintProfile.SlaBottomLayersCount.</summary>
    internal sealed class StaticHolder037
    {
        /// <summary>
        /// InstanceHolder0689 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.SlaBottomLayersCount;
    }

    /// <summary>Sets FMachinePrintProfile.SwathWidth.</summary>
    internal sealed class StaticHolder0493
    {
        /// <summary>
        /// ReedSentinel reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SwathWidth = value;
    }

    /// <summary>Sets FMachinePrintProfile.SlaInfillPctBottomTop.</summary>
    internal sealed class StaticHolder056
    {
        /// <summary>
        /// StaticHolder0922 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SlaInfillPctBottomTop = value;
    }

    /// <summary>Sets FMachinePrintProfile.NonCriticalAngle.</summary>
    internal sealed class StaticHolder063
    {
        /// <summary>
        /// The float is assigned as given; MaximumBuildAngle is written through Relay03.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.NonCriticalAngle = value;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImageHeight.</summary>
    internal sealed class StaticHolder0892
    {
        /// <summary>
        /// InstanceHolder0957 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PreviewImageHeight;
    }

    /// <summary>Reads FMachinePrintProfile.SlaInfillPctBottomTop.</summary>
    internal sealed class StaticHolder0922
    {
        /// <summary>
        /// StaticHolder056 writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.SlaInfillPctBottomTop;
    }

    /// <summary>Sets FMachinePrintProfile.GCodeSlice.</summary>
    internal sealed class StaticHolder1182
    {
        /// <summary>
        /// IndigoVault reads this property through either Apply or Invoke.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.GCodeSlice = value;
    }

    /// <summary>Sets FMachinePrintProfile.PrintJobFileName.</summary>
    internal sealed class StaticHolder1213
    {
        /// <summary>
        /// HueShifter reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.PrintJobFileName = value;
    }

    /// <summary>Sets FMachinePrintProfile.BottomSlicesAmount.</summary>
    internal sealed class StaticHolder1252
    {
        /// <summary>
        /// InstanceHolder0205 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.BottomSlicesAmount = value;
    }

    /// <summary>Sets FMachinePrintProfile.AntiAliasingSliceView.</summary>
    internal sealed class StaticHolder1312
    {
        /// <summary>
        /// The int setting next to this flag is written through InstanceHolder53.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.AntiAliasingSliceView = value;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImageWidth.</summary>
    internal sealed class StaticHolder135
    {
        /// <summary>
        /// Accessor14 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PreviewImageWidth = value;
    }

    /// <summary>Sets FMachinePrintProfile.SliceFlipY.</summary>
    internal sealed class StaticHolder41
    {
        /// <summary>
        /// Accessor04 reads this flag; the X flip is written through Relay06.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, bool value) => f.SliceFlipY = value;
    }

    /// <summary>Reads FMachinePrintProfile.ExposureTimeBottom.</summary>
    internal sealed class StaticHolder44
    {
        /// <summary>
        /// Relay13 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.ExposureTimeBottom;
    }

    /// <summary>Sets FMachinePrintProfile.SlaWallThicknessMm.</summary>
    internal sealed class StaticHolder62
    {
        /// <summary>
        /// InstanceHolder383 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SlaWallThicknessMm = value;
    }

    /// <summary>Reads FMachinePrintProfile.PreviewImage2Height.</summary>
    internal sealed class SupportModule46
    {
        /// <summary>
        /// VertexRegistry writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.PreviewImage2Height;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImageFileName.</summary>
    internal sealed class SupportModule85
    {
        /// <summary>
        /// InstanceHolder0066 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, string value) => f.PreviewImageFileName = value;
    }

    /// <summary>Reads FMachinePrintProfile.DiamondShapePixelSlices.</summary>
    internal sealed class SupportModule90
    {
        /// <summary>
        /// Holder33 writes this property.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.DiamondShapePixelSlices;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSpeedLayers.</summary>
    internal sealed class TextTokenizer
    {
        /// <summary>
        /// InstanceHolder0595 writes this property.
        /// </summary>
        internal static int Apply(FMachinePrintProfile f) => f.SlaSpeedLayers;
    }

    /// <summary>Sets FMachinePrintProfile.GCodeEndOfLinechar.</summary>
    internal sealed class TokenParser
    {
        /// <summary>
        /// Accessor06 reads this property; any enum value is passed on, defined member or not.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, GCodeEndOfLineChar value) => f.GCodeEndOfLinechar = value;
    }

    /// <summary>Sets FMachinePrintProfile.ZRetractSpeed.</summary>
    internal sealed class TooltipProvider
    {
        /// <summary>
        /// SharedHolder94 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.ZRetractSpeed = value;
    }

    /// <summary>Sets FMachinePrintProfile.BuildDirection.</summary>
    internal sealed class UmberCell
    {
        /// <summary>
        /// The value is an int here, so any int reaches the setter; nothing in this method maps it
        /// to named cases.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.BuildDirection = value;
    }

    /// <summary>Reads FMachinePrintProfile.SlaSmoothHatchTransition.</summary>
    internal sealed class UnitConverter
    {
        /// <summary>
        /// PrintProfile's flag of the same name is written through SupportModule87 and read through
        /// SingletonHolder0304.
        /// </summary>
        internal static bool Apply(FMachinePrintProfile f) => f.SlaSmoothHatchTransition;
    }

    /// <summary>Reads FMachinePrintProfile.ResinDensityGramPerMl.</summary>
    internal sealed class Vanilla
    {
        /// <summary>
        /// Relay16 writes this property.
        /// </summary>
        internal static float Apply(FMachinePrintProfile f) => f.ResinDensityGramPerMl;
    }

    /// <summary>Sets FMachinePrintProfile.PreviewImage2Height.</summary>
    internal sealed class VertexRegistry
    {
        /// <summary>
        /// SupportModule46 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, int value) => f.PreviewImage2Height = value;
    }

    /// <summary>Sets FMachinePrintProfile.SlaOverlapInfillWall.</summary>
    internal sealed class WalnutProvider
    {
        /// <summary>
        /// SingletonHolder0016 reads this property.
        /// </summary>
        internal static void Invoke(FMachinePrintProfile f, float value) => f.SlaOverlapInfillWall = value;
    }

    /// <summary>Sets PrintProfile.Id.</summary>
    internal sealed class Accessor18
    {
        /// <summary>
        /// Named Apply, as are the other Accessor setters for PrintProfile; the Guid is copied in
        /// as a value type.
        /// </summary>
        internal static void Apply(PrintProfile p, Guid value) => p.Id = value;
    }

    /// <summary>Sets PrintProfile.ZLiftSpeed.</summary>
    internal sealed class Accessor19
    {
        /// <summary>
        /// PageStartSetter.Invoke makes the same assignment, and InstanceHolder992 reads the
        /// property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ZLiftSpeed = value;
    }

    /// <summary>Sets PrintProfile.ExposureTimeBottom.</summary>
    internal sealed class Accessor20
    {
        /// <summary>
        /// SpacingYSetter.Invoke makes the same assignment; StaticHolder0062 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.ExposureTimeBottom = value;
    }

    /// <summary>Sets PrintProfile.OffTimeBetweenLayers.</summary>
    internal sealed class Accessor21
    {
        /// <summary>
        /// ColumnsSetter.Invoke makes the same assignment; InstanceHolder76 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.OffTimeBetweenLayers = value;
    }

    /// <summary>Sets PrintProfile.SlaWallThicknessMm.</summary>
    internal sealed class Accessor22
    {
        /// <summary>
        /// HeaderHeightSetter.Invoke makes the same assignment; ContourBank reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.SlaWallThicknessMm = value;
    }

    /// <summary>Sets PrintProfile.SlaSpeedLayers.</summary>
    internal sealed class Accessor24
    {
        /// <summary>
        /// Alyssum.Invoke makes the same assignment; InstanceHolderNinetySix reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.SlaSpeedLayers = value;
    }

    /// <summary>Sets PrintProfile.SlaSpeedTravel.</summary>
    internal sealed class Accessor25
    {
        /// <summary>
        /// The speed is assigned as given; FMachinePrintProfile's travel speed is written through
        /// InstanceHolder139.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.SlaSpeedTravel = value;
    }

    /// <summary>Sets PrintProfile.RestTimeBeforeLift.</summary>
    internal sealed class Accessor27
    {
        /// <summary>
        /// LeftPaddingSetter.Invoke makes the same assignment; ServiceHolder33 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.RestTimeBeforeLift = value;
    }

    /// <summary>Sets PrintProfile.SlaSpotsizeMm.</summary>
    internal sealed class AlarmBuzzer
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0835 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.SlaSpotsizeMm = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.SlaSpotsizeMm = value;
    }

    /// <summary>Sets PrintProfile.SlaSpeedLayers.</summary>
    internal sealed class Alyssum
    {
        internal static void Invoke(PrintProfile p, int value) => p.SlaSpeedLayers = value;
    }

    /// <summary>Reads PrintProfile.CustomName5.</summary>
    internal sealed class BadgeHolder
    {
        /// <summary>
        /// CustomValue5 is read through DialogHost and written through Holder83; the string is
        /// returned as the getter gives it.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.CustomName5;
    }

    /// <summary>Sets PrintProfile.OffTimeBetweenLayers.</summary>
    internal sealed class ColumnsSetter
    {
        /// <summary>
        /// Same assignment as Accessor21.Apply.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.OffTimeBetweenLayers = value;
    }

    /// <summary>Sets PrintProfile.ResinCostCurrency.</summary>
    internal sealed class ConfigStore
    {
        /// <summary>
        /// Invoke below makes the same assignment; FlintAnchor reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, string value) => p.ResinCostCurrency = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, string value) => p.ResinCostCurrency = value;
    }

    /// <summary>Reads PrintProfile.SlaWallThicknessMm.</summary>
    internal sealed class ContourBank
    {
        /// <summary>
        /// Accessor22 and HeaderHeightSetter both write this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.SlaWallThicknessMm;
    }

    /// <summary>Reads PrintProfile.ResinDensityGramPerMl.</summary>
    internal sealed class DataMapper
    {
        /// <summary>
        /// OpacityTracker writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ResinDensityGramPerMl;
    }

    /// <summary>Reads PrintProfile.CustomValue5.</summary>
    internal sealed class DialogHost
    {
        /// <summary>
        /// Holder83 writes this property; CustomName5 is read through BadgeHolder.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.CustomValue5;
    }

    /// <summary>Sets PrintProfile.SlaInfillPct.</summary>
    internal sealed class DuneAnchor
    {
        /// <summary>
        /// Invoke below makes the same assignment; PineCatalog reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.SlaInfillPct = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.SlaInfillPct = value;
    }

    /// <summary>Sets PrintProfile.BottomSlicesAmount.</summary>
    internal sealed class EdgeTable
    {
        /// <summary>
        /// Invoke below makes the same assignment; Holder802 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.BottomSlicesAmount = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.BottomSlicesAmount = value;
    }

    /// <summary>Reads PrintProfile.ResinCostCurrency.</summary>
    internal sealed class FlintAnchor
    {
        /// <summary>
        /// ConfigStore writes this property.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.ResinCostCurrency;
    }

    /// <summary>Sets PrintProfile.ShrinkageScaleZ.</summary>
    internal sealed class FolderHolder
    {
        /// <summary>
        /// Invoke below makes the same assignment; StaticHolder0302 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ShrinkageScaleZ = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ShrinkageScaleZ = value;
    }

    /// <summary>Sets PrintProfile.CustomValue3.</summary>
    internal sealed class GammaSetter
    {
        /// <summary>
        /// SharedHolder092 reads this property; CustomName3 is read through SingletonHolder0705.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.CustomValue3 = value;
    }

    /// <summary>Sets PrintProfile.SlaSpeedBottomLayers.</summary>
    internal sealed class HazeAnchor
    {
        /// <summary>
        /// Invoke below makes the same assignment; Jonquil reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.SlaSpeedBottomLayers = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.SlaSpeedBottomLayers = value;
    }

    /// <summary>Sets PrintProfile.SlaWallThicknessMm.</summary>
    internal sealed class HeaderHeightSetter
    {
        /// <summary>
        /// Same assignment as Accessor22.Apply.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.SlaWallThicknessMm = value;
    }

    /// <summary>Sets PrintProfile.SlaOverlapInfillWall.</summary>
    internal sealed class Holder383
    {
        /// <summary>
        /// Invoke below makes the same assignment; SingletonHolder0802 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.SlaOverlapInfillWall = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.SlaOverlapInfillWall = value;
    }

    /// <summary>Reads PrintProfile.BottomSlicesAmount.</summary>
    internal sealed class Holder802
    {
        /// <summary>
        /// EdgeTable writes this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.BottomSlicesAmount;
    }

    /// <summary>Sets PrintProfile.CustomValue5.</summary>
    internal sealed class Holder83
    {
        /// <summary>
        /// DialogHost reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.CustomValue5 = value;
    }

    /// <summary>Sets PrintProfile.Color.</summary>
    internal sealed class HolderPair113
    {
        /// <summary>
        /// Invoke below makes the same assignment; the value is a string, so no parsing happens
        /// here; InstanceHolder0373 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, string value) => p.Color = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, string value) => p.Color = value;
    }

    /// <summary>Sets PrintProfile.ZBleedCorrection.</summary>
    internal sealed class InkDensitySetter
    {
        /// <summary>
        /// SingletonHolder0882 reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZBleedCorrection = value;
    }

    /// <summary>Reads PrintProfile.CustomName1.</summary>
    internal sealed class InstanceHolder0012
    {
        /// <summary>
        /// CustomValue1 is read through SingletonHolder0084 and written through StaticHolder033.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.CustomName1;
    }

    /// <summary>Sets PrintProfile.ResinCostPerLiter.</summary>
    internal sealed class InstanceHolder0159
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder11210 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ResinCostPerLiter = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ResinCostPerLiter = value;
    }

    /// <summary>Reads PrintProfile.ZLiftDistance.</summary>
    internal sealed class InstanceHolder024
    {
        /// <summary>
        /// InstanceHolder1284 writes this property; BottomLiftDistance is a separate float.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZLiftDistance;
    }

    /// <summary>Sets PrintProfile.RestTimeAfterLift.</summary>
    internal sealed class InstanceHolder0273
    {
        /// <summary>
        /// Invoke below makes the same assignment; YCoordinateReader reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.RestTimeAfterLift = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.RestTimeAfterLift = value;
    }

    /// <summary>Reads PrintProfile.ZRetractSpeed.</summary>
    internal sealed class InstanceHolder0289
    {
        /// <summary>
        /// InstanceHolder1147 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZRetractSpeed;
    }

    /// <summary>Reads PrintProfile.Color.</summary>
    internal sealed class InstanceHolder0373
    {
        /// <summary>
        /// HolderPair113 writes this property.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.Color;
    }

    /// <summary>Reads PrintProfile.ZLiftSpeedBottom.</summary>
    internal sealed class InstanceHolder0408
    {
        /// <summary>
        /// LoggerSlot writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZLiftSpeedBottom;
    }

    /// <summary>Reads PrintProfile.ShrinkageScaleX.</summary>
    internal sealed class InstanceHolder0436
    {
        /// <summary>
        /// StaticHolder1264 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ShrinkageScaleX;
    }

    /// <summary>Reads PrintProfile.TwoStageLift.</summary>
    internal sealed partial class InstanceHolder0518
    {
        /// <summary>
        /// SingletonHolder0496 writes this flag.
        /// </summary>
        internal static bool Invoke(PrintProfile p) => p.TwoStageLift;
    }

    /// <summary>Sets PrintProfile.BottomLiftDistance.</summary>
    internal sealed class InstanceHolder0582
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0879 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.BottomLiftDistance = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.BottomLiftDistance = value;
    }

    /// <summary>Reads PrintProfile.PixelDimmingPct.</summary>
    internal sealed partial class InstanceHolder061
    {
        /// <summary>
        /// InstanceHolder0866 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.PixelDimmingPct;
    }

    /// <summary>Reads PrintProfile.ZResolution.</summary>
    internal sealed class InstanceHolder063
    {
        /// <summary>
        /// Returned as a float; SingletonHolder1293 writes it with a float, whereas
        /// FMachinePrintProfile's ZResolution goes through int methods.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZResolution;
    }

    /// <summary>Reads PrintProfile.SlaSpotsizeMm.</summary>
    internal sealed class InstanceHolder0835
    {
        /// <summary>
        /// AlarmBuzzer writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.SlaSpotsizeMm;
    }

    /// <summary>Sets PrintProfile.PixelDimmingPct.</summary>
    internal sealed class InstanceHolder0866
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder061 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.PixelDimmingPct = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.PixelDimmingPct = value;
    }

    /// <summary>Reads PrintProfile.BottomLiftDistance.</summary>
    internal sealed partial class InstanceHolder0879
    {
        /// <summary>
        /// InstanceHolder0582 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.BottomLiftDistance;
    }

    /// <summary>Reads PrintProfile.ShrinkageScaleY.</summary>
    internal sealed class InstanceHolder0899
    {
        /// <summary>
        /// SingletonHolder049 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ShrinkageScaleY;
    }

    /// <summary>Sets PrintProfile.PixelDimmingWallThicknessMm.</summary>
    internal sealed class InstanceHolder0949
    {
        /// <summary>
        /// OpacityHolder reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.PixelDimmingWallThicknessMm = value;
    }

    /// <summary>Sets PrintProfile.SlaBottomLayersCount.</summary>
    internal sealed class InstanceHolder0985
    {
        /// <summary>
        /// Invoke below makes the same assignment; ProfileToken reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.SlaBottomLayersCount = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.SlaBottomLayersCount = value;
    }

    /// <summary>Sets PrintProfile.SlaInfillPctBottomTop.</summary>
    internal sealed class InstanceHolder0997
    {
        /// <summary>
        /// Invoke below makes the same assignment; WrenSlot reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.SlaInfillPctBottomTop = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.SlaInfillPctBottomTop = value;
    }

    /// <summary>Sets PrintProfile.RestTimeAfterRetract.</summary>
    internal sealed class InstanceHolder1102
    {
        /// <summary>
        /// Invoke below makes the same assignment; ZCoordinateReader reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.RestTimeAfterRetract = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.RestTimeAfterRetract = value;
    }

    /// <summary>Reads PrintProfile.ResinCostPerLiter.</summary>
    internal sealed class InstanceHolder11210
    {
        /// <summary>
        /// InstanceHolder0159 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ResinCostPerLiter;
    }

    /// <summary>Reads PrintProfile.SlaSmoothSharpCorners.</summary>
    internal sealed class InstanceHolder1127
    {
        /// <summary>
        /// SingletonHolder0076 writes this flag.
        /// </summary>
        internal static bool Invoke(PrintProfile p) => p.SlaSmoothSharpCorners;
    }

    /// <summary>Sets PrintProfile.CustomValue2.</summary>
    internal sealed class InstanceHolder11410
    {
        /// <summary>
        /// SingletonHolder0065 reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.CustomValue2 = value;
    }

    /// <summary>Sets PrintProfile.ZRetractSpeed.</summary>
    internal sealed class InstanceHolder1147
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0289 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ZRetractSpeed = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZRetractSpeed = value;
    }

    /// <summary>Sets PrintProfile.ZLiftDistance.</summary>
    internal sealed class InstanceHolder1284
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder024 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ZLiftDistance = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZLiftDistance = value;
    }

    /// <summary>Sets PrintProfile.ExposureTime.</summary>
    internal sealed class InstanceHolder163
    {
        /// <summary>
        /// Invoke below makes the same assignment; ProfileDepth reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, int value) => p.ExposureTime = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.ExposureTime = value;
    }

    /// <summary>Reads PrintProfile.CustomValue4.</summary>
    internal sealed class InstanceHolder293
    {
        /// <summary>
        /// ThresholdSetter writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.CustomValue4;
    }

    /// <summary>Reads PrintProfile.OffTimeBetweenLayers.</summary>
    internal sealed partial class InstanceHolder76
    {
        /// <summary>
        /// Accessor21 and ColumnsSetter both write this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.OffTimeBetweenLayers;
    }

    /// <summary>Reads PrintProfile.ZLiftSpeed.</summary>
    internal sealed class InstanceHolder992
    {
        /// <summary>
        /// Accessor19 and PageStartSetter both write this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZLiftSpeed;
    }

    /// <summary>Reads PrintProfile.SlaSpeedLayers.</summary>
    internal sealed class InstanceHolderNinetySix
    {
        /// <summary>
        /// Accessor24 and Alyssum both write this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.SlaSpeedLayers;
    }

    /// <summary>Sets PrintProfile.AntiAliasing.</summary>
    internal sealed class InstanceHolderOneHundredThirtyOne
    {
        /// <summary>
        /// Invoke below makes the same assignment; any enum value, defined member or not, is passed
        /// on.
        /// </summary>
        internal static void Apply(PrintProfile p, AntiAliasing value) => p.AntiAliasing = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, AntiAliasing value) => p.AntiAliasing = value;
    }

    /// <summary>Reads PrintProfile.AntiAliasing.</summary>
    internal sealed class InstanceHolderOneHundredTwentyEight
    {
        /// <summary>
        /// InstanceHolderOneHundredThirtyOne writes this property.
        /// </summary>
        internal static AntiAliasing Invoke(PrintProfile p) => p.AntiAliasing;
    }

    /// <summary>Reads PrintProfile.CustomName4.</summary>
    internal sealed class InstanceHolderSeventeen
    {
        /// <summary>
        /// CustomValue4 is read through InstanceHolder293 and written through ThresholdSetter.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.CustomName4;
    }

    /// <summary>Reads PrintProfile.SlaSpeedBottomLayers.</summary>
    internal sealed partial class Jonquil
    {
        /// <summary>
        /// HazeAnchor writes this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.SlaSpeedBottomLayers;
    }

    /// <summary>Sets PrintProfile.RestTimeBeforeLift.</summary>
    internal sealed class LeftPaddingSetter
    {
        /// <summary>
        /// Same assignment as Accessor27.Apply.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.RestTimeBeforeLift = value;
    }

    /// <summary>Sets PrintProfile.ZLiftSpeedBottom.</summary>
    internal sealed class LoggerSlot
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0408 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ZLiftSpeedBottom = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZLiftSpeedBottom = value;
    }

    /// <summary>Sets PrintProfile.MachineId.</summary>
    internal sealed class MarginCalculator
    {
        /// <summary>
        /// The Guid is passed by value; FMachinePrintProfile's MachineId is written through
        /// InstanceHolder1025.
        /// </summary>
        internal static void Apply(PrintProfile p, Guid value) => p.MachineId = value;
    }

    /// <summary>Sets PrintProfile.Name.</summary>
    internal sealed class NameSetter
    {
        /// <summary>
        /// PathFinder reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, string value) => p.Name = value;
    }

    /// <summary>Reads PrintProfile.PixelDimmingWallThicknessMm.</summary>
    internal sealed class OpacityHolder
    {
        /// <summary>
        /// InstanceHolder0949 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.PixelDimmingWallThicknessMm;
    }

    /// <summary>Sets PrintProfile.ResinDensityGramPerMl.</summary>
    internal sealed class OpacityTracker
    {
        /// <summary>
        /// Invoke below makes the same assignment; DataMapper reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ResinDensityGramPerMl = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ResinDensityGramPerMl = value;
    }

    /// <summary>Sets PrintProfile.ZLiftSpeed.</summary>
    internal sealed class PageStartSetter
    {
        /// <summary>
        /// Same assignment as Accessor19.Apply.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZLiftSpeed = value;
    }

    /// <summary>Reads PrintProfile.Name.</summary>
    internal sealed partial class PathFinder
    {
        /// <summary>
        /// NameSetter writes this property.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.Name;
    }

    /// <summary>Reads PrintProfile.SlaInfillPct.</summary>
    internal sealed class PineCatalog
    {
        /// <summary>
        /// DuneAnchor writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.SlaInfillPct;
    }

    /// <summary>Reads PrintProfile.BottomLightOffDelay.</summary>
    internal sealed partial class PointCatalog
    {
        /// <summary>
        /// StaticHolder0473 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.BottomLightOffDelay;
    }

    /// <summary>Reads PrintProfile.ExposureTime.</summary>
    internal sealed class ProfileDepth
    {
        /// <summary>
        /// InstanceHolder163 writes this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.ExposureTime;
    }

    /// <summary>Reads PrintProfile.SlaBottomLayersCount.</summary>
    internal sealed class ProfileToken
    {
        /// <summary>
        /// InstanceHolder0985 writes this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.SlaBottomLayersCount;
    }

    /// <summary>Reads PrintProfile.RestTimeBeforeLift.</summary>
    internal sealed partial class ServiceHolder33
    {
        /// <summary>
        /// Accessor27 and LeftPaddingSetter both write this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.RestTimeBeforeLift;
    }

    /// <summary>Reads PrintProfile.CustomValue3.</summary>
    internal sealed class SharedHolder092
    {
        /// <summary>
        /// GammaSetter writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.CustomValue3;
    }

    /// <summary>Reads PrintProfile.CustomValue2.</summary>
    internal sealed class SingletonHolder0065
    {
        /// <summary>
        /// InstanceHolder11410 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.CustomValue2;
    }

    /// <summary>Sets PrintProfile.SlaSmoothSharpCorners.</summary>
    internal sealed class SingletonHolder0076
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder1127 reads the flag.
        /// </summary>
        internal static void Apply(PrintProfile p, bool value) => p.SlaSmoothSharpCorners = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, bool value) => p.SlaSmoothSharpCorners = value;
    }

    /// <summary>Reads PrintProfile.CustomValue1.</summary>
    internal sealed class SingletonHolder0084
    {
        /// <summary>
        /// StaticHolder033 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.CustomValue1;
    }

    /// <summary>Reads PrintProfile.SlaSmoothHatchTransition.</summary>
    internal sealed class SingletonHolder0304
    {
        /// <summary>
        /// SupportModule87 writes this flag.
        /// </summary>
        internal static bool Invoke(PrintProfile p) => p.SlaSmoothHatchTransition;
    }

    /// <summary>Sets PrintProfile.ShrinkageScaleY.</summary>
    internal sealed class SingletonHolder049
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0899 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ShrinkageScaleY = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ShrinkageScaleY = value;
    }

    /// <summary>Sets PrintProfile.TwoStageLift.</summary>
    internal sealed class SingletonHolder0496
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0518 reads the flag.
        /// </summary>
        internal static void Apply(PrintProfile p, bool value) => p.TwoStageLift = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, bool value) => p.TwoStageLift = value;
    }

    /// <summary>Reads PrintProfile.CustomName3.</summary>
    internal sealed class SingletonHolder0705
    {
        /// <summary>
        /// CustomValue3 is read through SharedHolder092 and written through GammaSetter.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.CustomName3;
    }

    /// <summary>Reads PrintProfile.SlaOverlapInfillWall.</summary>
    internal sealed class SingletonHolder0802
    {
        /// <summary>
        /// Holder383 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.SlaOverlapInfillWall;
    }

    /// <summary>Reads PrintProfile.ZBleedCorrection.</summary>
    internal sealed partial class SingletonHolder0882
    {
        /// <summary>
        /// InkDensitySetter writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ZBleedCorrection;
    }

    /// <summary>Sets PrintProfile.PixelXYCorrectionMm.</summary>
    internal sealed class SingletonHolder1195
    {
        /// <summary>
        /// Invoke below makes the same assignment; StaticHolder055 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.PixelXYCorrectionMm = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.PixelXYCorrectionMm = value;
    }

    /// <summary>Sets PrintProfile.ZResolution.</summary>
    internal sealed class SingletonHolder1293
    {
        /// <summary>
        /// Invoke below makes the same assignment; the setter accepts a float, and
        /// InstanceHolder063 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ZResolution = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ZResolution = value;
    }

    /// <summary>Sets PrintProfile.ExposureTimeBottom.</summary>
    internal sealed class SpacingYSetter
    {
        /// <summary>
        /// Same assignment as Accessor20.Apply.
        /// </summary>
        internal static void Invoke(PrintProfile p, int value) => p.ExposureTimeBottom = value;
    }

    /// <summary>Reads PrintProfile.ExposureTimeBottom.</summary>
    internal sealed class StaticHolder0062
    {
        /// <summary>
        /// Accessor20 and SpacingYSetter both write this property.
        /// </summary>
        internal static int Invoke(PrintProfile p) => p.ExposureTimeBottom;
    }

    /// <summary>Reads PrintProfile.ShrinkageScaleZ.</summary>
    internal sealed partial class StaticHolder0302
    {
        /// <summary>
        /// FolderHolder writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.ShrinkageScaleZ;
    }

    /// <summary>Sets PrintProfile.CustomValue1.</summary>
    internal sealed class StaticHolder033
    {
        /// <summary>
        /// SingletonHolder0084 reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.CustomValue1 = value;
    }

    /// <summary>Sets PrintProfile.BottomLightOffDelay.</summary>
    internal sealed class StaticHolder0473
    {
        /// <summary>
        /// Invoke below makes the same assignment; PointCatalog reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.BottomLightOffDelay = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.BottomLightOffDelay = value;
    }

    /// <summary>Reads PrintProfile.PixelXYCorrectionMm.</summary>
    internal sealed partial class StaticHolder055
    {
        /// <summary>
        /// SingletonHolder1195 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.PixelXYCorrectionMm;
    }

    /// <summary>Sets PrintProfile.Default.</summary>
    internal sealed class StaticHolder0712
    {
        /// <summary>
        /// The bool is assigned as given; FMachinePrintProfile's Default is written through
        /// Relay01.
        /// </summary>
        internal static void Apply(PrintProfile p, bool value) => p.Default = value;
    }

    /// <summary>Sets PrintProfile.ShrinkageScaleX.</summary>
    internal sealed class StaticHolder1264
    {
        /// <summary>
        /// Invoke below makes the same assignment; InstanceHolder0436 reads the property.
        /// </summary>
        internal static void Apply(PrintProfile p, float value) => p.ShrinkageScaleX = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.ShrinkageScaleX = value;
    }

    /// <summary>Reads PrintProfile.CustomName2.</summary>
    internal sealed class StaticHolder25
    {
        /// <summary>
        /// CustomValue2 is read through SingletonHolder0065 and written through
        /// InstanceHolder11410.
        /// </summary>
        internal static string Invoke(PrintProfile p) => p.CustomName2;
    }

    /// <summary>Sets PrintProfile.SlaSmoothHatchTransition.</summary>
    internal sealed class SupportModule87
    {
        /// <summary>
        /// Invoke below makes the same assignment; SingletonHolder0304 reads the flag.
        /// </summary>
        internal static void Apply(PrintProfile p, bool value) => p.SlaSmoothHatchTransition = value;
        /// <summary>
        /// Same assignment as Apply above.
        /// </summary>
        internal static void Invoke(PrintProfile p, bool value) => p.SlaSmoothHatchTransition = value;
    }

    /// <summary>Sets PrintProfile.CustomValue4.</summary>
    internal sealed class ThresholdSetter
    {
        /// <summary>
        /// InstanceHolder293 reads this property.
        /// </summary>
        internal static void Invoke(PrintProfile p, float value) => p.CustomValue4 = value;
    }

    /// <summary>Reads PrintProfile.SlaInfillPctBottomTop.</summary>
    internal sealed class WrenSlot
    {
        /// <summary>
        /// InstanceHolder0997 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.SlaInfillPctBottomTop;
    }

    /// <summary>Reads PrintProfile.RestTimeAfterLift.</summary>
    internal sealed partial class YCoordinateReader
    {
        /// <summary>
        /// InstanceHolder0273 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.RestTimeAfterLift;
    }

    /// <summary>Reads PrintProfile.RestTimeAfterRetract.</summary>
    internal sealed partial class ZCoordinateReader
    {
        /// <summary>
        /// InstanceHolder1102 writes this property.
        /// </summary>
        internal static float Invoke(PrintProfile p) => p.RestTimeAfterRetract;
    }

    /// <summary>Sets FMachineSlice.Index.</summary>
    internal sealed partial class Holder432
    {
        /// <summary>
        /// The index is stored as given; negative values are not rejected in this method.
        /// </summary>
        internal static void Invoke(FMachineSlice f, int value) => f.Index = value;
    }

    /// <summary>Sets FMachineSlice.LayerCount.</summary>
    internal sealed partial class Sentinel050
    {
        /// <summary>
        /// The count reaches the setter unchanged, zero included.
        /// </summary>
        internal static void Invoke(FMachineSlice f, int value) => f.LayerCount = value;
    }

    /// <summary>Sets FMachineSlice.LayerHeight.</summary>
    internal sealed partial class SingletonHolder0556
    {
        /// <summary>
        /// The float is assigned as passed, with no check for a positive height here.
        /// </summary>
        internal static void Invoke(FMachineSlice f, float value) => f.LayerHeight = value;
    }
}
