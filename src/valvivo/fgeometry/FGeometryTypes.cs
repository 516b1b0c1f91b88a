using System;
using OpenTK;

namespace valvivo.fgeometry
{
    /// <summary>Interval between a minimum and a maximum</summary>
    [Serializable]
    public struct FInterval
    {
        /// <summary>
        /// These are plain fields with no check; a default instance has min and max both zero.
        /// </summary>
        public float min;
        public float max;
    }

    /// <summary>Line piece between two points</summary>
    [Serializable]
    public struct FLinePiece
    {
        public Vector3 p1;
        public Vector3 p2;
    }
}
