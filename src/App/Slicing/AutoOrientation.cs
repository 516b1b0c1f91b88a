using OpenTK;

namespace App
{
    /// <summary>One tried orientation of auto-orientation: its rotation, bounds, footprint area, height and support weight.</summary>
    public sealed class SettingsProvider002
    {
        public Matrix4 Rotation;
        public float AngleX;
        public float AngleY;
        public Vector3 Min = new Vector3(float.MaxValue);
        public Vector3 Max = new Vector3(float.MinValue);
        public Vector3 Size;
        public float Height;
        public float Area;
        public float Weight;
    }
}
