/*
 * Serializable enum of slice output formats, with no localization bindings attached.
 */
using System;
using valvivo.code.localization;

[Serializable]
public enum SliceFormat
{
    Png,Cws,Photon,Cddlpf,GCode,Svg,Slc
}
