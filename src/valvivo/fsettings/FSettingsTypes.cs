/*
 * Collects settings enums for rendering, support generation, export and slicing, plus FRange, a
 * plain struct holding a numeric setting's bounds and display data. Most enums tag members with
 * EnumLabel keys; JobFormat has none, and SliceFormat also tags each member with a ComponentModel
 * Category of Pixel or Vector. Several enums repeat another enum's labels and order, so their
 * members share values.
 */
using System;
using System.ComponentModel;
using App;

namespace valvivo.fsettings
{
    /// <summary>
    /// Values run 0 to 3 by position, so the numbers in the names are not the stored values: eight
    /// is 3.
    /// </summary>
    [Serializable]
    public enum AntiAliasing
    {
        [EnumLabel("Off")]
        off,
        [EnumLabel("AntiAliasing2")]
        two,
        [EnumLabel("AntiAliasing4")]
        four,
        [EnumLabel("AntiAliasing8")]
        eight
    }

    /// <summary>Value range with display information</summary>
    public struct FRange
    {
        public float Min;
        public float Max;
        public float Delta;
        public bool Editable;
        public string Name;
        public bool NameVisible;
        public string Unit;
        public int Decimals;
    }

    /// <summary>
    /// Same three labels and order as PointPlacement, so members with matching labels share values
    /// 0 to 2.
    /// </summary>
    public enum FSupportAnalyseStrategy
    {
        [EnumLabel("SupportAnalyseStrategyCreasesSurfaces")]
        CreasesAndSurfaces,
        [EnumLabel("SupportAnalyseStrategyCreases")]
        CreasesOnly,
        [EnumLabel("SupportAnalyseStrategySurfaces")]
        SurfacesOnly
    }

    /// <summary>
    /// Same labels and order as SupportStructureType below, so SinglePoles is 1 in both.
    /// </summary>
    public enum FSupportStrategy
    {
        [EnumLabel("SupportStrategySplitStyle")]
        SplitScaffolding,
        [EnumLabel("SupportStrategySingleSupports")]
        SinglePoles,
        [EnumLabel("SupportStrategyLattice")]
        Lattice
    }

    /// <summary>
    /// Matches PointSampling in labels and values: Random is 0 and Grid is 1.
    /// </summary>
    public enum FSurfaceSamling
    {
        [EnumLabel("SupportSurfaceSamplingRandom")]
        Random,
        [EnumLabel("SupportSurfaceSamplingGrid")]
        Grid
    }

    /// <summary>
    /// Without labels, values follow declaration order from 0 to 9.
    /// </summary>
    [Serializable]
    public enum JobFormat
    {
        ImagesAndPrintProfileInfo,
        ImagesOnly,
        CWS_File,
        Anycubic_Photon_File,
        cbddlp_file,
        cbddlp_file_V2,
        SVG,
        GCode_SLA,
        Anycubic_PhotonS_File,
        Anycubic_Photon_File_V2
    }

    [Serializable]
    public enum MachineExportFileType
    {
        [EnumLabel("JobXmlFile")]
        JobXml,
        [EnumLabel("PrintProfileXml")]
        MachineAndPrintProfileXml,
        [EnumLabel("PreviewPng")]
        PreviewPng,
        [EnumLabel("TextFile")]
        TextFile,
        [EnumLabel("LightMask")]
        LightMask,
        [EnumLabel("MachineXml")]
        MachineXml
    }

    [Serializable]
    public enum MachineType
    {
        [EnumLabel("DLPLCDPrinter")]
        DLP,
        [EnumLabel("SLAPrinter")]
        SLA,
        [EnumLabel("InkjetPrinter")]
        Inkjet
    }

    /// <summary>
    /// Order differs from JobFormat, so values are not interchangeable: Svg is 9 here while SVG is
    /// 6 in JobFormat.
    /// </summary>
    [Serializable]
    public enum SliceFormat
    {
        [EnumLabel("PNG8bit")]
        [Category("Pixel")]
        Png8,
        [EnumLabel("PNG24bit")]
        [Category("Pixel")]
        Png24,
        [EnumLabel("PNG32bit")]
        [Category("Pixel")]
        Png32,
        [EnumLabel("CWSPackaging")]
        [Category("Pixel")]
        CWS,
        [EnumLabel(".Photon")]
        [Category("Pixel")]
        Photon,
        [EnumLabel(".Photon V2")]
        [Category("Pixel")]
        Photon_V2,
        [EnumLabel(".PhotonS")]
        [Category("Pixel")]
        PhotonS,
        [EnumLabel(".Cbddlp")]
        [Category("Pixel")]
        Cbddlp,
        [EnumLabel(".Cbddlp V2")]
        [Category("Pixel")]
        Cbddlp_V2,
        [EnumLabel(".SVG")]
        [Category("Vector")]
        Svg,
        [EnumLabel(".SLC")]
        [Category("Vector")]
        Slc,
        [EnumLabel("GCodeForSLAPrinters")]
        [Category("Vector")]
        GCode_SLA,
        /// <summary>
        /// Pixel members resume after the Vector group, so a category does not occupy one run of
        /// values: PWS is 12, right after GCode_SLA at 11.
        /// </summary>
        [EnumLabel(".PWS")]
        [Category("Pixel")]
        PWS,
        [EnumLabel(".CTB")]
        [Category("Pixel")]
        CTB,
        [EnumLabel(".PHZ_SonicMini")]
        [Category("Pixel")]
        PHZ_SonicMini
    }

    [Serializable]
    public enum StlLinkTyp
    {
        [EnumLabel("Stl")]
        Stl,
        [EnumLabel("Slc")]
        Slc,
        [EnumLabel("Obj")]
        Obj,
        [EnumLabel("Amf")]
        Amf
    }

    [Serializable]
    public enum SupportStructureType
    {
        [EnumLabel("SupportStrategySplitStyle")]
        SplitScaffolding,
        [EnumLabel("SupportStrategySingleSupports")]
        SinglePoles,
        [EnumLabel("SupportStrategyLattice")]
        Lattice
    }
}
