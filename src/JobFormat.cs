/*
 * Serializable enum of the formats a job's output can take.
 */
using System;

[Serializable]
public enum JobFormat
{
    ImagesAndPrintProfileInfo, ImagesOnly, CWS_File, Anycubic_Photon_File, cbddlp_file, SVG, GCode_SLA
}
