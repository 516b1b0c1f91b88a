/*
 * Enum selecting whether support analysis looks at creases, surfaces, or both; each value binds a
 * localization resource key.
 */
using valvivo.code.localization;

namespace valvivo.supporter
{
    public enum FSupportAnalyseStrategy
    {
        [BindLocalizationResource("SupportAnalyseStrategyCreasesSurfaces")]
        CreasesAndSurfaces,
        [BindLocalizationResource("SupportAnalyseStrategyCreases")]
        CreasesOnly,
        [BindLocalizationResource("SupportAnalyseStrategySurfaces")]
        SurfacesOnly
    }
}
