namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        public static string QuickTranslateDistances {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(108941), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RandomColors {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(85655), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RandomColorsDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(85680), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReadIn {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(108988), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReadingFaces {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109001), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReadingLayer {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109026), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReadingLines {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109051), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RectangularShapeNestingFast {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(60854), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Redo {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(7867), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RedoAction {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(16556), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReduceBy {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(63810), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReduceCurves {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(61913), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReduceHollowedMeshDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(63827), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReduceMesh {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(11842), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReduceMeshDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(63545), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Reducing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109076), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Refresh {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(66106), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Relative {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(68870), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RelativeTranslation {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(68974), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Reload {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(64058), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RemoveLicense {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(14517), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RepairMesh {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(20207), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RepairMeshDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(62907), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReplaceExistingMachineQuestion {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109093), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ReplaceQuestion {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109154), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Required {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109185), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResampleSelection {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(27928), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResetConfiguration {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(7316), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResetConfigurationQuestion {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109202), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResetViewEnteringSupportMode {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(83292), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Resin {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109255), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResinDensityGramPerMilliliter {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(49605), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResinHeightInVatInclMargin {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(68058), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResinPricePerLiter {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(49459), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResinProperties {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(47811), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Resolution {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(63613), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RestartRequired {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109266), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResultingDensityIncludingArrow {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(25849), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ResumeLayerTime {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(53841), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Right {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109297), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RightClickMenu {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(83394), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RightClickSpeed {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(82651), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RightClickSpeedDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(82612), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RightInset {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(76807), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Rotate {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(68961), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RotationalSnap {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(82682), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string RotationalSnapDesc {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(82711), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SampleDensity {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(27824), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SamplingEdges {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(109308), resourceCulture);
                } catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}
