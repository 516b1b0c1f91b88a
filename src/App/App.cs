/*
 * Declares two event delegate signatures and three holders whose static fields share one signed
 * distance grid, settings object and octree across the program.
 */
using g3;
using valvivo.objects;
using valvivo.math;

namespace App {
    internal delegate void ChangedEventHandler(object sender, ce0556fe7e1ef813196ea8d515784cb75 e);
    internal sealed class MeshGridHolder {
        /// <summary>
        /// Static and unset here, so it starts null and every reader sees whatever was last
        /// assigned.
        /// </summary>
        internal static MeshSignedDistanceGrid Grid;
    }
    internal sealed class SupportSettingsHolder {
        internal static FSupportSingleSettings Settings;
    }
    internal sealed class OctTreeHolder {
        internal static FOctTreeLocal Tree;
    }
    internal delegate void DataEventHandler(object sender, c1accb153fc5626d191ad064b3722c34f e);
}
