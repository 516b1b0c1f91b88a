using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;
using valvivo.fsettings;

namespace App
{
    // The shader uniforms a geometry writes before it is drawn (FGeometry.ApplyRenderState).

    /// <summary>The shader program in use: the view keeps none of its own, so it is the one GL has bound.</summary>
    internal sealed class SessionStore
    {
        static readonly SessionStore current = new SessionStore();

        internal int ProgramId => GL.GetInteger(GetPName.CurrentProgram);

        internal static SessionStore Invoke() => current;
    }

    internal sealed class Rosemary
    {
        internal static int Resolve(int program, string name) => GL.GetUniformLocation(program, name);
    }

    internal sealed class InstanceHolder0936
    {
        internal static void Invoke(int location, float value) => GL.Uniform1(location, value);
    }

    internal sealed class Holder76
    {
        internal static void Invoke(int location, int value) => GL.Uniform1(location, value);
    }

    internal sealed class StaticHolder061
    {
        internal static void Invoke(int location, ref Vector4 value) => GL.Uniform4(location, ref value);
    }

    internal sealed class SingletonHolder0664
    {
        internal static void Invoke(int location, bool transpose, ref Matrix4 matrix) => GL.UniformMatrix4(location, transpose, ref matrix);
    }

    internal sealed class UniformVectorSetter
    {
        internal static void Invoke(int location, Vector3 value) => GL.Uniform3(location, value);
        internal static void Invoke(int location, Vector4 value) => GL.Uniform4(location, value);
    }

    internal sealed class UniformValueSetter
    {
        internal static void Invoke(int location, Vector3 value) => GL.Uniform3(location, value);
    }

    /// <summary>The normal matrix from an inverse transform: its transpose.</summary>
    internal sealed class AuthToken
    {
        internal static Matrix4 Invoke(Matrix4 inverse) => Matrix4.Transpose(inverse);
    }

    /// <summary>A geometry's colour as the shader takes it: the opacity, and the colour as a vector of 0 to 1 channels.</summary>
    internal sealed class GeometryMaterial
    {
        internal float Opacity;
        internal Vector4 AmbientColor;

        internal GeometryMaterial(Color color)
        {
            Opacity = color.A / 255f;
            AmbientColor = new Vector4(color.R, color.G, color.B, color.A) / 255f;
        }
    }

    internal sealed class InstanceHolder1114
    {
        internal static GeometryMaterial Invoke(FGeometry geometry) => new GeometryMaterial(geometry.Color);
    }

    internal sealed class InstanceHolder353
    {
        internal static bool Invoke(FGeometry geometry) => geometry.Wireframe;
    }

    internal sealed class InstanceHolder0708
    {
        internal static int Invoke() => (int)BoundsCalculator.ShadingMode;
    }

    internal sealed class InstanceHolder782
    {
        internal static int Invoke(Color color) => color.ToArgb();
    }

    /// <summary>Sets a Byte4 from a colour's ARGB number.</summary>
    internal sealed class SableCell
    {
        internal static void Invoke(ref Byte4 pixel, int argb) => pixel = new Byte4 { B = (byte)argb, G = (byte)(argb >> 8), R = (byte)(argb >> 16), A = (byte)(argb >> 24) };
    }

    internal sealed partial class PineMarker
    {
        internal static float Resolve(Machine machine) => machine.CriticalBuildAngle;
    }

    internal sealed partial class StaticHolder0683
    {
        internal static float Resolve(Machine machine) => machine.SizeX;
    }
}
