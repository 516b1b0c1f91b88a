namespace valvivo.flanguage {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FLang {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportStlSeperateSupportFiles {
            get {
                return ResourceManager.GetString("ExportStlSeperateSupportFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportStlZCorrectTo0 {
            get {
                return ResourceManager.GetString("ExportStlZCorrectTo0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportStlZCorrectTo0Desc {
            get {
                return ResourceManager.GetString("ExportStlZCorrectTo0Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportSuccesful {
            get {
                return ResourceManager.GetString("ExportSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportTakesSomeSeconds {
            get {
                return ResourceManager.GetString("ExportTakesSomeSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExportToProgramAsStl {
            get {
                return ResourceManager.GetString("ExportToProgramAsStl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureCriticalDose {
            get {
                return ResourceManager.GetString("ExposureCriticalDose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureEnergyCritical {
            get {
                return ResourceManager.GetString("ExposureEnergyCritical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureEnergyMachine {
            get {
                return ResourceManager.GetString("ExposureEnergyMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposurePenetrationDepth {
            get {
                return ResourceManager.GetString("ExposurePenetrationDepth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureTime {
            get {
                return ResourceManager.GetString("ExposureTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureTimeBottom {
            get {
                return ResourceManager.GetString("ExposureTimeBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureTimes {
            get {
                return ResourceManager.GetString("ExposureTimes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExposureTimeSuggested {
            get {
                return ResourceManager.GetString("ExposureTimeSuggested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExtensionNotAllowed {
            get {
                return ResourceManager.GetString("ExtensionNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExternalProgram {
            get {
                return ResourceManager.GetString("ExternalProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ExternalProgramNotActivated {
            get {
                return ResourceManager.GetString("ExternalProgramNotActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Faces {
            get {
                return ResourceManager.GetString("Faces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FaceSelection {
            get {
                return ResourceManager.GetString("FaceSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToDeactivateLicense {
            get {
                return ResourceManager.GetString("FailedToDeactivateLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToDetermineContour {
            get {
                return ResourceManager.GetString("FailedToDetermineContour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToFindLicense {
            get {
                return ResourceManager.GetString("FailedToFindLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToGenerateHole {
            get {
                return ResourceManager.GetString("FailedToGenerateHole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToRemoveLicense {
            get {
                return ResourceManager.GetString("FailedToRemoveLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FailedToStartBrowser {
            get {
                return ResourceManager.GetString("FailedToStartBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileAlreadyExists {
            get {
                return ResourceManager.GetString("FileAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileFormat {
            get {
                return ResourceManager.GetString("FileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileIsEmpty {
            get {
                return ResourceManager.GetString("FileIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileNameExe {
            get {
                return ResourceManager.GetString("FileNameExe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FilePath {
            get {
                return ResourceManager.GetString("FilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FilePathArgumentsOptional {
            get {
                return ResourceManager.GetString("FilePathArgumentsOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FileType {
            get {
                return ResourceManager.GetString("FileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FilledFrame {
            get {
                return ResourceManager.GetString("FilledFrame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FilteringPointsGlobally {
            get {
                return ResourceManager.GetString("FilteringPointsGlobally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FindingCriticalSurfaces {
            get {
                return ResourceManager.GetString("FindingCriticalSurfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FindingZMinima {
            get {
                return ResourceManager.GetString("FindingZMinima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FinishedSlicing {
            get {
                return ResourceManager.GetString("FinishedSlicing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FinishSupporting {
            get {
                return ResourceManager.GetString("FinishSupporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FixedDuringImport {
            get {
                return ResourceManager.GetString("FixedDuringImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FlatteningSupports {
            get {
                return ResourceManager.GetString("FlatteningSupports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FlattenSupports {
            get {
                return ResourceManager.GetString("FlattenSupports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FlipInXDirection {
            get {
                return ResourceManager.GetString("FlipInXDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FlipInYDirection {
            get {
                return ResourceManager.GetString("FlipInYDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FloorArchAngle {
            get {
                return ResourceManager.GetString("FloorArchAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FloorHoleSize {
            get {
                return ResourceManager.GetString("FloorHoleSize", resourceCulture);
            }
        }
    }
}
