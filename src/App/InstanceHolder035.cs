/*
 * Keeps one static Machine reference that any code in this assembly can read or replace.
 */
namespace App
{
    using System;
    using valvivo.fsettings;

    [Serializable]
    internal sealed class InstanceHolder035
    {
        internal static Machine MachineSettings;
    }
}
