using System.Collections.Generic;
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
}
