using System.Windows.Forms;

namespace App
{
    /// <summary>View calls the start-up and the new scene make that the view part does not hold yet.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>The camera the program starts with.</summary>
        internal void ResetView() => InitCamera();

        /// <summary>Draws the slices' outlines over the shaded models, or not.</summary>
        internal void SetSliceWireframe(bool on)
        {
            BoundsCalculator.WireframeOverlay = on;
            WireframeOverlayMenuItem.Checked = on;
        }
    }
}
