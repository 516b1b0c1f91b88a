namespace valvivo.flanguage {
    public partial class FLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Send file as(STL/OBJ/Shapeways-file etc):.
        /// </summary>
        public static string SendFileAs {
            get {
                return ResourceManager.GetString("SendFileAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings loaded from: .
        /// </summary>
        public static string SettingsLoadedFrom {
            get {
                return ResourceManager.GetString("SettingsLoadedFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings saved to: .
        /// </summary>
        public static string SettingsSavedTo {
            get {
                return ResourceManager.GetString("SettingsSavedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shaded Mesh.
        /// </summary>
        public static string ShadedMesh {
            get {
                return ResourceManager.GetString("ShadedMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;---
        /// </summary>
        public static string ShinkWrapWarning {
            get {
                return ResourceManager.GetString("ShinkWrapWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Settings.
        /// </summary>
        public static string ShowAdvancedSettings {
            get {
                return ResourceManager.GetString("ShowAdvancedSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dead Zone.
        /// </summary>
        public static string ShowDeadZone {
            get {
                return ResourceManager.GetString("ShowDeadZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t draw faces that can&apos;t obstruct the cameras vision..
        /// </summary>
        public static string ShowDeadZoneDesc {
            get {
                return ResourceManager.GetString("ShowDeadZoneDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shows the inside of the model..
        /// </summary>
        public static string ShowsInsideOfModel {
            get {
                return ResourceManager.GetString("ShowsInsideOfModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draws a horizontal line where the incoherent bed surface is..
        /// </summary>
        public static string ShowZMinimaDesc {
            get {
                return ResourceManager.GetString("ShowZMinimaDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shrink wrap includes.
        /// </summary>
        public static string Shrinkage {
            get {
                return ResourceManager.GetString("Shrinkage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShrinkageCorrection.
        /// </summary>
        public static string ShrinkageCorrection {
            get {
                return ResourceManager.GetString("ShrinkageCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShrinkageCorrectionOnImport.
        /// </summary>
        public static string ShrinkageCorrectionOnImport {
            get {
                return ResourceManager.GetString("ShrinkageCorrectionOnImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShrinkageCorrectionXYZ.
        /// </summary>
        public static string ShrinkageCorrectionXYZ {
            get {
                return ResourceManager.GetString("ShrinkageCorrectionXYZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shrink wrap.
        /// </summary>
        public static string ShrinkWrap {
            get {
                return ResourceManager.GetString("ShrinkWrap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shrink wrap model down to the true outline..
        /// </summary>
        public static string ShrinkWrapDesc {
            get {
                return ResourceManager.GetString("ShrinkWrapDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShrinkWrapTriangleAvgSize.
        /// </summary>
        public static string ShrinkWrapTriangleAvgSize {
            get {
                return ResourceManager.GetString("ShrinkWrapTriangleAvgSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size Description.
        /// </summary>
        public static string SizeDescription {
            get {
                return ResourceManager.GetString("SizeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sizes in mm.
        /// </summary>
        public static string SizesInMm {
            get {
                return ResourceManager.GetString("SizesInMm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sizes in pixels.
        /// </summary>
        public static string SizesInPixels {
            get {
                return ResourceManager.GetString("SizesInPixels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skinning and hatching.
        /// </summary>
        public static string SkinningAndHatching {
            get {
                return ResourceManager.GetString("SkinningAndHatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip bottom layers.
        /// </summary>
        public static string SkipBottomLayers {
            get {
                return ResourceManager.GetString("SkipBottomLayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correct the coordinates of the model before slicing.
        /// </summary>
        public static string SLACoordinateCorrectionActive {
            get {
                return ResourceManager.GetString("SLACoordinateCorrectionActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correct the values for X, Y and Z. (If the model is not located at the printing-platform).
        /// </summary>
        public static string SLACoordinateCorrectionDesc {
            get {
                return ResourceManager.GetString("SLACoordinateCorrectionDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLAGcode.
        /// </summary>
        public static string SLAGCode {
            get {
                return ResourceManager.GetString("SLAGCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gcode Description.
        /// </summary>
        public static string SLAGCodeDesc {
            get {
                return ResourceManager.GetString("SLAGCodeDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infill densities.
        /// </summary>
        public static string SLAInfillDensities {
            get {
                return ResourceManager.GetString("SLAInfillDensities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infill percentage [%].
        /// </summary>
        public static string SLAInfillPct {
            get {
                return ResourceManager.GetString("SLAInfillPct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom/Top layers Infill percentage [%].
        /// </summary>
        public static string SLAInfillPctBottomTop {
            get {
                return ResourceManager.GetString("SLAInfillPctBottomTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLALine widths.
        /// </summary>
        public static string SLALineWidths {
            get {
                return ResourceManager.GetString("SLALineWidths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of bottom layers.
        /// </summary>
        public static string SLANrOfBottomLayers {
            get {
                return ResourceManager.GetString("SLANrOfBottomLayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLA3D printer.
        /// </summary>
        public static string SLAPrinter {
            get {
                return ResourceManager.GetString("SLAPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slicing settings.
        /// </summary>
        public static string SLASliceSettings {
            get {
                return ResourceManager.GetString("SLASliceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description slicing settings.
        /// </summary>
        public static string SLASliceSettingsDesc {
            get {
                return ResourceManager.GetString("SLASliceSettingsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hatch Smooth Connections.
        /// </summary>
        public static string SlaSmoothHatchConnections {
            get {
                return ResourceManager.GetString("SlaSmoothHatchConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLA Smooth sharp corners.
        /// </summary>
        public static string SlaSmoothSharpCorners {
            get {
                return ResourceManager.GetString("SlaSmoothSharpCorners", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed bottom layers [mm/s].
        /// </summary>
        public static string SLASpeedBottomLayers {
            get {
                return ResourceManager.GetString("SLASpeedBottomLayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed layers [mm/s].
        /// </summary>
        public static string SLASpeedLayers {
            get {
                return ResourceManager.GetString("SLASpeedLayers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLA %speeds.
        /// </summary>
        public static string SLASpeeds {
            get {
                return ResourceManager.GetString("SLASpeeds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed of transitional movements [mm/s].
        /// </summary>
        public static string SLASpeedTravel {
            get {
                return ResourceManager.GetString("SLASpeedTravel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spot Size.
        /// </summary>
        public static string SLASpotSize {
            get {
                return ResourceManager.GetString("SLASpotSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wall overlap.
        /// </summary>
        public static string SLAWallOverlap {
            get {
                return ResourceManager.GetString("SLAWallOverlap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLA Walls.
        /// </summary>
        public static string SLAWalls {
            get {
                return ResourceManager.GetString("SLAWalls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wall thickness.
        /// </summary>
        public static string SLAWallThickness {
            get {
                return ResourceManager.GetString("SLAWallThickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X Coordinate correction.
        /// </summary>
        public static string SLAXCoordinateCorrection {
            get {
                return ResourceManager.GetString("SLAXCoordinateCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y Coordinate correction.
        /// </summary>
        public static string SLAYCoordinateCorrection {
            get {
                return ResourceManager.GetString("SLAYCoordinateCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slice.
        /// </summary>
        public static string Slice {
            get {
                return ResourceManager.GetString("Slice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slice engine.
        /// </summary>
        public static string SliceEngine {
            get {
                return ResourceManager.GetString("SliceEngine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a slice engine for your 3D printer..
        /// </summary>
        public static string SliceEngineDesc {
            get {
                return ResourceManager.GetString("SliceEngineDesc", resourceCulture);
            }
        }
    }
}
