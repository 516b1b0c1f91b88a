using System;
using App;

namespace valvivo.fsettings
{

    /// <summary>
    /// Point placement type
    /// </summary>
    [Serializable]
    public enum PointPlacement
    {
        /// <summary>
        /// Members and labels mirror FSupportAnalyseStrategy, and PointSampling mirrors
        /// FSurfaceSamling, each at the same positions.
        /// </summary>
        [EnumLabel("SupportAnalyseStrategyCreasesSurfaces")]
        CreasesAndSurfaces,

        [EnumLabel("SupportAnalyseStrategyCreases")]
        CreasesOnly,

        /// <summary>
        /// SurfacesOnly is 2, the same as in FSupportAnalyseStrategy.
        /// </summary>
        [EnumLabel("SupportAnalyseStrategySurfaces")]
        SurfacesOnly
    }

    /// <summary>
    /// Point sampling type
    /// </summary>
    [Serializable]
    public enum PointSampling
    {
        /// <summary>points layout placed randomly</summary>
        [EnumLabel("SupportSurfaceSamplingRandom")]
        Random,

        /// <summary>points layout placed in a simple grid pattern</summary>
        [EnumLabel("SupportSurfaceSamplingGrid")]
        Grid
    } // PointSampling

} // end_of_namespace valvivo.fsettings
