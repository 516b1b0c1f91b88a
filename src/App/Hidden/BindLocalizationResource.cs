using System;
using valvivo.flanguage;

namespace valvivo.code.localization
{
    /// <summary>Names the resource key of an enum member's display text.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class BindLocalizationResourceAttribute : Attribute
    {
        internal BindLocalizationResourceAttribute(string key) { Key = key; }

        internal string Key { get; }

        internal string Text => FLang.ResourceManager.GetString(Key, FLang.Culture);
    }
}
