namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        public static string BasePlateShapeBuildPlate {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96094), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BasePlateShapeCircle {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96143), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BasePlateShapeContourBeta {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96184), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BasePlateShapeOutsideCircle {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96235), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BasePlateShapeSquare {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96290), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BaseplateThickness {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96331), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BaseThickness {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96368), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BasicSettings {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(59366), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BatchProcess {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(6738), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BatchProcessDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(61207), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BinaryStlDefault {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(68769), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BinaryStlDefaultDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(68802), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Bottom {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96395), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BottomInset {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(76828), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BottomLeft {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(73900), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BottomRight {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(73836), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BottomUp {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96408), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BottomView {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(9102), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BoundingBoxDuringDrag {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(83748), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BoundingBoxDuringRotatePanZoom {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(83628), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildingEdgesFromMinima {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96425), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPixels {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96472), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPlatform {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(76089), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPlatformColor {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96495), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPlatformDeadZone {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(76745), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPlatformHeight {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96532), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildPlatformSize {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96571), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildSizeAndResolution {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96606), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string BuildTableColor {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(85146), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Busy {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96651), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalculateExposure {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(48386), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalculatingDistances {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96660), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalculatingInternalSupports {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96701), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalculatingIntersections {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96756), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalculatingShores {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96805), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CalibrationMask {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96840), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Camera {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96871), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CameraTarget {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96884), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Cancel {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(1420), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Cancelled {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96909), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CancelSlicing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(66359), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CanOnlyChangeOnePartAtOnce {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96928), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CantCopyNeedTwo {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(96981), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CellSize {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(62448), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CenterImportedParts {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(97012), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CenterObject {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(11142), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string ChangedCultureRestartMsg {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(97051), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CheckForUpdates {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(81137), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string CheckForUpdatesDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.GetKey(81168), resourceCulture);
                } catch (global::System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
    }
}
