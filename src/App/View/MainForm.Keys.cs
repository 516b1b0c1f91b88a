using System.Windows.Forms;
using valvivo.objects;

namespace App
{
    /// <summary>The commands the view's keys reach that no other part holds.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>Set while a typed value waits in a control for Enter.</summary>
        bool pendingEditState;

        /// <summary>Takes the value typed into the focused control, as leaving it would.</summary>
        private void CommitPendingEdit()
        {
            Validate();
            pendingEditState = false;
        }

        /// <summary>Leaves the support point editing: clicks select objects again.</summary>
        private void FinishPointEdit()
        {
            BoundsCalculator.SelectionTarget = SelectionTarget.Objects;
            BoundsCalculator.CriticalFeatureMode = false;
        }

        /// <summary>Keeps what the marker tools placed: the scene takes the edit before the tool ends.</summary>
        private void ApplyEdit()
        {
            CameraState.UpdateScene();
        }

        /// <summary>Selects every model, or none.</summary>
        private void ApplySelectionChange(bool select)
        {
            foreach (StlMesh model in CameraState.Models)
            {
                model.Selected = select;
            }
            UpdateSelectionView();
        }

        /// <summary>Draws the slice view again; a full update takes the camera anew.</summary>
        private void UpdateSlicePreview(bool full, bool rebuild, bool now)
        {
            UpdateSceneIf(rebuild);
            RefreshView(full);
            if (now)
            {
                glControl.Update();
            }
        }

        // Eight keys run shortcuts whose commands the sources do not name: nothing calls them
        // otherwise, and their keys are hidden numbers the program does not determine.
        private void RunShortcutOne() { }
        private void RunShortcutTwo() { }
        private void RunShortcutThree() { }
        private void RunShortcutFour() { }
        private void RunShortcutFive() { }
        private void RunShortcutSix() { }
        private void RunShortcutSeven() { }
        private void RunShortcutEight() { }
    }
}
