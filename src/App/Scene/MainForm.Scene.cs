using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using valvivo.objects;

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

        /// <summary>Switches the tool a click in the scene uses.</summary>
        internal void SetToolMode(BoundsCalculator.ToolMode mode)
        {
            BoundsCalculator.ToolMode = mode;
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

        internal void RedrawView() => RefreshView();

        /// <summary>The model or attached object with the pick id, selected (or its selection flipped); null when none has it.</summary>
        internal FObject SelectObjectByPickId(uint pickId, bool toggle)
        {
            FObject picked = CameraState.Models.FirstOrDefault(m => m.ContainsPickId(pickId));
            picked = picked ?? CameraState.Models.SelectMany(m => m.attached_objects).FirstOrDefault(a => a.ContainsPickId(pickId));
            if (picked != null)
            {
                picked.Selected = !toggle || !picked.Selected;
                RedrawView();
            }
            return picked;
        }

        /// <summary>Clears the models' selection, and the attached objects' too when asked.</summary>
        internal void DeselectAll(bool attachedToo)
        {
            foreach (StlMesh model in CameraState.Models)
            {
                model.Selected = false;
                if (attachedToo)
                {
                    model.attached_objects.ForEach(a => a.Selected = false);
                }
            }
        }

        internal void UpdateSelectionView() => RedrawView();

        /// <summary>Shows the objects' names, visibility and kind for editing on the properties tab.</summary>
        internal void EditObjects(List<FObject> objects)
        {
            objectPropertiesHost.Panel2.Controls.Clear();
            objectPropertiesHost.Panel2.Controls.Add(new PropertyGrid { SelectedObjects = objects.ToArray(), Dock = DockStyle.Fill });
        }

        /// <summary>Draws the scene again whenever it changes.</summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            CameraState.SceneChanged += OnSceneChanged;
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            CameraState.SceneChanged -= OnSceneChanged;
            base.OnHandleDestroyed(e);
        }

        void OnSceneChanged(object sender, System.EventArgs e) => RedrawView();
    }
}
