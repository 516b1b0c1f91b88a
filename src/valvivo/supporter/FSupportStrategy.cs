/*
 * Enum of support layouts: split scaffolding, single poles or lattice, each bound to its own
 * localization resource key.
 */
using valvivo.code.localization;

namespace valvivo.supporter
{
    public enum FSupportStrategy
    {
        [BindLocalizationResource("SupportStrategySplitStyle")]
        SplitScaffolding,
        [BindLocalizationResource("SupportStrategySingleSupports")]
        SinglePoles,
        [BindLocalizationResource("SupportStrategyLattice")]
        Lattice
    }
}
