namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        public static string StillWritingReadingFiles {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111341), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlFileCorruptFaceCount {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111390), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlImportOptions {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(67644), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLink {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(13943), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLinkAvailablePrograms {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(61717), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLinkDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(21862), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLinkNotConfiguredSetupNow {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111437), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLinkPath {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(61802), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StlLinkSelectProgramOrEnterCustom {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(61650), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Stop {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111494), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StoppingSupportGeneration {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111503), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string StopSlicing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(21655), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Strategy {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(25473), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Suffix {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(92487), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Support {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(61192), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportAnalyseStrategyCreases {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111554), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportAnalyseStrategyCreasesSurfaces {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111613), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportAnalyseStrategySurfaces {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111688), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportBasePlate {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111749), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportBodyColor {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(85391), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportDensityDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(25715), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupporterStrategyDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(25490), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupporterTipDiameterDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(26178), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportFileNameDistinction {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(60488), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportFlattened {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111782), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportFoundation {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111815), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeneration {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(25015), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGenerationAborted {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111850), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGenerationAdvanced {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(26672), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGenerationBasic {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(24293), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGenerationFinished {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111899), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGenerationStarted {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111950), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeometry3Flange {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(111999), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeometry4Flange {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112044), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeometry5Flange {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112089), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeometry6Flange {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112134), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportGeometryCylinder {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112179), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportImportOptions {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(60622), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportingDoneIn {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112226), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportInkjet {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112259), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportInternalTree {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(608), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportJointColor {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(85490), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportLattice {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(525), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportMaterial {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112286), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Supportmode {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(82993), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportPixels {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(112317), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportPoints {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(25688), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string SupportProfiles {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(24359), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string Supports {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetResourceManager(), global::App.ResourceKeys.Get(1277), resourceCulture);
                }
                catch (System.Exception ex) {
                    global::App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
    }
}
