using System;

namespace valvivo.fsettings
{
    /// <summary>A side file written with each export of a machine (job or profile XML, preview picture, ...).</summary>
    [Serializable]
    public partial class MachineExportFile
    {
        public Guid Id { get; set; }
        public Guid MachineId { get; set; }
        public bool Active { get; set; }
        public MachineExportFileType Type { get; set; }
        public string FileName { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Transparent { get; set; }
    }
}

namespace valvivo.code
{
    /// <summary>A run of layers of one height in a variable-height slicing (found by ExportBuilder.Slices and FMachinePrintProfile through valvivo.code).</summary>
    [Serializable]
    public partial class FMachineSlice
    {
        public int Index { get; set; }
        public int LayerCount { get; set; }
        public float LayerHeight { get; set; }
    }
}
