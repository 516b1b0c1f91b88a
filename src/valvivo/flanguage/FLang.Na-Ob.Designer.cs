namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {

        public static string NanoDLPConfiguration {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(79869), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPDexport {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(14021), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPExportFormatWrong {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106399), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPMachineIpAddress {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64102), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPNoMachineIP {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106448), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPNoProfilesFound {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106485), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPPartsAsSlc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64149), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPPartsAsStl {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64261), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPProfiles {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64071), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPSendToPrinter {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64329), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPSliceFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(64296), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NeedAtLeastOneSupportProfile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106530), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Nesting {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(60743), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NestingArea {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(65404), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NestYourObjects {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(11634), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string New {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(6304), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NewFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(16143), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NewMachine {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106587), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NewMaskValuesCalculated {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106608), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NewPrintProfile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106655), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NoBasePlate {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106686), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NoMachineUpdatesAvailable {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106709), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NonCriticalBuildAngle {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106760), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string None {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(60783), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NonManifoldEdges {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(30477), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NonManifoldEdgesDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(30510), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NonPlanarHoles {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(29007), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NonPlanarHolesDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(29036), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NoObjectsToImportTo {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106803), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NoObjectsToSave {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106842), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NoSuitableObjectsToSave {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106873), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NotFound {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106920), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NothingToRedo {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106937), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NothingToUndo {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106964), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NrBottomLayers {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(51744), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NrOfFloors {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(106991), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NrOfRotationsToTry {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(60792), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string NumberOfCopies {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(67783), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfDegenerateFaces {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107012), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfDegenerateFacesDescription {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107059), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfDesiredItems {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(67188), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string NumberOfFaces {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107128), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfFacesDescription {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107155), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfMeasurements {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(54706), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfNakedEdges {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107204), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfNakedEdgesDescription {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107241), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfVertices {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107300), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NumberOfVerticesDescription {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(107333), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ObjectBoundingBox {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetManager(), App.ResourceKeys.Get(63657), resourceCulture);
                } catch (global::System.Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}
