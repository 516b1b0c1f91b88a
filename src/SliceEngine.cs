/*
 * Serializable GPU-or-CPU slicing choice, each value tied to a localization resource key.
 */
using valvivo.code.localization;
using System;

[Serializable]
public enum SliceEngine
{
    [BindLocalizationResource("GPUSlicing")]
    GPU,
    [BindLocalizationResource("CPUSlicing")]
    CPU
}
