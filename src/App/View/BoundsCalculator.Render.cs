using OpenTK;

namespace App
{
    /// <summary>The render state a geometry writes into the shader's uniforms (FGeometry.ApplyRenderState).</summary>
    internal sealed partial class BoundsCalculator
    {
        /// <summary>The light's direction: GL's default for Light0, which the view keeps.</summary>
        internal static Vector3 LightVector = Vector3.UnitZ;
        internal static bool HighlightActive;
        internal static bool SelectionActive;

        /// <summary>The section height, which the section view clips at.</summary>
        internal static float ClipValue => SectionHeight;

        /// <summary>The section view's clip plane, the one DrawClipStencil sets: what lies above the section height is cut.</summary>
        internal static Vector4 ClipPlane => new Vector4(0f, 0f, -1f, SectionHeight);
    }
}
