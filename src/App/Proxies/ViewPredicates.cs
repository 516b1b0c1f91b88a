/*
 * Readers for the values the view's tests use: whether an object or attached object is visible, an
 * object's runtime type, a support profile's default flag and name, a machine's name, a print
 * profile's Id and an export file's type. It also reads the last chosen machine and print profile
 * Ids from UserSettings, unwraps them, compares Guids and gives the system control colour.
 */
using System;
using System.Drawing;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    // The objects' and the profiles' values the predicates test.
    internal sealed partial class SingletonHolder0425
    {
        internal static bool Invoke(FObject item) => item.Visible;
    }

    internal sealed class InstanceHolder11911
    {
        internal static bool Invoke(FAttachedObject item) => item.Visible;
    }

    internal sealed class ObjectTypeResolver
    {
        /// <summary>
        /// GetType gives the runtime type, so an instance of a subclass does not compare equal to
        /// typeof(FObject).
        /// </summary>
        internal static Type Invoke(FObject item) => item.GetType();
    }

    internal sealed class InstanceHolder0149
    {
        internal static bool Invoke(SupportProfile profile) => profile.Default;
    }

    internal sealed class JuniperRegistry
    {
        internal static string Invoke(SupportProfile profile) => profile.Name;
    }

    internal sealed partial class ServiceHolder122
    {
        internal static string Invoke(Machine machine) => machine.Name;
    }

    internal sealed partial class Holder883
    {
        internal static Guid Invoke(PrintProfile profile) => profile.Id;
    }

    internal sealed partial class UpdateManifest
    {
        internal static MachineExportFileType Invoke(MachineExportFile file) => file.Type;
    }

    // The machine and profile chosen last, and Guid comparison.
    internal sealed class NullableGuidConverter
    {
        internal static Guid? Invoke(UserSettings settings) => settings.LastSelectedMachineProfileId;
    }

    internal sealed class PrintProfileGuidConverter
    {
        internal static Guid? Invoke(UserSettings settings) => settings.LastSelectedPrintProfileId;
    }

    internal sealed class InstanceHolder0712
    {
        /// <summary>
        /// Unlike Value, this does not throw when nothing was chosen; it returns default(Guid)
        /// instead.
        /// </summary>
        internal static Guid Call(ref Guid? value) => value.GetValueOrDefault();
    }

    internal sealed partial class GuidComparer
    {
        /// <summary>
        /// Compares the two Guids by value, all 128 bits.
        /// </summary>
        internal static bool Call(Guid a, Guid b) => a == b;
    }

    /// <summary>The settings panel's own colour, shown faded while the panel is up.</summary>
    internal sealed class StaticHolder1313
    {
        internal static Color Call() => SystemColors.Control;
    }
}
