using System.Collections.Generic;
using System.Windows.Forms;
using valvivo.objects;

namespace App
{
    /// <summary>The scene under the names of the support tools' version: its picked dots, model and history.</summary>
    internal sealed class SceneView
    {
        internal List<FDot> FAllSelectedDots => CameraState.SelectedDots;

        internal StlMesh StlObject => CameraState.ActiveModel;

        internal void AddTreeLikeObjects(ILifecycleHandler change, bool refresh) => CameraState.History.Execute(change, refresh);

        internal void Invalidate() => CameraState.Redraw();
    }

    public sealed partial class MainForm : Form
    {
        readonly SceneView m_fSceneView = new SceneView();

        private void UndoLastSupport() => CameraState.History.Undo();

        private void RedoLastSupport() => CameraState.History.Redo();
    }
}
