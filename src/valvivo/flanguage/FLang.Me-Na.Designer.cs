namespace valvivo.flanguage {
    using System;
    using App;
    
    
    /// <summary>
    ///   Klasse für stark typisierte Ressourcen, als Ressourcennachschlagebücher usw. verwendet.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class FLang {

        public static string MeshProperties {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105689), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MeshTools {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105718), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MillSupportStructure {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105737), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MinimumBuildTime {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65138), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MinimumCriticalSurface {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65171), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MinimumWallThickness {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(64817), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Minutes {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105778), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mirror {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(11361), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MirrorInXAxis {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65508), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MirrorInYAxis {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65535), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MirrorInZAxis {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65562), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeAddSupportConnector {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105793), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeBarSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105840), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeInternalReservoir {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105865), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeInternalStarSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105908), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeInternalSupport {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105951), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeInternalTree {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(105990), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeLattice {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106023), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeLongSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106046), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModelOutsidePlatform {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106073), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeMultiSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106114), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeMultiSprue2 {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106143), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeRingSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106174), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeRotateToFace {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106201), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeSelectTriangle {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106234), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeSingleSprue {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106271), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeSingleSupport {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106302), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ModeTreeSupport {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106337), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3D {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83791), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DCameraMode {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83991), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DLockHorizon {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(84171), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DObjectMode {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(84083), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DSpeed {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83868), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DSpeedMax {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83806), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Mouse3DSpeedMin {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83837), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MovePartsToFloor {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(10543), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToCenter {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(67619), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToHeightAbovePlatform {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65293), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToHeightEnteringSupportMode {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(83156), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToHigh {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(10455), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToLow {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(10274), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MoveToZero {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(10095), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NakedEdges {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(30654), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NakedEdgesDesc {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(30675), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Name {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(49277), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NameDescription {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(106368), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NameOfTheExe {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(80399), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPActivateSendToMachine {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(73436), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string NanoDLPActivateSendToMachineDesc {
            get {
                try {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(73493), resourceCulture);
                } catch (Exception e) {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}
