namespace valvivo.flanguage {
    public partial class FLang {
        
        public static string ImportAutoPlacePartBottomRight {
            get {
                return ResourceManager.GetString("ImportAutoPlacePartBottomRight", resourceCulture);
            }
        }
        
        public static string ImportAutoPlacePartTopLeft {
            get {
                return ResourceManager.GetString("ImportAutoPlacePartTopLeft", resourceCulture);
            }
        }
        
        public static string ImportAutoPlacePartTopRight {
            get {
                return ResourceManager.GetString("ImportAutoPlacePartTopRight", resourceCulture);
            }
        }
        
        public static string ImportConfigurationXml {
            get {
                return ResourceManager.GetString("ImportConfigurationXml", resourceCulture);
            }
        }
        
        public static string ImportFile {
            get {
                return ResourceManager.GetString("ImportFile", resourceCulture);
            }
        }
        
        public static string ImportFileSpecial {
            get {
                return ResourceManager.GetString("ImportFileSpecial", resourceCulture);
            }
        }
        
        public static string ImportMachine {
            get {
                return ResourceManager.GetString("ImportMachine", resourceCulture);
            }
        }
        
        public static string ImportMeshReCalculateNormals {
            get {
                return ResourceManager.GetString("ImportMeshReCalculateNormals", resourceCulture);
            }
        }
        
        public static string ImportMeshReCalculateNormalsDesc {
            get {
                return ResourceManager.GetString("ImportMeshReCalculateNormalsDesc", resourceCulture);
            }
        }
        
        public static string ImportOptions {
            get {
                return ResourceManager.GetString("ImportOptions", resourceCulture);
            }
        }
        
        public static string ImportPartPlacement {
            get {
                return ResourceManager.GetString("ImportPartPlacement", resourceCulture);
            }
        }
        
        public static string ImportSLC {
            get {
                return ResourceManager.GetString("ImportSLC", resourceCulture);
            }
        }
        
        public static string ImportSVG {
            get {
                return ResourceManager.GetString("ImportSVG", resourceCulture);
            }
        }
        
        public static string Incl10PctMargin {
            get {
                return ResourceManager.GetString("Incl10PctMargin", resourceCulture);
            }
        }
        
        public static string IncludeSpruesAndSupports {
            get {
                return ResourceManager.GetString("IncludeSpruesAndSupports", resourceCulture);
            }
        }
        
        public static string IncludeSpruesAndSupportsDesc {
            get {
                return ResourceManager.GetString("IncludeSpruesAndSupportsDesc", resourceCulture);
            }
        }
        
        public static string InCodeLine {
            get {
                return ResourceManager.GetString("InCodeLine", resourceCulture);
            }
        }
        
        public static string IndexingNeighbours {
            get {
                return ResourceManager.GetString("IndexingNeighbours", resourceCulture);
            }
        }
        
        public static string IndexingVertices {
            get {
                return ResourceManager.GetString("IndexingVertices", resourceCulture);
            }
        }
        
        public static string Infill {
            get {
                return ResourceManager.GetString("Infill", resourceCulture);
            }
        }
        
        public static string InfillDesc {
            get {
                return ResourceManager.GetString("InfillDesc", resourceCulture);
            }
        }
        
        public static string InfillFlattened {
            get {
                return ResourceManager.GetString("InfillFlattened", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InitializingSupportGeneration {
            get {
                return ResourceManager.GetString("InitializingSupportGeneration", resourceCulture);
            }
        }
        
        public static string Inkjet {
            get {
                return ResourceManager.GetString("Inkjet", resourceCulture);
            }
        }
        
        public static string InkjetPrinter {
            get {
                return ResourceManager.GetString("InkjetPrinter", resourceCulture);
            }
        }
        
        public static string InkjetSupportAid {
            get {
                return ResourceManager.GetString("InkjetSupportAid", resourceCulture);
            }
        }
        
        public static string InnerDiameter {
            get {
                return ResourceManager.GetString("InnerDiameter", resourceCulture);
            }
        }
        
        public static string InnerHoleDiameter {
            get {
                return ResourceManager.GetString("InnerHoleDiameter", resourceCulture);
            }
        }
        
        public static string InspectCrossSections {
            get {
                return ResourceManager.GetString("InspectCrossSections", resourceCulture);
            }
        }
        
        public static string InterfaceLanguage {
            get {
                return ResourceManager.GetString("InterfaceLanguage", resourceCulture);
            }
        }
        
        public static string InternalSupportsEnabled {
            get {
                return ResourceManager.GetString("InternalSupportsEnabled", resourceCulture);
            }
        }
        
        public static string InternalSupportsEnabledDesc {
            get {
                return ResourceManager.GetString("InternalSupportsEnabledDesc", resourceCulture);
            }
        }
        
        public static string InternalSupportSettings {
            get {
                return ResourceManager.GetString("InternalSupportSettings", resourceCulture);
            }
        }
        
        public static string InternalSupportSettingsDesc {
            get {
                return ResourceManager.GetString("InternalSupportSettingsDesc", resourceCulture);
            }
        }
        
        public static string IntersectingFaces {
            get {
                return ResourceManager.GetString("IntersectingFaces", resourceCulture);
            }
        }
        
        public static string IntersectingFacesDesc {
            get {
                return ResourceManager.GetString("IntersectingFacesDesc", resourceCulture);
            }
        }
        
        public static string InvertedNormals {
            get {
                return ResourceManager.GetString("InvertedNormals", resourceCulture);
            }
        }
        
        public static string InvertedNormalsDesc {
            get {
                return ResourceManager.GetString("InvertedNormalsDesc", resourceCulture);
            }
        }
        
        public static string InvertFaceNormals {
            get {
                return ResourceManager.GetString("InvertFaceNormals", resourceCulture);
            }
        }
        
        public static string InvertFaceWindings {
            get {
                return ResourceManager.GetString("InvertFaceWindings", resourceCulture);
            }
        }
        
        public static string InvertMeshFaces {
            get {
                return ResourceManager.GetString("InvertMeshFaces", resourceCulture);
            }
        }
        
        public static string InvertOptions {
            get {
                return ResourceManager.GetString("InvertOptions", resourceCulture);
            }
        }
        
        public static string IrregularShapeNesting {
            get {
                return ResourceManager.GetString("IrregularShapeNesting", resourceCulture);
            }
        }
        
        public static string ItemMl {
            get {
                return ResourceManager.GetString("ItemMl", resourceCulture);
            }
        }
        
        public static string ItemsSelected {
            get {
                return ResourceManager.GetString("ItemsSelected", resourceCulture);
            }
        }
        
        public static string JobEnd {
            get {
                return ResourceManager.GetString("JobEnd", resourceCulture);
            }
        }
        
        public static string JobExportFormat {
            get {
                return ResourceManager.GetString("JobExportFormat", resourceCulture);
            }
        }
        
        public static string JobStart {
            get {
                return ResourceManager.GetString("JobStart", resourceCulture);
            }
        }
    }
}
