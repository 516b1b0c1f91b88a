namespace valvivo.flanguage {
    public partial class FLang {
        
        /// <summary>
        ///   Sampling strategy.
        /// </summary>
        public static string SamplingStrategy {
            get {
                return ResourceManager.GetString("SamplingStrategy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sampling surfaces.
        /// </summary>
        public static string SamplingSurfaces {
            get {
                return ResourceManager.GetString("SamplingSurfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save and apply.
        /// </summary>
        public static string SaveAndApply {
            get {
                return ResourceManager.GetString("SaveAndApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save and close.
        /// </summary>
        public static string SaveAndClose {
            get {
                return ResourceManager.GetString("SaveAndClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save As....
        /// </summary>
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save As Default....
        /// </summary>
        public static string SaveAsDefault {
            get {
                return ResourceManager.GetString("SaveAsDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saved.
        /// </summary>
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saved in:.
        /// </summary>
        public static string SavedIn {
            get {
                return ResourceManager.GetString("SavedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save Question.
        /// </summary>
        public static string SaveQuestion {
            get {
                return ResourceManager.GetString("SaveQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save trim tool mask.
        /// </summary>
        public static string SaveSpatialMaskAsImage {
            get {
                return ResourceManager.GetString("SaveSpatialMaskAsImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save Work Question.
        /// </summary>
        public static string SaveWorkQuestion {
            get {
                return ResourceManager.GetString("SaveWorkQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saving....
        /// </summary>
        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saving project file....
        /// </summary>
        public static string SavingProjectFile {
            get {
                return ResourceManager.GetString("SavingProjectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale.
        /// </summary>
        public static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale by factor.
        /// </summary>
        public static string ScaleByFactor {
            get {
                return ResourceManager.GetString("ScaleByFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale Factor X.
        /// </summary>
        public static string ScaleFactorX {
            get {
                return ResourceManager.GetString("ScaleFactorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale model to fit.
        /// </summary>
        public static string ScaleModelToFit {
            get {
                return ResourceManager.GetString("ScaleModelToFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale per direction.
        /// </summary>
        public static string ScalePerDirection {
            get {
                return ResourceManager.GetString("ScalePerDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale selected items.
        /// </summary>
        public static string ScaleSelectedItems {
            get {
                return ResourceManager.GetString("ScaleSelectedItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale to fit build table.
        /// </summary>
        public static string ScaleToBuildTable {
            get {
                return ResourceManager.GetString("ScaleToBuildTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale to fixed size.
        /// </summary>
        public static string ScaleToFixedSize {
            get {
                return ResourceManager.GetString("ScaleToFixedSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale to place multiple items.
        /// </summary>
        public static string ScaleToPlaceMultipleItems {
            get {
                return ResourceManager.GetString("ScaleToPlaceMultipleItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale X size to.
        /// </summary>
        public static string ScaleXSizeTo {
            get {
                return ResourceManager.GetString("ScaleXSizeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale XY proportionally.
        /// </summary>
        public static string ScaleXYProportionally {
            get {
                return ResourceManager.GetString("ScaleXYProportionally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale Y size to.
        /// </summary>
        public static string ScaleYSizeTo {
            get {
                return ResourceManager.GetString("ScaleYSizeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scale Z size to.
        /// </summary>
        public static string ScaleZSizeTo {
            get {
                return ResourceManager.GetString("ScaleZSizeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a folder:.
        /// </summary>
        public static string SelectAFolder {
            get {
                return ResourceManager.GetString("SelectAFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select all.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select all critical neigbouring face.
        /// </summary>
        public static string SelectAllCriticalNeigbouringFace {
            get {
                return ResourceManager.GetString("SelectAllCriticalNeigbouringFace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select an image.
        /// </summary>
        public static string SelectAnImage {
            get {
                return ResourceManager.GetString("SelectAnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select at least one item.
        /// </summary>
        public static string SelectAtLeastOneItem {
            get {
                return ResourceManager.GetString("SelectAtLeastOneItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select creases surfaces.
        /// </summary>
        public static string SelectCreasesSurfaces {
            get {
                return ResourceManager.GetString("SelectCreasesSurfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select default machine on start up.
        /// </summary>
        public static string SelectDefaultMachineOnStartUp {
            get {
                return ResourceManager.GetString("SelectDefaultMachineOnStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selected Machine.
        /// </summary>
        public static string SelectedMachine {
            get {
                return ResourceManager.GetString("SelectedMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selected parts only.
        /// </summary>
        public static string SelectedPartsOnly {
            get {
                return ResourceManager.GetString("SelectedPartsOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select export item.
        /// </summary>
        public static string SelectExportItem {
            get {
                return ResourceManager.GetString("SelectExportItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select features to delete or resample.
        /// </summary>
        public static string SelectFeaturesToDeleteOrResample {
            get {
                return ResourceManager.GetString("SelectFeaturesToDeleteOrResample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select file....
        /// </summary>
        public static string SelectFile {
            get {
                return ResourceManager.GetString("SelectFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selection color.
        /// </summary>
        public static string SelectionColor {
            get {
                return ResourceManager.GetString("SelectionColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selection question.
        /// </summary>
        public static string SelectionQuestion {
            get {
                return ResourceManager.GetString("SelectionQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select last used machine on start up.
        /// </summary>
        public static string SelectLastUsedMachineOnStartUp {
            get {
                return ResourceManager.GetString("SelectLastUsedMachineOnStartUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select machine.
        /// </summary>
        public static string SelectMachine {
            get {
                return ResourceManager.GetString("SelectMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select objects to export.
        /// </summary>
        public static string SelectObjectsToExport {
            get {
                return ResourceManager.GetString("SelectObjectsToExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select part for Previewer after import.
        /// </summary>
        public static string SelectPartAfterImport {
            get {
                return ResourceManager.GetString("SelectPartAfterImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select two objects minimum.
        /// </summary>
        public static string SelectTwoObjectsMinimum {
            get {
                return ResourceManager.GetString("SelectTwoObjectsMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select two points to create internal spheric or cylindric support area.
        /// </summary>
        public static string SelectTwoPointsInternalSupports {
            get {
                return ResourceManager.GetString("SelectTwoPointsInternalSupports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select unit.
        /// </summary>
        public static string SelectUnit {
            get {
                return ResourceManager.GetString("SelectUnit", resourceCulture);
            }
        }
    }
}
