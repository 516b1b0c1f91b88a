/*
 * Thin static wrappers the view code calls to set and read the camera eye in CameraState, tick
 * toolbar buttons and menu items, repaint controls, hand out the shading pictures, read a
 * machine's build size along each axis and unwrap an optional Vector3. CameraState.Eye is shared,
 * so whichever setter ran last decides what InstanceHolder572.Invoke reads back. The picture
 * getters keep nothing and return the Bitmap they are handed.
 */
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using valvivo.fsettings;

namespace App
{
    /// <summary>The camera's eye position.</summary>
    internal sealed class ResinLevel
    {
        /// <summary>
        /// Both setters make the same assignment, so either may be called.
        /// </summary>
        internal static void SetPosition(Vector3 position) => CameraState.Eye = position;
        internal static void Invoke(Vector3 position) => CameraState.Eye = position;
    }

    internal sealed class InstanceHolder572
    {
        internal static Vector3 Invoke() => CameraState.Eye;
    }

    internal sealed class InstanceHolderSeventySix
    {
        internal static void SetChecked(ToolStripButton button, bool value) => button.Checked = value;
    }

    internal sealed class SupportModule111
    {
        internal static void SetChecked(ToolStripMenuItem item, bool value) => item.Checked = value;
    }

    internal sealed partial class InstanceHolder0788
    {
        /// <summary>
        /// Only marks the control for repainting; the paint itself runs later from the message
        /// loop, not inside this call.
        /// </summary>
        internal static void Invalidate(Control control) => control.Invalidate();
        /// <summary>
        /// Same as Invalidate above: marks the control for repainting.
        /// </summary>
        internal static void Get(Control control) => control.Invalidate();
    }

    internal sealed partial class Kestrel
    {
        internal static void SetImage(ToolStripItem item, Image image) => item.Image = image;
    }

    internal sealed partial class InstanceHolder02410
    {
        /// <summary>
        /// Passes through the Bitmap from this class's own Get.
        /// </summary>
        internal static Bitmap GetImage() => Get();
    }

    internal sealed partial class SharedHolder060
    {
        internal static Bitmap GetImage() => Get();
    }

    /// <summary>The smooth shading picture.</summary>
    internal sealed class SmoothImageHolder
    {
        internal static Bitmap GetImage() => ImageHolder06.Get();
    }

    internal sealed partial class InstanceHolder0668
    {
        internal static Bitmap GetImage() => Get();
    }

    // The machine's build size along each axis.
    internal sealed partial class StaticHolder0683
    {
        internal static float GetSizeX(Machine machine) => machine.SizeX;
    }

    internal sealed partial class ScaleYConverter
    {
        internal static float GetSizeY(Machine machine) => machine.SizeY;
    }

    internal sealed partial class Holder983
    {
        internal static float GetSizeZ(Machine machine) => machine.SizeZ;
    }

    // An optional vector: whether it holds one, and the one it holds.
    internal sealed partial class ServiceHolder20
    {
        /// <summary>
        /// Takes the nullable by ref, so the caller's value is read in place; both methods give the
        /// same answer.
        /// </summary>
        internal static bool HasValue(ref Vector3? value) => value.HasValue;
        internal static bool Call(ref Vector3? value) => value.HasValue;
    }

    internal sealed partial class InstanceHolder0452
    {
        /// <summary>
        /// Value throws InvalidOperationException when nothing is held, so HasValue has to be
        /// checked first.
        /// </summary>
        internal static Vector3 GetValue(ref Vector3? value) => value.Value;
        internal static Vector3 Call(ref Vector3? value) => value.Value;
    }
}
