/*
 * Holds one resin's print settings for one machine as plain settable properties, linked to the
 * machine only by MachineId. The class is marked Serializable so a profile can go through binary
 * serialization. The machine-id constructor gives a profile a fresh Id and the default name, while
 * the empty one leaves every value at its type's default. IsAdvanced and the static sampling
 * mapping only read their input and change no state.
 */
using System;
using System.Linq;
using App;

namespace valvivo.fsettings
{
    /// <summary>One resin's print settings on a machine: exposure, lift, SLA and correction values.</summary>
    [Serializable]
    public partial class PrintProfile
    {
        /// <summary>
        /// Leaves Id and MachineId as Guid.Empty, Name and the other strings null, the booleans
        /// false and the numbers zero.
        /// </summary>
        public PrintProfile()
        {
        }

        /// <summary>A new profile of the machine with that id, under the default name.</summary>
        public PrintProfile(Guid machineId)
        {
            // Each call makes a new Guid, so two profiles made for the same machine still differ
            // by Id.
            Id = Guid.NewGuid();
            MachineId = machineId;
            // Every other setting stays at its type's default here, so the caller must fill in
            // exposure, lift and the other values.
            Name = ConstantsText.DefaultProfileName;
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid MachineId { get; set; }
        public AntiAliasing AntiAliasing { get; set; }
        /// <summary>
        /// No code in this class keeps this flag unique among a machine's profiles; whoever sets it
        /// decides that.
        /// </summary>
        public bool Default { get; set; }
        public float ZResolution { get; set; }
        public string ResinCostCurrency { get; set; }
        public float BottomLiftDistance { get; set; }
        public float ZLiftDistance { get; set; }
        public float ZLiftSpeed { get; set; }
        public float ZLiftSpeedBottom { get; set; }
        public float ZRetractSpeed { get; set; }
        public int ExposureTime { get; set; }
        public int ExposureTimeBottom { get; set; }
        public int BottomSlicesAmount { get; set; }
        public int OffTimeBetweenLayers { get; set; }
        public float ResinDensityGramPerMl { get; set; }
        public float ResinCostPerLiter { get; set; }
        public bool SlaSmoothSharpCorners { get; set; }
        public bool SlaSmoothHatchTransition { get; set; }
        public float SlaSpotsizeMm { get; set; }
        public float SlaWallThicknessMm { get; set; }
        public float SlaInfillPct { get; set; }
        public int SlaBottomLayersCount { get; set; }
        public float SlaInfillPctBottomTop { get; set; }
        public float SlaOverlapInfillWall { get; set; }
        public float ShrinkageScaleX { get; set; }
        public float ShrinkageScaleY { get; set; }
        public float ShrinkageScaleZ { get; set; }
        public int SlaSpeedLayers { get; set; }
        public int SlaSpeedTravel { get; set; }
        public int SlaSpeedBottomLayers { get; set; }
        public float PixelXYCorrectionMm { get; set; }
        public bool TwoStageLift { get; set; }
        public float RestTimeBeforeLift { get; set; }
        public float RestTimeAfterLift { get; set; }
        public float RestTimeAfterRetract { get; set; }
        public float PixelDimmingPct { get; set; }
        public float BottomLightOffDelay { get; set; }
        public string Color { get; set; }

        public float PixelDimmingWallThicknessMm { get; set; }
        public float ZBleedCorrection { get; set; }
        /// <summary>
        /// CustomName1 to CustomName5 pair with CustomValue1 to CustomValue5 by number. IsAdvanced
        /// looks only at the names: CustomName3 = "x" with CustomValue3 = 0 still makes the profile
        /// advanced, while all names null or empty makes it not advanced.
        /// </summary>
        public string CustomName1 { get; set; }
        public string CustomName2 { get; set; }
        public string CustomName3 { get; set; }
        public string CustomName4 { get; set; }
        public string CustomName5 { get; set; }
        public float CustomValue1 { get; set; }
        public float CustomValue2 { get; set; }
        public float CustomValue3 { get; set; }
        public float CustomValue4 { get; set; }
        public float CustomValue5 { get; set; }

        /// <summary>
        /// A read-only alias of Default, so setting Default changes it at once.
        /// </summary>
        public bool IsDefault => Default;

        /// <summary>Whether the profile has named custom settings of its own.</summary>
        public bool IsAdvanced() => new[] { CustomName1, CustomName2, CustomName3, CustomName4, CustomName5 }.Any(name => !string.IsNullOrEmpty(name));

        /// <summary>The anti-aliasing an old profile's sampling count (2, 4 or 8 samples) stands for.</summary>
        public static AntiAliasing GetDefaultPrintProfileTypeForPrinterVendor(int sampling)
        {
            // Only the exact counts 2, 4 and 8 map to an anti-aliasing level. Any other count,
            // such as 0, 1, 6, 16 or a negative number, falls to AntiAliasing.off.
            switch (sampling)
            {
                case 2: return AntiAliasing.two;
                case 4: return AntiAliasing.four;
                case 8: return AntiAliasing.eight;
                default: return AntiAliasing.off;
            }
        }
    }
}
