/*
 * Serializable settings holder pairing a Name with a list of FMachine entries; a new instance has
 * both null until assigned.
 */
using System;
using System.Collections.Generic;

namespace valvivo.code
{
    [Serializable]
    public class RenvatixSettingsServer
    {
        public RenvatixSettingsServer() { }

        private string name;
        private List<FMachine> machines;
        public string Name { get => name; set => name = value; }
        public List<FMachine> Machines { get => machines; set => machines = value; }
    }
}
