/*
 * Declares three sealed holders, each with one uninitialized static field, and a struct bundling
 * two vectors, an index array and an enabled flag.
 */
using valvivo;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    internal sealed class StaticHolder0293
    {
        internal static float[][][] VolumeData;
    }

    internal sealed class StaticHolder0363
    {
        internal static SupportProfile ActiveSupportProfile;
    }

    public struct PlacementData
    {
        public OpenTK.Vector3 Position;
        public OpenTK.Vector3 Offset;
        /// <summary>
        /// Copying a PlacementData copies only this array reference, so all copies share one index
        /// array.
        /// </summary>
        public int[] Indices;
        public bool IsEnabled;
    }

    internal sealed class StaticHolder1133
    {
        internal static FSupportBaseConnectorSettings ConnectorSettings;
    }
}
