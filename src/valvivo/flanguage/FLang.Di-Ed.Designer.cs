namespace valvivo.flanguage {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FLang {
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter at the end.
        /// </summary>
        public static string DiameterAtTheEnd {
            get {
                return ResourceManager.GetString("DiameterAtTheEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter at the joint.
        /// </summary>
        public static string DiameterAtTheJoint {
            get {
                return ResourceManager.GetString("DiameterAtTheJoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter at the object.
        /// </summary>
        public static string DiameterAtTheObject {
            get {
                return ResourceManager.GetString("DiameterAtTheObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter at the ring.
        /// </summary>
        public static string DiameterAtTheRing {
            get {
                return ResourceManager.GetString("DiameterAtTheRing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter at the top.
        /// </summary>
        public static string DiameterAtTheTop {
            get {
                return ResourceManager.GetString("DiameterAtTheTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter bar/Sprue.
        /// </summary>
        public static string DiameterBarSprue {
            get {
                return ResourceManager.GetString("DiameterBarSprue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter Foot Bottom.
        /// </summary>
        public static string DiameterFootBottom {
            get {
                return ResourceManager.GetString("DiameterFootBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter Foot Top.
        /// </summary>
        public static string DiameterFootTop {
            get {
                return ResourceManager.GetString("DiameterFootTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter in the middle.
        /// </summary>
        public static string DiameterInTheMiddle {
            get {
                return ResourceManager.GetString("DiameterInTheMiddle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter just above foot.
        /// </summary>
        public static string DiameterJustAboveFoot {
            get {
                return ResourceManager.GetString("DiameterJustAboveFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter of the Reservoir.
        /// </summary>
        public static string DiameterOfTheReservoir {
            get {
                return ResourceManager.GetString("DiameterOfTheReservoir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter of the second Joint.
        /// </summary>
        public static string DiameterOfTheSecondJoint {
            get {
                return ResourceManager.GetString("DiameterOfTheSecondJoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diamond Shape Slice's tip.
        /// </summary>
        public static string DiamondShapeSlicesTip {
            get {
                return ResourceManager.GetString("DiamondShapeSlicesTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference in XY.
        /// </summary>
        public static string DifferenceInXY {
            get {
                return ResourceManager.GetString("DifferenceInXY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to disjoint parts.
        /// </summary>
        public static string DisjointParts {
            get {
                return ResourceManager.GetString("DisjointParts", resourceCulture);
            }
        }
        
        public static string DisjointPartsDesc {
            get {
                return ResourceManager.GetString("DisjointPartsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Mode.
        /// </summary>
        public static string DisplayMode {
            get {
                return ResourceManager.GetString("DisplayMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Part Name.
        /// </summary>
        public static string DisplayPartName {
            get {
                return ResourceManager.GetString("DisplayPartName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance of the joint.
        /// </summary>
        public static string DistanceOfTheJoint {
            get {
                return ResourceManager.GetString("DistanceOfTheJoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance of the second joint.
        /// </summary>
        public static string DistanceOfTheSecondJoint {
            get {
                return ResourceManager.GetString("DistanceOfTheSecondJoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DLP/LCD Printer.
        /// </summary>
        public static string DLPLCDPrinter {
            get {
                return ResourceManager.GetString("DLPLCDPrinter", resourceCulture);
            }
        }
        
        public static string DLPOptions {
            get {
                return ResourceManager.GetString("DLPOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not show this message again.
        /// </summary>
        public static string DoNotShowThisMessageAgain {
            get {
                return ResourceManager.GetString("DoNotShowThisMessageAgain", resourceCulture);
            }
        }
        
        public static string DoubleCheckSliceSettings {
            get {
                return ResourceManager.GetString("DoubleCheckSliceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download Optional Data.
        /// </summary>
        public static string DownloadOptionalData {
            get {
                return ResourceManager.GetString("DownloadOptionalData", resourceCulture);
            }
        }
        
        public static string DownloadOptionalDataDesc {
            get {
                return ResourceManager.GetString("DownloadOptionalDataDesc", resourceCulture);
            }
        }
        
        public static string DownloadProgress {
            get {
                return ResourceManager.GetString("DownloadProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drainage hole.
        /// </summary>
        public static string DrainageHole {
            get {
                return ResourceManager.GetString("DrainageHole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drainage holes.
        /// </summary>
        public static string DrainageHoles {
            get {
                return ResourceManager.GetString("DrainageHoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw Build Box Area.
        /// </summary>
        public static string DrawBuildBoxArea {
            get {
                return ResourceManager.GetString("DrawBuildBoxArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw Build Platform Box.
        /// </summary>
        public static string DrawBuildPlatformBox {
            get {
                return ResourceManager.GetString("DrawBuildPlatformBox", resourceCulture);
            }
        }
        
        public static string DrawBuildPlatformDesc {
            get {
                return ResourceManager.GetString("DrawBuildPlatformDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw critical surface.
        /// </summary>
        public static string DrawCriticalSurface {
            get {
                return ResourceManager.GetString("DrawCriticalSurface", resourceCulture);
            }
        }
        
        public static string DrawCriticalSurfaceDesc {
            get {
                return ResourceManager.GetString("DrawCriticalSurfaceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw Machine Platform.
        /// </summary>
        public static string DrawMachinePlatform {
            get {
                return ResourceManager.GetString("DrawMachinePlatform", resourceCulture);
            }
        }
        
        public static string DrawMachinePlatformDesc {
            get {
                return ResourceManager.GetString("DrawMachinePlatformDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw object outside table gray.
        /// </summary>
        public static string DrawObjectOutsideTableGray {
            get {
                return ResourceManager.GetString("DrawObjectOutsideTableGray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw X Y Z axis.
        /// </summary>
        public static string DrawXYZAxis {
            get {
                return ResourceManager.GetString("DrawXYZAxis", resourceCulture);
            }
        }
        
        public static string DrawXYZAxisDesc {
            get {
                return ResourceManager.GetString("DrawXYZAxisDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drops.
        /// </summary>
        public static string Drops {
            get {
                return ResourceManager.GetString("Drops", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Faces.
        /// </summary>
        public static string DuplicateFaces {
            get {
                return ResourceManager.GetString("DuplicateFaces", resourceCulture);
            }
        }
        
        public static string DuplicateFacesDesc {
            get {
                return ResourceManager.GetString("DuplicateFacesDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Critical Creases and surfaces.
        /// </summary>
        public static string EditCriticalCreasesAndSurfaces {
            get {
                return ResourceManager.GetString("EditCriticalCreasesAndSurfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit critical features.
        /// </summary>
        public static string EditCriticalFeatures {
            get {
                return ResourceManager.GetString("EditCriticalFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Critical Parts.
        /// </summary>
        public static string EditCriticalParts {
            get {
                return ResourceManager.GetString("EditCriticalParts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit G code.
        /// </summary>
        public static string EditGCode {
            get {
                return ResourceManager.GetString("EditGCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit mask.
        /// </summary>
        public static string EditMask {
            get {
                return ResourceManager.GetString("EditMask", resourceCulture);
            }
        }
    }
}
