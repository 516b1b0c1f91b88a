#pragma warning disable 1591

namespace valvivo.flanguage {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class FLang {
        
        public static string EditPoints {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(26608), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EditSupportPointsDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(26629), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EmptySlicesWarning {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99419), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EnableSplitStyleSlicing {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99456), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EndOfLineCharacter {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(56202), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EndUserLicenseAgreement {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(14625), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EnterLicense {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(14339), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Error {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99503), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorCompile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99514), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorDeleteNotPossible {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99539), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorDeserializingJson {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99584), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorDownloadingFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99629), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorInTriangulation {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99670), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorLoadingSettingsFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99711), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorNotValidAmount {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99760), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorReadingFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99799), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorUploading {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99832), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorWritingFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99861), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ErrorWrongAmountOfBrackets {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99894), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EULA {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99947), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EvaluationPeriodExpired {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(99956), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string EvaluationVersion {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100003), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExecutablePath {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100038), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Exit {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(7685), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Export {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(46480), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAllMachines {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100067), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsAmf {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(60430), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsGCode {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(60694), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsObj {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(68563), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsPly {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(68694), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsSlc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(62340), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsStl {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(59691), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportAsSvg {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(62290), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportConfigurationXml {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(7432), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportedIn {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100102), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportGCode {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(56344), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportGCodeAdditionalToSlices {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(79213), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportMachine {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(81021), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportOptions {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(1059), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportOrigin {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(73323), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportOriginDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(73348), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportOriginTitle {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(76677), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportSelected {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(6816), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportSelectedItems {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100123), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportSpatialMask {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100162), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportSpatialMaskTest {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100197), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportStep1Slices {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100240), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportStep4Slices {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(100275), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ExportStlSeperateFiles {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(92780), global::valvivo.flanguage.FLang.resourceCulture);
                } catch (System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}

#pragma warning restore 1591
