using System;

namespace valvivo.fsettings
{
    /// <summary>A support profile kept by a machine: FSupportProfile's settings and the machine it belongs to.</summary>
    [Serializable]
    public class SupportProfile : FSupportProfile
    {
        public SupportProfile(Guid machineId)
        {
            MachineId = machineId;
        }

        public Guid MachineId { get; set; }
    }
}
