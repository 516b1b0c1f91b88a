/*
 * Enum picking random or grid surface sampling, each value bound to a localization resource key.
 */
using valvivo.code.localization;
using System;

namespace valvivo.supporter
{
    public enum FSurfaceSamling
    {
        [BindLocalizationResource("SupportSurfaceSamplingRandom")]
        Random,
        [BindLocalizationResource("SupportSurfaceSamplingGrid")]
        Grid,
    }
}
