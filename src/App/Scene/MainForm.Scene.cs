using System.Windows.Forms;

namespace App
{
    /// <summary>The main window's scene part: the scene view and the calls the placement jobs make.</summary>
    public sealed partial class MainForm : Form
    {
        readonly SceneView m_fSceneView = new SceneView();

        private void UndoLastSupport() => CameraState.History.Undo();

        private void RedoLastSupport() => CameraState.History.Redo();

        /// <summary>Switches what the scene shows and draws it again.</summary>
        internal void SetViewMode(CameraState.ViewMode mode)
        {
            CameraState.ViewMode = (CameraState.ViewKind)mode;
            RedrawView();
        }

        /// <summary>Lets the user work the menus, toolbar and tabs, or not while a job runs.</summary>
        internal void EnableControls(bool enabled)
        {
            mainMenu.Enabled = enabled;
            mainToolStrip.Enabled = enabled;
            MainTabs.Enabled = enabled;
        }

        internal void SetProgressVisible(bool visible) => progressBar.Visible = visible;

        internal void RedrawView() => glControl.Invalidate();
    }
}
