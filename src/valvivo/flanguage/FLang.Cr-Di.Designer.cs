namespace valvivo.flanguage {
    using System;
    using App;
    
    
    public partial class FLang {
        
        public static string CreatingGeometry {
            get {
                try {
                    return ResourceManager.GetString("CreatingGeometry", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CriticalAngle {
            get {
                try {
                    return ResourceManager.GetString("CriticalAngle", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CriticalBuildAngle {
            get {
                try {
                    return ResourceManager.GetString("CriticalBuildAngle", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CriticalBuildAngleDesc {
            get {
                try {
                    return ResourceManager.GetString("CriticalBuildAngleDesc", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CriticalBuildAngles {
            get {
                try {
                    return ResourceManager.GetString("CriticalBuildAngles", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CrossSectionColor {
            get {
                try {
                    return ResourceManager.GetString("CrossSectionColor", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CrossSectionType {
            get {
                try {
                    return ResourceManager.GetString("CrossSectionType", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CurveReduction {
            get {
                try {
                    return ResourceManager.GetString("CurveReduction", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CurveReductionEpsilon {
            get {
                try {
                    return ResourceManager.GetString("CurveReductionEpsilon", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CustomMask {
            get {
                try {
                    return ResourceManager.GetString("CustomMask", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CustomMaskHasIncorrectSize {
            get {
                try {
                    return ResourceManager.GetString("CustomMaskHasIncorrectSize", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CustomMaskNotFound {
            get {
                try {
                    return ResourceManager.GetString("CustomMaskNotFound", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CWSDetails {
            get {
                try {
                    return ResourceManager.GetString("CWSDetails", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string CWSPackaging {
            get {
                try {
                    return ResourceManager.GetString("CWSPackaging", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeadzoneBottom {
            get {
                try {
                    return ResourceManager.GetString("DeadzoneBottom", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeadzoneLeft {
            get {
                try {
                    return ResourceManager.GetString("DeadzoneLeft", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeadzoneRight {
            get {
                try {
                    return ResourceManager.GetString("DeadzoneRight", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeadzoneTop {
            get {
                try {
                    return ResourceManager.GetString("DeadzoneTop", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string Default {
            get {
                try {
                    return ResourceManager.GetString("Default", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DefaultPartColor {
            get {
                try {
                    return ResourceManager.GetString("DefaultPartColor", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DegenerateFaces {
            get {
                try {
                    return ResourceManager.GetString("DegenerateFaces", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DegenerateFacesDesc {
            get {
                try {
                    return ResourceManager.GetString("DegenerateFacesDesc", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DelayTimeAfterSolidify {
            get {
                try {
                    return ResourceManager.GetString("DelayTimeAfterSolidify", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DelayTimeAsLiftedTop {
            get {
                try {
                    return ResourceManager.GetString("DelayTimeAsLiftedTop", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DelayTimeBeforeSolidify {
            get {
                try {
                    return ResourceManager.GetString("DelayTimeBeforeSolidify", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DelayTimeForAirPump {
            get {
                try {
                    return ResourceManager.GetString("DelayTimeForAirPump", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string Delete {
            get {
                try {
                    return ResourceManager.GetString("Delete", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteAllSupports {
            get {
                try {
                    return ResourceManager.GetString("DeleteAllSupports", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteFilesInFolder {
            get {
                try {
                    return ResourceManager.GetString("DeleteFilesInFolder", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteMachine {
            get {
                try {
                    return ResourceManager.GetString("DeleteMachine", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteMachineProfile {
            get {
                try {
                    return ResourceManager.GetString("DeleteMachineProfile", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeletePrintProfileConfirm {
            get {
                try {
                    return ResourceManager.GetString("DeletePrintProfileConfirm", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteSelection {
            get {
                try {
                    return ResourceManager.GetString("DeleteSelection", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeleteSlicerFolderAfterZip {
            get {
                try {
                    return ResourceManager.GetString("DeleteSlicerFolderAfterZip", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DemoPrintProfile {
            get {
                try {
                    return ResourceManager.GetString("DemoPrintProfile", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string Density {
            get {
                try {
                    return ResourceManager.GetString("Density", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DensityDesc {
            get {
                try {
                    return ResourceManager.GetString("DensityDesc", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DensityMainColumns {
            get {
                try {
                    return ResourceManager.GetString("DensityMainColumns", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DensityMainColumnsDesc {
            get {
                try {
                    return ResourceManager.GetString("DensityMainColumnsDesc", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DeSelectAll {
            get {
                try {
                    return ResourceManager.GetString("DeSelectAll", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DesiredLayerThickness {
            get {
                try {
                    return ResourceManager.GetString("DesiredLayerThickness", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string Details {
            get {
                try {
                    return ResourceManager.GetString("Details", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DetectedGraphicsCard {
            get {
                try {
                    return ResourceManager.GetString("DetectedGraphicsCard", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DetectedGraphicsCardErrors {
            get {
                try {
                    return ResourceManager.GetString("DetectedGraphicsCardErrors", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DiagnoseMesh {
            get {
                try {
                    return ResourceManager.GetString("DiagnoseMesh", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string Diameter {
            get {
                try {
                    return ResourceManager.GetString("Diameter", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DiameterAtPoint1 {
            get {
                try {
                    return ResourceManager.GetString("DiameterAtPoint1", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DiameterAtPoint2 {
            get {
                try {
                    return ResourceManager.GetString("DiameterAtPoint2", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
        
        public static string DiameterAtTheBottom {
            get {
                try {
                    return ResourceManager.GetString("DiameterAtTheBottom", resourceCulture);
                }
                catch (Exception ex) {
 
                    ErrorReporter.logException(ex);
                    
                    throw;
                    }
            }
        }
    }
}
