/*
 * Serializable enum of linkable model file kinds, each value mapped to a same-named localization
 * resource key.
 */
using valvivo.code.localization;
using System;

namespace valvivo.code
{
    [Serializable]
    public enum StlLinkTyp
    {
        [BindLocalizationResource("Stl")]
        Stl,[BindLocalizationResource("Slc")]Slc,[BindLocalizationResource("Obj")]Obj, [BindLocalizationResource("Amf")]Amf
    }
}
