#pragma warning disable 1591

namespace valvivo.flanguage {
    
    
    public partial class FLang {
        
        public static string SupportsAndSprues {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsAndSprues", resourceCulture);
            }
        }
        
        public static string SupportSegmentation {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSegmentation", resourceCulture);
            }
        }
        
        public static string SupportSegmentationDesc {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSegmentationDesc", resourceCulture);
            }
        }
        
        public static string SupportSingle {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSingle", resourceCulture);
            }
        }
        
        public static string SupportSingleInternal {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSingleInternal", resourceCulture);
            }
        }
        
        public static string SupportsJoinTip {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsJoinTip", resourceCulture);
            }
        }
        
        public static string SupportsMl {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsMl", resourceCulture);
            }
        }
        
        public static string SupportSplitLattice {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSplitLattice", resourceCulture);
            }
        }
        
        public static string SupportStrategyLattice {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStrategyLattice", resourceCulture);
            }
        }
        
        public static string SupportStrategySingleSupports {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStrategySingleSupports", resourceCulture);
            }
        }
        
        public static string SupportStrategySplitStyle {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStrategySplitStyle", resourceCulture);
            }
        }
        
        public static string SupportStructure {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStructure", resourceCulture);
            }
        }
        
        public static string SupportStructureDesc {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStructureDesc", resourceCulture);
            }
        }
        
        public static string SupportStructuresWillBeDeletedContinue {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportStructuresWillBeDeletedContinue", resourceCulture);
            }
        }
        
        public static string SupportSurfaceSamplingGrid {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSurfaceSamplingGrid", resourceCulture);
            }
        }
        
        public static string SupportSurfaceSamplingRandom {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportSurfaceSamplingRandom", resourceCulture);
            }
        }
        
        public static string SupportsWillBeDeletedContinue {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsWillBeDeletedContinue", resourceCulture);
            }
        }
        
        public static string SupportsWillBeDeletedOnSplit {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsWillBeDeletedOnSplit", resourceCulture);
            }
        }
        
        public static string SupportsWillBeMerged {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsWillBeMerged", resourceCulture);
            }
        }
        
        public static string SupportsWillBeMergedQuestion {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportsWillBeMergedQuestion", resourceCulture);
            }
        }
        
        public static string SupportTopLength {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportTopLength", resourceCulture);
            }
        }
        
        public static string SupportTopLengthDesc {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportTopLengthDesc", resourceCulture);
            }
        }
        
        public static string SupportTree {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportTree", resourceCulture);
            }
        }
        
        public static string SupportVolumePct {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SupportVolumePct", resourceCulture);
            }
        }
        
        public static string SureToDeleteSupports {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SureToDeleteSupports", resourceCulture);
            }
        }
        
        public static string Surface {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("Surface", resourceCulture);
            }
        }
        
        public static string SurfaceMm2 {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SurfaceMm2", resourceCulture);
            }
        }
        
        public static string SurfaceMm2Description {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SurfaceMm2Description", resourceCulture);
            }
        }
        
        public static string Surfaces {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("Surfaces", resourceCulture);
            }
        }
        
        public static string SurfaceSampling {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SurfaceSampling", resourceCulture);
            }
        }
        
        public static string SwitchToTransparencyViewMode {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("SwitchToTransparencyViewMode", resourceCulture);
            }
        }
        
        public static string TableGridSize {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TableGridSize", resourceCulture);
            }
        }
        
        public static string TableGridSizeDesc {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TableGridSizeDesc", resourceCulture);
            }
        }
        
        public static string TargetFileAlreadyExists {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TargetFileAlreadyExists", resourceCulture);
            }
        }
        
        public static string TestGCodeScript {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TestGCodeScript", resourceCulture);
            }
        }
        
        public static string TextFile {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TextFile", resourceCulture);
            }
        }
        
        public static string TextFileAvailableVariables {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TextFileAvailableVariables", resourceCulture);
            }
        }
        
        public static string TextFileParseOptions {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TextFileParseOptions", resourceCulture);
            }
        }
        
        public static string Thickness {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("Thickness", resourceCulture);
            }
        }
        
        public static string ThisIsNotAFile {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("ThisIsNotAFile", resourceCulture);
            }
        }
        
        public static string ThisIsNotAZipFile {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("ThisIsNotAZipFile", resourceCulture);
            }
        }
        
        public static string TiledSlicingBorderTip {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TiledSlicingBorderTip", resourceCulture);
            }
        }
        
        public static string TiledSlicingTip {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TiledSlicingTip", resourceCulture);
            }
        }
        
        public static string Tip {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("Tip", resourceCulture);
            }
        }
        
        public static string TipDiameter {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TipDiameter", resourceCulture);
            }
        }
        
        public static string TipDiameterDesc {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TipDiameterDesc", resourceCulture);
            }
        }
        
        public static string TipHoldShiftToSelectSupports {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TipHoldShiftToSelectSupports", resourceCulture);
            }
        }
        
        public static string TipTransparentParts {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("TipTransparentParts", resourceCulture);
            }
        }
        
        public static string Title {
            get {
                return global::valvivo.Resources.ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
