namespace valvivo.flanguage {
    using System;
    using App;
    
    
    public partial class FLang {

        public static string GridSnapDesc {
            get {
                try {
                    return ResourceManager.GetString("GridSnapDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GridSnapDistance {
            get {
                try {
                    return ResourceManager.GetString("GridSnapDistance", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GridSnapDistanceDesc {
            get {
                try {
                    return ResourceManager.GetString("GridSnapDistanceDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GroundPlane {
            get {
                try {
                    return ResourceManager.GetString("GroundPlane", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GroupingContour {
            get {
                try {
                    return ResourceManager.GetString("GroupingContour", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GumballColor {
            get {
                try {
                    return ResourceManager.GetString("GumballColor", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GumballDisplayValues {
            get {
                try {
                    return ResourceManager.GetString("GumballDisplayValues", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string GumballDisplayValuesDesc {
            get {
                try {
                    return ResourceManager.GetString("GumballDisplayValuesDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string Height {
            get {
                try {
                    return ResourceManager.GetString("Height", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HeightOfTheFloor {
            get {
                try {
                    return ResourceManager.GetString("HeightOfTheFloor", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HeightOfTheRing {
            get {
                try {
                    return ResourceManager.GetString("HeightOfTheRing", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string Help {
            get {
                try {
                    return ResourceManager.GetString("Help", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HelpDocumentation {
            get {
                try {
                    return ResourceManager.GetString("HelpDocumentation", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HelpFileNotFound {
            get {
                try {
                    return ResourceManager.GetString("HelpFileNotFound", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string High {
            get {
                try {
                    return ResourceManager.GetString("High", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HighPartPositionFirstLetter {
            get {
                try {
                    return ResourceManager.GetString("HighPartPositionFirstLetter", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HighQuickTranslateDistance {
            get {
                try {
                    return ResourceManager.GetString("HighQuickTranslateDistance", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HoleDiameter {
            get {
                try {
                    return ResourceManager.GetString("HoleDiameter", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HoleFailedIntersection {
            get {
                try {
                    return ResourceManager.GetString("HoleFailedIntersection", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HoleFailedIntersectionClosed {
            get {
                try {
                    return ResourceManager.GetString("HoleFailedIntersectionClosed", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HolesAreNotBooleanedInSomeExports {
            get {
                try {
                    return ResourceManager.GetString("HolesAreNotBooleanedInSomeExports", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HoleSettings {
            get {
                try {
                    return ResourceManager.GetString("HoleSettings", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowDesc {
            get {
                try {
                    return ResourceManager.GetString("HollowDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowedOnTop {
            get {
                try {
                    return ResourceManager.GetString("HollowedOnTop", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string Hollowing {
            get {
                try {
                    return ResourceManager.GetString("Hollowing", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowingOffsetError {
            get {
                try {
                    return ResourceManager.GetString("HollowingOffsetError", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowingOffsetWarning {
            get {
                try {
                    return ResourceManager.GetString("HollowingOffsetWarning", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowMesh {
            get {
                try {
                    return ResourceManager.GetString("HollowMesh", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HollowSettings {
            get {
                try {
                    return ResourceManager.GetString("HollowSettings", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HorizontalSizeCompensation {
            get {
                try {
                    return ResourceManager.GetString("HorizontalSizeCompensation", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HorizontalSizeCompensationDesc {
            get {
                try {
                    return ResourceManager.GetString("HorizontalSizeCompensationDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string Hours {
            get {
                try {
                    return ResourceManager.GetString("Hours", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HowManySections {
            get {
                try {
                    return ResourceManager.GetString("HowManySections", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HowManySectionsQuestion {
            get {
                try {
                    return ResourceManager.GetString("HowManySectionsQuestion", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HowManySlicesToGenerate {
            get {
                try {
                    return ResourceManager.GetString("HowManySlicesToGenerate", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpPostMachineUpload {
            get {
                try {
                    return ResourceManager.GetString("HttpPostMachineUpload", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadFilenameField {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadFilenameField", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadFilenameFieldDesc {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadFilenameFieldDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadMachineIpAddress {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadMachineIpAddress", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadNameField {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadNameField", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadNameFieldDesc {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadNameFieldDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string HttpUploadStartAfterSlicing {
            get {
                try {
                    return ResourceManager.GetString("HttpUploadStartAfterSlicing", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string IAgree {
            get {
                try {
                    return ResourceManager.GetString("IAgree", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string IgnoreCreasesSmallerThan {
            get {
                try {
                    return ResourceManager.GetString("IgnoreCreasesSmallerThan", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string IgnoreSmallFeatures {
            get {
                try {
                    return ResourceManager.GetString("IgnoreSmallFeatures", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string IgnoreSmallFeaturesDesc {
            get {
                try {
                    return ResourceManager.GetString("IgnoreSmallFeaturesDesc", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string IgnoreSurfacesSmallerThan {
            get {
                try {
                    return ResourceManager.GetString("IgnoreSurfacesSmallerThan", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string ImportAutoPlacePart {
            get {
                try {
                    return ResourceManager.GetString("ImportAutoPlacePart", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
        
        public static string ImportAutoPlacePartBottomLeft {
            get {
                try {
                    return ResourceManager.GetString("ImportAutoPlacePartBottomLeft", resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.reportAndSwallowException(e);
                    throw;
                }
            }
        }
    }
}
